/* Stand-in for the instrument driver: scalar codes, trace kinds and measuring calls shared by the wlan*.c files. */
#ifndef WLAN_MEASURE_H
#define WLAN_MEASURE_H

#include "device.h"
#include "rfmxwlan_attributes.h"

/* Scalars of one record, averaged over the records of a result. */
enum
{
    Q_AVG, Q_PEAK, Q_EVMO, Q_EVMD, Q_PEVMD, Q_MAGERR, Q_PHERR, Q_FERR, Q_IQREL, Q_IQABS, Q_GAIN, Q_QUAD,
    Q_RISE, Q_FALL, Q_NSYM, Q_NCHIP, Q_NREC,
    Q_SEMCARR, Q_SEMCPK, Q_SEMCPF, Q_SEMTOT, Q_SEMCREL, /* from here on: spectrum-based */
    Q_N
};

/* Fields of one side of one SEM offset. */
enum { F_ABS, F_REL, F_PKABS, F_PKF, F_PKREL, F_MARGIN, F_MARGF, F_MARGABS, F_MARGREL, F_N };

/* Scalar codes: mean, maximum or minimum of a quantity over the records, a field of the SEM
 * offset that the selector names (offset0 when none), and derived values. */
#define MEAN(q) (q)
#define MAXOF(q) (0x100 + (q))
#define MINOF(q) (0x200 + (q))
#define LOWER(f) (0x300 + (f))
#define UPPER(f) (0x400 + (f))
enum { C_ZERO = 0x500, C_LOWER_STATUS, C_UPPER_STATUS, C_SEM_STATUS, C_LSIG_PARITY };

/* Trace kinds; those from T_SEMCARR on need only a spectrum. */
enum
{
    T_EMPTY, T_TXP, T_POWER, T_CONST, T_REFCONST, T_BITS, T_EVMCHIP, T_GATED, T_GATEO, T_RISE, T_FALL,
    T_EVMSYM, T_FERRSYM, T_EVMSC, T_CFR, T_GD, T_SCIDX, T_GAINSC, T_QUADSC, T_FLAT, T_SCSYM, T_SYMSC,
    T_SEMCARR, T_SEMLM, T_SEMUM, T_SEMLP, T_SEMUP, T_SPEC
};

typedef struct
{
    int32_t n;
    double x0, dx;
    double* col[5];
} Trace;

#define WLAN_HIDDEN __attribute__((visibility("hidden")))

/* Measures count IQ records (ComplexSingle data) or spectra (float data, dBm per bin; t0/dt are
 * then f0/df) kept back to back, as one record, into the named result; reset starts a new
 * average. */
WLAN_HIDDEN int32_t measure(Ctx* c, const char* resultName, int32_t spectrum, int32_t count, const double* t0, const double* dt, const int32_t* n, const void* data, int32_t reset, int32_t* averagingDone);
/* The simulated record of a signal (a tone at the reference level) or its last measured one. */
WLAN_HIDDEN void simulate(Signal* g, Wave* w);
WLAN_HIDDEN double peak_power(const Wave* w);
WLAN_HIDDEN double detect_bandwidth(double dt);
WLAN_HIDDEN int needs_iq(int code);
WLAN_HIDDEN double scalar(Ctx* c, Result* r, int code);
WLAN_HIDDEN int32_t trace(Ctx* c, Result* r, int kind, int32_t index, Trace* t);
/* Scalar fetch: fmt has one letter per (code, pointer) pair, d double, i int32. */
WLAN_HIDDEN int32_t fetch(RFmxHandle h, const char* sel, const char* fmt, ...);
/* Trace or array fetch of a kind; fmt has one letter per output array: f float, d double,
 * i int32, c ComplexSingle (two trace columns). */
WLAN_HIDDEN int32_t fetch_trace(RFmxHandle h, const char* sel, int kind, int32_t index, double* x0, double* dx, int32_t size, int32_t* actual, const char* fmt, ...);
WLAN_HIDDEN void trace_alloc(Trace* t, int32_t n, int cols);
WLAN_HIDDEN void trace_free(Trace* t);

#endif
