/* Stand-in for the instrument driver: the internal API of libniRFmxInstr.so (its shared state) for libniRFmxWLAN.so. */
#ifndef DEVICE_H
#define DEVICE_H

#ifndef _GNU_SOURCE
#define _GNU_SOURCE
#endif
#include <stddef.h>
#include "rfmxinstr.h"

/* The driver's own name for a personality's default signal (compared case-insensitively). */
#define DEVICE_DEFAULT_SIGNAL "default"

enum { DEVICE_I32 = 'i', DEVICE_I64 = 'l', DEVICE_F64 = 'f', DEVICE_STR = 's' };

typedef struct
{
    char* key;
    int32_t id;
    int32_t type;
    int32_t result; /* written by a measurement, not a setting */
    int64_t i;
    double f;
    char* s;
} Attr;

/* A set of records kept back to back (reference waveforms, IQ records). */
typedef struct
{
    int32_t count;
    int32_t total;
    double* t0;
    double* dt;
    int32_t* n;
    ComplexSingle* x;
} Wave;

typedef struct
{
    char* name; /* "" is the default result */
    int32_t iq; /* measured from IQ; otherwise from a spectrum */
    Wave rec;   /* the last IQ record */
    double f0, df;
    int32_t nspec;
    float* spec; /* dBm per bin */
    float* mask; /* dBm per bin */
    int32_t evmdb_ofdm, evmdb_dsss;
    int32_t noff, ngd, ngo; /* SEM offsets, DSSS and OFDM custom gates in the scalar layout */
    int32_t nscal, count;
    double* sum; /* nscal sums, then nscal minima, then nscal maxima */
} Result;

typedef struct
{
    char* name;
    int32_t personality;
    int32_t isdefault;
    int32_t calibrated;
    int32_t nattr, nres;
    Attr* attrs;
    Result** res;
    Wave last; /* the last IQ record measured on the signal */
} Signal;

typedef struct
{
    RFmxHandle handle;
    char* resource;
    int32_t err;
    char* errdesc;
    int32_t nsig;
    Signal** sigs;
} Session;

enum { SEL_SEGMENT, SEL_CHAIN, SEL_STREAM, SEL_USER, SEL_OFFSET, SEL_NPARTS };

/* One call in progress: the state is locked from device_begin to device_end. */
typedef struct
{
    Session* s;
    Signal* sig;
    char* key;    /* rest of the selector: result part first, then the others in SEL_ order */
    char* result; /* the result::NAME part, or NULL */
    int32_t part[SEL_NPARTS]; /* numbers of offset<n>, user<n>, ...; -1 when absent */
    int32_t st;
} Ctx;

/* Locks, checks the session and (unless selector is NULL) parses the selector and finds its
 * signal. Returns c->st. */
DEVICE_EXPORT int32_t device_begin(Ctx* c, RFmxHandle h, const char* selector);
DEVICE_EXPORT int32_t device_end(Ctx* c);
/* Records an error on the call's session (or the null handle) and keeps the first in c->st. */
DEVICE_EXPORT int32_t device_fail(Ctx* c, int32_t code, const char* fmt, ...) __attribute__((format(printf, 3, 4)));

/* The attribute key of a result name (NULL for none) and selector part numbers. */
DEVICE_EXPORT char* device_key(const char* result, const int32_t* part);
DEVICE_EXPORT Signal* device_find_signal(Session* s, const char* name, int32_t personality);
DEVICE_EXPORT Signal* device_add_signal(Session* s, const char* name, int32_t personality, int32_t isdefault);
DEVICE_EXPORT void device_remove_signal(Session* s, Signal* sig);
DEVICE_EXPORT void device_copy_settings(Signal* to, const Signal* from);
DEVICE_EXPORT void device_clear_settings(Signal* sig);

DEVICE_EXPORT Attr* device_attr(Signal* sig, const char* key, int32_t id);
DEVICE_EXPORT void device_set(Signal* sig, const char* key, int32_t id, int32_t type, int64_t i, double f, const char* s, int32_t result);
DEVICE_EXPORT double device_get_f64(Signal* sig, const char* key, int32_t id);
DEVICE_EXPORT int64_t device_get_i64(Signal* sig, const char* key, int32_t id);
DEVICE_EXPORT void device_remove_attr(Signal* sig, const char* key, int32_t id);

DEVICE_EXPORT Result* device_result(Signal* sig, const char* name, int32_t create);
DEVICE_EXPORT void device_drop_result(Signal* sig, const char* name);
DEVICE_EXPORT void device_drop_results(Signal* sig);
/* Removes the result attributes of one result (keys "result::NAME...", or the unnamed ones for ""), or of all (NULL). */
DEVICE_EXPORT void device_drop_result_attrs(Signal* sig, const char* name);

DEVICE_EXPORT void device_wave_set(Wave* w, int32_t count, const double* t0, const double* dt, const int32_t* n, const ComplexSingle* x);
DEVICE_EXPORT void device_wave_free(Wave* w);
DEVICE_EXPORT char* device_strdup(const char* s);
DEVICE_EXPORT char* device_format(const char* fmt, ...) __attribute__((format(printf, 1, 2)));

/* Shared by instr.c and device_state.c only. */
#define DEVICE_HIDDEN __attribute__((visibility("hidden")))
DEVICE_HIDDEN int32_t device_parse_selector(Ctx* c, const char* selector);
DEVICE_HIDDEN void device_free_signal(Signal* sig);

#endif
