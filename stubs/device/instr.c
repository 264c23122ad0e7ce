/* Stand-in for the instrument driver: sessions, errors, the state lock and the RFmxInstr_* entry points. */
#include "device.h"

#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static pthread_once_t once = PTHREAD_ONCE_INIT;
static pthread_mutex_t lock;
static Session** sessions;
static int32_t nsessions;
static RFmxHandle next_handle = 1;
static int32_t null_err;
static char* null_desc;

/* Recursive, so that entry points may call each other. */
static void init_lock(void)
{
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&lock, &a);
    pthread_mutexattr_destroy(&a);
}

static Session* find_session(RFmxHandle h)
{
    for (int32_t i = 0; i < nsessions; i++)
        if (sessions[i]->handle == h)
            return sessions[i];
    return NULL;
}

int32_t device_fail(Ctx* c, int32_t code, const char* fmt, ...)
{
    char* desc = NULL;
    va_list ap;
    va_start(ap, fmt);
    if (vasprintf(&desc, fmt, ap) < 0)
        desc = NULL;
    va_end(ap);
    int32_t* err = c->s ? &c->s->err : &null_err;
    char** slot = c->s ? &c->s->errdesc : &null_desc;
    free(*slot);
    *slot = desc ? desc : device_strdup("");
    *err = code;
    if (!c->st)
        c->st = code;
    return code;
}

int32_t device_begin(Ctx* c, RFmxHandle h, const char* selector)
{
    pthread_once(&once, init_lock);
    pthread_mutex_lock(&lock);
    memset(c, 0, sizeof *c);
    for (int i = 0; i < SEL_NPARTS; i++)
        c->part[i] = -1;
    c->s = find_session(h);
    if (!c->s)
        return device_fail(c, DEVICE_ERROR_INVALID_SESSION, "Invalid session handle: %ld", (long)h);
    if (selector)
        device_parse_selector(c, selector);
    return c->st;
}

/* Like device_begin, but the null handle is accepted (c->s stays NULL). */
static int32_t begin_or_null(Ctx* c, RFmxHandle h)
{
    if (h)
        return device_begin(c, h, NULL);
    pthread_once(&once, init_lock);
    pthread_mutex_lock(&lock);
    memset(c, 0, sizeof *c);
    return 0;
}

int32_t device_end(Ctx* c)
{
    free(c->key);
    free(c->result);
    pthread_mutex_unlock(&lock);
    return c->st;
}

int32_t RFmxInstr_Initialize(const char* resourceName, const char* optionString, RFmxHandle* handleOut, int32_t* isNewSession)
{
    Ctx c;
    begin_or_null(&c, 0);
    if (!resourceName || !handleOut)
        device_fail(&c, DEVICE_ERROR_INVALID_ARGUMENT, "Initialize needs a resource name and a handle output");
    else
    {
        Session* s = NULL;
        for (int32_t i = 0; i < nsessions && !s; i++)
            if (!strcmp(sessions[i]->resource, resourceName))
                s = sessions[i];
        if (isNewSession)
            *isNewSession = !s;
        if (!s)
        {
            s = calloc(1, sizeof *s);
            s->handle = next_handle++;
            s->resource = device_strdup(resourceName);
            s->errdesc = device_strdup("");
            sessions = realloc(sessions, (size_t)(nsessions + 1) * sizeof *sessions);
            sessions[nsessions++] = s;
        }
        *handleOut = s->handle;
    }
    return device_end(&c);
}

int32_t RFmxInstr_Close(RFmxHandle instrumentHandle, int32_t forceDestroy)
{
    Ctx c;
    if (!device_begin(&c, instrumentHandle, NULL))
    {
        for (int32_t i = 0; i < nsessions; i++)
            if (sessions[i] == c.s)
            {
                memmove(&sessions[i], &sessions[i + 1], (size_t)(nsessions - i - 1) * sizeof *sessions);
                nsessions--;
            }
        for (int32_t i = 0; i < c.s->nsig; i++)
            device_free_signal(c.s->sigs[i]);
        free(c.s->sigs);
        free(c.s->resource);
        free(c.s->errdesc);
        free(c.s);
    }
    return device_end(&c);
}

int32_t RFmxInstr_CheckIfSignalConfigurationExists(RFmxHandle instrumentHandle, const char* signalName, int32_t* signalConfigurationExists, int32_t* personality)
{
    Ctx c;
    if (!device_begin(&c, instrumentHandle, NULL))
    {
        Signal* g = device_find_signal(c.s, signalName ? signalName : "", 0);
        if (signalConfigurationExists)
            *signalConfigurationExists = g != NULL;
        if (personality)
            *personality = g ? g->personality : 0;
    }
    return device_end(&c);
}

int32_t RFmxInstr_CreateDefaultSignalConfiguration(RFmxHandle instrumentHandle, const char* signalName, int32_t personalityId)
{
    Ctx c;
    if (device_begin(&c, instrumentHandle, NULL))
        return device_end(&c);
    if (personalityId < 1 || personalityId > 31)
        device_fail(&c, DEVICE_ERROR_INVALID_ARGUMENT, "Invalid personality id: %d", personalityId);
    else
    {
        int32_t personality = (int32_t)(1u << (personalityId - 1));
        Signal* g = device_find_signal(c.s, signalName ? signalName : "", 0);
        if (g && g->personality != personality)
        {
            device_remove_signal(c.s, g);
            g = NULL;
        }
        if (!g)
            device_add_signal(c.s, signalName, personality, 1);
        else if (!g->isdefault)
        {
            for (int32_t i = 0; i < c.s->nsig; i++)
                if (c.s->sigs[i]->personality == personality)
                    c.s->sigs[i]->isdefault = 0;
            g->isdefault = 1;
        }
    }
    return device_end(&c);
}

/* The null handle is valid here: it has an error slot of its own. */
int32_t RFmxInstr_GetError(RFmxHandle instrumentHandle, int32_t* errorCode, char** errorDescription)
{
    Ctx c;
    if (!begin_or_null(&c, instrumentHandle))
    {
        if (errorCode)
            *errorCode = c.s ? c.s->err : null_err;
        if (errorDescription)
            *errorDescription = device_strdup(c.s ? c.s->errdesc : null_desc);
    }
    else if (errorDescription)
        *errorDescription = device_strdup("");
    return device_end(&c);
}

static const char* error_text(int32_t code)
{
    switch (code)
    {
    case 0: return "No error.";
    case DEVICE_ERROR_INVALID_SESSION: return "The session handle does not refer to an open session.";
    case DEVICE_ERROR_UNKNOWN_SIGNAL: return "The signal configuration does not exist.";
    case DEVICE_ERROR_BAD_SELECTOR: return "The selector string is not valid.";
    case DEVICE_ERROR_NOTHING_MEASURED: return "No result of that name has been measured.";
    case DEVICE_ERROR_ARRAY_SIZE_MISMATCH: return "The array size does not match the data.";
    case DEVICE_ERROR_FILE_NOT_FOUND: return "The file does not exist.";
    case DEVICE_ERROR_INVALID_ARGUMENT: return "An argument is not valid.";
    default: return "Unknown error code.";
    }
}

int32_t RFmxInstr_GetErrorString(RFmxHandle instrumentHandle, int32_t errorCode, char** errorDescription)
{
    Ctx c;
    begin_or_null(&c, instrumentHandle);
    if (errorDescription)
        *errorDescription = device_strdup(c.st ? "" : error_text(errorCode));
    return device_end(&c);
}
