/* Stand-in for the instrument driver: the shared state of libniRFmxInstr.so (signals, attributes, results, selectors). */
#include "device.h"

#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static const char* const part_names[SEL_NPARTS] = { "segment", "chain", "stream", "user", "offset" };

char* device_strdup(const char* s)
{
    return strdup(s ? s : "");
}

char* device_format(const char* fmt, ...)
{
    char* out = NULL;
    va_list ap;
    va_start(ap, fmt);
    if (vasprintf(&out, fmt, ap) < 0)
        out = NULL;
    va_end(ap);
    return out ? out : device_strdup("");
}

static void* append(void* array, int32_t* count, size_t size)
{
    char* p = realloc(array, (size_t)(*count + 1) * size);
    memset(p + (size_t)*count * size, 0, size);
    (*count)++;
    return p;
}

static void remove_at(void* array, int32_t* count, int32_t i, size_t size)
{
    char* p = array;
    memmove(p + (size_t)i * size, p + (size_t)(i + 1) * size, (size_t)(*count - i - 1) * size);
    (*count)--;
}

char* device_key(const char* result, const int32_t* part)
{
    char* key = result ? device_format("result::%s", result) : device_strdup("");
    for (int i = 0; i < SEL_NPARTS; i++)
    {
        if (part[i] < 0)
            continue;
        char* k = device_format("%s%s%s%d", key, *key ? "/" : "", part_names[i], part[i]);
        free(key);
        key = k;
    }
    return key;
}

/* Parses "part/part/..." into c; parts are signal::NAME, result::NAME and the numbered parts. */
int32_t device_parse_selector(Ctx* c, const char* selector)
{
    char* copy = device_strdup(selector);
    char* signal = NULL;
    char* rest = copy;
    while (*copy && rest)
    {
        char* part = rest;
        char* slash = strchr(rest, '/');
        if (slash)
            *slash = 0;
        rest = slash ? slash + 1 : NULL;
        int ok = 0;
        if (!strncasecmp(part, "signal::", 8) && part[8] && !signal)
        {
            signal = part + 8;
            ok = 1;
        }
        else if (!strncasecmp(part, "result::", 8) && part[8] && !c->result)
        {
            c->result = device_strdup(part + 8);
            ok = 1;
        }
        for (int i = 0; !ok && i < SEL_NPARTS; i++)
        {
            size_t len = strlen(part_names[i]), digits = strspn(part + len, "0123456789");
            if (!strncasecmp(part, part_names[i], len) && digits && digits < 10 && !part[len + digits] && c->part[i] < 0)
            {
                c->part[i] = atoi(part + len);
                ok = 1;
            }
        }
        if (!ok)
        {
            device_fail(c, DEVICE_ERROR_BAD_SELECTOR, "Invalid selector string: %s", part);
            free(copy);
            return c->st;
        }
    }
    c->key = device_key(c->result, c->part);
    c->sig = device_find_signal(c->s, signal ? signal : DEVICE_DEFAULT_SIGNAL, DEVICE_PERSONALITY_WLAN);
    if (!c->sig)
        device_fail(c, DEVICE_ERROR_UNKNOWN_SIGNAL, "Unknown signal configuration: %s", signal ? signal : DEVICE_DEFAULT_SIGNAL);
    free(copy);
    return c->st;
}

/* With a personality, "default" names that personality's default signal; with 0, names match
 * plainly across personalities. */
Signal* device_find_signal(Session* s, const char* name, int32_t personality)
{
    int alias = personality && !strcasecmp(name, DEVICE_DEFAULT_SIGNAL);
    for (int32_t i = 0; i < s->nsig; i++)
    {
        Signal* g = s->sigs[i];
        if (personality && g->personality != personality)
            continue;
        if (alias ? g->isdefault : !strcasecmp(g->name, name))
            return g;
    }
    return NULL;
}

Signal* device_add_signal(Session* s, const char* name, int32_t personality, int32_t isdefault)
{
    Signal* g = calloc(1, sizeof *g);
    g->name = device_strdup(name);
    g->personality = personality;
    g->isdefault = isdefault;
    for (int32_t i = 0; isdefault && i < s->nsig; i++)
        if (s->sigs[i]->personality == personality)
            s->sigs[i]->isdefault = 0;
    s->sigs = append(s->sigs, &s->nsig, sizeof *s->sigs);
    s->sigs[s->nsig - 1] = g;
    return g;
}

static void free_result(Result* r)
{
    free(r->name);
    device_wave_free(&r->rec);
    free(r->spec);
    free(r->mask);
    free(r->sum);
    free(r);
}

static void free_attr(Attr* a)
{
    free(a->key);
    free(a->s);
}

void device_free_signal(Signal* g)
{
    for (int32_t i = 0; i < g->nattr; i++)
        free_attr(&g->attrs[i]);
    for (int32_t i = 0; i < g->nres; i++)
        free_result(g->res[i]);
    free(g->attrs);
    free(g->res);
    device_wave_free(&g->last);
    free(g->name);
    free(g);
}

void device_remove_signal(Session* s, Signal* g)
{
    for (int32_t i = 0; i < s->nsig; i++)
        if (s->sigs[i] == g)
        {
            remove_at(s->sigs, &s->nsig, i, sizeof *s->sigs);
            device_free_signal(g);
            return;
        }
}

void device_clear_settings(Signal* g)
{
    for (int32_t i = g->nattr - 1; i >= 0; i--)
        if (!g->attrs[i].result)
        {
            free_attr(&g->attrs[i]);
            remove_at(g->attrs, &g->nattr, i, sizeof *g->attrs);
        }
}

void device_copy_settings(Signal* to, const Signal* from)
{
    device_clear_settings(to);
    for (int32_t i = 0; i < from->nattr; i++)
    {
        const Attr* a = &from->attrs[i];
        if (!a->result)
            device_set(to, a->key, a->id, a->type, a->i, a->f, a->s, 0);
    }
}

Attr* device_attr(Signal* g, const char* key, int32_t id)
{
    for (int32_t i = 0; i < g->nattr; i++)
        if (g->attrs[i].id == id && !strcmp(g->attrs[i].key, key))
            return &g->attrs[i];
    return NULL;
}

void device_set(Signal* g, const char* key, int32_t id, int32_t type, int64_t i, double f, const char* s, int32_t result)
{
    Attr* a = device_attr(g, key, id);
    if (!a)
    {
        g->attrs = append(g->attrs, &g->nattr, sizeof *g->attrs);
        a = &g->attrs[g->nattr - 1];
        a->key = device_strdup(key);
        a->id = id;
    }
    free(a->s);
    a->type = type;
    a->i = i;
    a->f = f;
    a->s = type == DEVICE_STR ? device_strdup(s) : NULL;
    a->result = result;
}

double device_get_f64(Signal* g, const char* key, int32_t id)
{
    Attr* a = device_attr(g, key, id);
    if (!a || a->type == DEVICE_STR)
        return 0;
    return a->type == DEVICE_F64 ? a->f : (double)a->i;
}

int64_t device_get_i64(Signal* g, const char* key, int32_t id)
{
    Attr* a = device_attr(g, key, id);
    if (!a || a->type == DEVICE_STR)
        return 0;
    if (a->type != DEVICE_F64)
        return a->i;
    return a->f > -9.2e18 && a->f < 9.2e18 ? (int64_t)a->f : 0;
}

void device_remove_attr(Signal* g, const char* key, int32_t id)
{
    Attr* a = device_attr(g, key, id);
    if (a)
    {
        free_attr(a);
        remove_at(g->attrs, &g->nattr, (int32_t)(a - g->attrs), sizeof *g->attrs);
    }
}

Result* device_result(Signal* g, const char* name, int32_t create)
{
    for (int32_t i = 0; i < g->nres; i++)
        if (!strcmp(g->res[i]->name, name))
            return g->res[i];
    if (!create)
        return NULL;
    Result* r = calloc(1, sizeof *r);
    r->name = device_strdup(name);
    g->res = append(g->res, &g->nres, sizeof *g->res);
    g->res[g->nres - 1] = r;
    return r;
}

/* Whether an attribute key belongs to the result of that name. */
static int key_of_result(const char* key, const char* name)
{
    if (strncmp(key, "result::", 8))
        return !*name;
    size_t len = strlen(name);
    return *name && !strncmp(key + 8, name, len) && (key[8 + len] == 0 || key[8 + len] == '/');
}

void device_drop_result_attrs(Signal* g, const char* name)
{
    for (int32_t i = g->nattr - 1; i >= 0; i--)
        if (g->attrs[i].result && (!name || key_of_result(g->attrs[i].key, name)))
        {
            free_attr(&g->attrs[i]);
            remove_at(g->attrs, &g->nattr, i, sizeof *g->attrs);
        }
}

void device_drop_result(Signal* g, const char* name)
{
    for (int32_t i = 0; i < g->nres; i++)
        if (!strcmp(g->res[i]->name, name))
        {
            free_result(g->res[i]);
            remove_at(g->res, &g->nres, i, sizeof *g->res);
            break;
        }
    device_drop_result_attrs(g, name);
}

void device_drop_results(Signal* g)
{
    for (int32_t i = 0; i < g->nres; i++)
        free_result(g->res[i]);
    free(g->res);
    g->res = NULL;
    g->nres = 0;
    device_drop_result_attrs(g, NULL);
}

void device_wave_free(Wave* w)
{
    free(w->t0);
    free(w->dt);
    free(w->n);
    free(w->x);
    memset(w, 0, sizeof *w);
}

void device_wave_set(Wave* w, int32_t count, const double* t0, const double* dt, const int32_t* n, const ComplexSingle* x)
{
    Wave v = { count, 0, calloc((size_t)count + 1, sizeof(double)), calloc((size_t)count + 1, sizeof(double)), calloc((size_t)count + 1, sizeof(int32_t)), NULL };
    for (int32_t i = 0; i < count; i++)
    {
        v.t0[i] = t0 ? t0[i] : 0;
        v.dt[i] = dt ? dt[i] : 0;
        v.n[i] = n[i];
        v.total += n[i];
    }
    v.x = malloc(((size_t)v.total + 1) * sizeof(ComplexSingle));
    if (v.total)
        memcpy(v.x, x, (size_t)v.total * sizeof(ComplexSingle));
    device_wave_free(w);
    *w = v;
}
