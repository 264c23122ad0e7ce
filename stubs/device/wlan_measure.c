/* Stand-in for the instrument driver: the WLAN measurements, computed from the record or spectrum and the settings. */
#include "wlan_measure.h"

#include <math.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define RECORD_LENGTH 4096
#define BLOCK 64
#define MAX_ITEMS 1000 /* cap on the offset and gate counts taken from settings */

/* Powers are floored at -200 dBm and EVM at -200 dB so that results stay finite. */
static double db10(double mw)
{
    return 10 * log10(mw > 1e-20 ? mw : 1e-20);
}

static double evm_unit(double rms, int db)
{
    return db ? 20 * log10(rms > 1e-10 ? rms : 1e-10) : 100 * rms;
}

static double nearest(double v)
{
    return v >= 0 ? M_SQRT1_2 : -M_SQRT1_2;
}

static double err2(const double* y)
{
    return (y[0] - nearest(y[0])) * (y[0] - nearest(y[0])) + (y[1] - nearest(y[1])) * (y[1] - nearest(y[1]));
}

static int32_t count_setting(Signal* g, int32_t id)
{
    int64_t n = device_get_i64(g, "", id);
    return n < 0 ? 0 : n > MAX_ITEMS ? MAX_ITEMS : (int32_t)n;
}

static char* indexed_key(const char* result, int part, int32_t i)
{
    int32_t parts[SEL_NPARTS] = { -1, -1, -1, -1, -1 };
    if (part >= 0)
        parts[part] = i;
    return device_key(result && *result ? result : NULL, parts);
}

static double bandwidth(Signal* g)
{
    double bw = device_get_f64(g, "", ATTR_ChannelBandwidth);
    return bw > 0 ? bw : 20e6;
}

static void fft(double* re, double* im, int32_t n, int inverse)
{
    for (int32_t i = 1, j = 0; i < n; i++)
    {
        int32_t bit = n >> 1;
        for (; j & bit; bit >>= 1)
            j ^= bit;
        j ^= bit;
        if (i < j)
        {
            double t = re[i];
            re[i] = re[j];
            re[j] = t;
            t = im[i];
            im[i] = im[j];
            im[j] = t;
        }
    }
    for (int32_t len = 2; len <= n; len <<= 1)
    {
        double a = (inverse ? 2 : -2) * M_PI / len;
        for (int32_t k = 0; k < len / 2; k++)
        {
            double wr = cos(a * k), wi = sin(a * k);
            for (int32_t i = k; i < n; i += len)
            {
                int32_t j = i + len / 2;
                double tr = re[j] * wr - im[j] * wi, ti = re[j] * wi + im[j] * wr;
                re[j] = re[i] - tr;
                im[j] = im[i] - ti;
                re[i] += tr;
                im[i] += ti;
            }
        }
    }
}

/* DFT of any length: radix-2 directly, otherwise as a chirp convolution (Bluestein). */
static void dft(double* re, double* im, int32_t n)
{
    if (!(n & (n - 1)))
    {
        fft(re, im, n, 0);
        return;
    }
    int32_t m = 1;
    while (m < 2 * n - 1)
        m <<= 1;
    double* buf = calloc(4 * (size_t)m + 2 * (size_t)n, sizeof(double));
    double *ar = buf, *ai = ar + m, *br = ai + m, *bi = br + m, *wr = bi + m, *wi = wr + n;
    for (int32_t k = 0; k < n; k++)
    {
        double a = M_PI * (double)(((int64_t)k * k) % (2 * (int64_t)n)) / n;
        wr[k] = cos(a);
        wi[k] = -sin(a);
        ar[k] = re[k] * wr[k] - im[k] * wi[k];
        ai[k] = re[k] * wi[k] + im[k] * wr[k];
        br[k] = br[(m - k) % m] = wr[k];
        bi[k] = bi[(m - k) % m] = -wi[k];
    }
    fft(ar, ai, m, 0);
    fft(br, bi, m, 0);
    for (int32_t k = 0; k < m; k++)
    {
        double r = ar[k] * br[k] - ai[k] * bi[k];
        ai[k] = ar[k] * bi[k] + ai[k] * br[k];
        ar[k] = r;
    }
    fft(ar, ai, m, 1);
    for (int32_t k = 0; k < n; k++)
    {
        re[k] = (ar[k] * wr[k] - ai[k] * wi[k]) / m;
        im[k] = (ar[k] * wi[k] + ai[k] * wr[k]) / m;
    }
    free(buf);
}

/* Centred spectrum of the record in dBm per bin (bin power |X_k|^2 / N^2). */
static void spectrum_of(Result* r)
{
    const Wave* w = &r->rec;
    int32_t n = w->total, h = n / 2;
    double* re = malloc(2 * (size_t)n * sizeof(double));
    double* im = re + n;
    for (int32_t k = 0; k < n; k++)
    {
        re[k] = w->x[k].real;
        im[k] = w->x[k].imaginary;
    }
    dft(re, im, n);
    r->nspec = n;
    r->spec = realloc(r->spec, (size_t)n * sizeof(float));
    r->df = 1 / w->dt[0] / n;
    r->f0 = -h * r->df;
    for (int32_t j = 0; j < n; j++)
    {
        int32_t k = (j - h + n) % n;
        r->spec[j] = (float)db10((re[k] * re[k] + im[k] * im[k]) / n / n);
    }
    free(re);
}

/* The record divided by its rms, as interleaved re/im doubles. */
static double* normalized(const Wave* w)
{
    int32_t n = w->total;
    double p = 0;
    double* y = malloc(2 * ((size_t)n + 1) * sizeof(double));
    for (int32_t k = 0; k < n; k++)
        p += (double)w->x[k].real * w->x[k].real + (double)w->x[k].imaginary * w->x[k].imaginary;
    double s = p > 0 ? 1 / sqrt(p / n) : 0;
    for (int32_t k = 0; k < n; k++)
    {
        y[2 * k] = w->x[k].real * s;
        y[2 * k + 1] = w->x[k].imaginary * s;
    }
    return y;
}

/* Gain imbalance (dB, 20 log10(rms I / rms Q)) and quadrature error (degrees, asin of the I-Q
 * correlation) of n points y[2 * k * stride]; 0 when I or Q is all zero. */
static void iq_stats(const double* y, int32_t n, int32_t stride, double* gain, double* quad)
{
    double a = 0, b = 0, c = 0;
    for (int32_t k = 0; k < n; k++)
    {
        double i = y[2 * k * stride], q = y[2 * k * stride + 1];
        a += i * i;
        b += q * q;
        c += i * q;
    }
    *gain = a > 0 && b > 0 ? 10 * log10(a / b) : 0;
    *quad = a > 0 && b > 0 ? asin(fmax(-1, fmin(1, c / sqrt(a * b)))) * 180 / M_PI : 0;
}

static double power_at(const Wave* w, int32_t k)
{
    return (double)w->x[k].real * w->x[k].real + (double)w->x[k].imaginary * w->x[k].imaginary;
}

double peak_power(const Wave* w)
{
    double pk = 0;
    for (int32_t k = 0; k < w->total; k++)
        pk = fmax(pk, power_at(w, k));
    return db10(pk);
}

/* Edge indices: e[0], e[1] the first 10 % and then 90 % crossings (rising), e[2], e[3] the last
 * 90 % and then 10 % crossings (falling), relative to the peak power pk (mW). */
static void edges(const Wave* w, int32_t* e, double* pk)
{
    int32_t n = w->total;
    *pk = 0;
    for (int32_t k = 0; k < n; k++)
        *pk = fmax(*pk, power_at(w, k));
    for (e[0] = 0; e[0] < n - 1 && power_at(w, e[0]) < 0.1 * *pk; e[0]++)
        ;
    for (e[1] = e[0]; e[1] < n - 1 && power_at(w, e[1]) < 0.9 * *pk; e[1]++)
        ;
    for (e[2] = n - 1; e[2] > 0 && power_at(w, e[2]) < 0.9 * *pk; e[2]--)
        ;
    for (e[3] = n - 1; e[3] > e[2] && power_at(w, e[3]) < 0.1 * *pk; e[3]--)
        ;
}

/* Average and peak power of the samples within each custom gate [start, stop] (s). */
static void gate_powers(Signal* g, const Wave* w, int32_t count, int32_t start_id, int32_t stop_id, double* v)
{
    for (int32_t i = 0; i < count; i++)
    {
        char* key = indexed_key(NULL, SEL_OFFSET, i);
        double a = device_get_f64(g, key, start_id), b = device_get_f64(g, key, stop_id), sum = 0, pk = 0;
        int32_t m = 0;
        for (int32_t k = 0; k < w->total; k++)
        {
            double t = w->t0[0] + k * w->dt[0];
            if (t >= a && t <= b)
            {
                sum += power_at(w, k);
                pk = fmax(pk, power_at(w, k));
                m++;
            }
        }
        v[2 * i] = m ? db10(sum / m) : 0;
        v[2 * i + 1] = m ? db10(pk) : 0;
        free(key);
    }
}

static void analyze_record(Signal* g, Result* r, double* v)
{
    const Wave* w = &r->rec;
    int32_t n = w->total;
    double* y = normalized(w);
    double ps = 0, pk = 0, mr = 0, mi = 0, fr = 0, fi = 0, e2 = 0, e2max = 0, mag = 0, ph = 0, pkw;
    for (int32_t k = 0; k < n; k++)
    {
        double xr = w->x[k].real, xi = w->x[k].imaginary, p = xr * xr + xi * xi;
        const double* s = y + 2 * k;
        ps += p;
        pk = fmax(pk, p);
        mr += xr;
        mi += xi;
        if (k)
        {
            fr += xr * w->x[k - 1].real + xi * w->x[k - 1].imaginary;
            fi += xi * w->x[k - 1].real - xr * w->x[k - 1].imaginary;
        }
        e2 += err2(s);
        e2max = fmax(e2max, err2(s));
        mag += (hypot(s[0], s[1]) - 1) * (hypot(s[0], s[1]) - 1);
        double a = atan2(s[1] * nearest(s[0]) - s[0] * nearest(s[1]), s[0] * nearest(s[0]) + s[1] * nearest(s[1]));
        ph += a * a;
    }
    v[Q_AVG] = db10(ps / n);
    v[Q_PEAK] = db10(pk);
    v[Q_EVMO] = evm_unit(sqrt(e2 / n), r->evmdb_ofdm);
    v[Q_EVMD] = evm_unit(sqrt(e2 / n), r->evmdb_dsss);
    v[Q_PEVMD] = evm_unit(sqrt(e2max), r->evmdb_dsss);
    v[Q_MAGERR] = 100 * sqrt(mag / n);
    v[Q_PHERR] = sqrt(ph / n) * 180 / M_PI;
    v[Q_FERR] = atan2(fi, fr) / (2 * M_PI * w->dt[0]);
    v[Q_IQABS] = db10((mr * mr + mi * mi) / n / n);
    v[Q_IQREL] = ps > 0 ? db10((mr * mr + mi * mi) / n / ps) : db10(0);
    iq_stats(y, n, 1, &v[Q_GAIN], &v[Q_QUAD]);
    int32_t e[4];
    edges(w, e, &pkw);
    v[Q_RISE] = (e[1] - e[0]) * w->dt[0];
    v[Q_FALL] = (e[3] - e[2]) * w->dt[0];
    v[Q_NSYM] = n / BLOCK;
    v[Q_NCHIP] = n;
    v[Q_NREC] = w->count;
    double* gates = v + Q_N + r->noff * 2 * F_N;
    gate_powers(g, w, r->ngd, ATTR_DsssModAccPowerCustomGateStartTime, ATTR_DsssModAccPowerCustomGateStopTime, gates);
    gate_powers(g, w, r->ngo, ATTR_OfdmModAccPowerCustomGateStartTime, ATTR_OfdmModAccPowerCustomGateStopTime, gates + 2 * r->ngd);
    free(y);
}

/* Carrier, total and per-offset SEM results of the spectrum, and its composite mask. The
 * relative limit runs linearly from start to stop across an offset; outside the offsets the
 * mask is the carrier power (0 dB relative). */
static void analyze_sem(Signal* g, Result* r, double* v)
{
    double cib = device_get_f64(g, "", ATTR_SemCarrierIntegrationBandwidth), car = 0, tot = 0, pk = -HUGE_VAL, pkf = 0;
    if (cib <= 0)
        cib = bandwidth(g);
    for (int32_t j = 0; j < r->nspec; j++)
    {
        double f = r->f0 + j * r->df, mw = pow(10, r->spec[j] / 10.0);
        tot += mw;
        if (fabs(f) <= cib / 2)
        {
            car += mw;
            if (r->spec[j] > pk)
            {
                pk = r->spec[j];
                pkf = f;
            }
        }
    }
    double carr = v[Q_SEMCARR] = db10(car);
    v[Q_SEMCPK] = pk > -HUGE_VAL ? pk : 0;
    v[Q_SEMCPF] = pkf;
    v[Q_SEMTOT] = db10(tot);
    v[Q_SEMCREL] = carr - db10(tot);
    r->mask = realloc(r->mask, ((size_t)r->nspec + 1) * sizeof(float));
    for (int32_t j = 0; j < r->nspec; j++)
        r->mask[j] = HUGE_VALF;
    for (int32_t i = 0; i < r->noff; i++)
    {
        char* key = indexed_key(NULL, SEL_OFFSET, i);
        double start = device_get_f64(g, key, ATTR_SemOffsetStartFrequency), stop = device_get_f64(g, key, ATTR_SemOffsetStopFrequency);
        double ls = device_get_f64(g, key, ATTR_SemOffsetRelativeLimitStart), le = device_get_f64(g, key, ATTR_SemOffsetRelativeLimitStop);
        int64_t sideband = device_get_i64(g, key, ATTR_SemOffsetSideband);
        free(key);
        for (int side = 0; side < 2; side++)
        {
            double* o = v + Q_N + (i * 2 + side) * F_N, pw = 0, opk = -HUGE_VAL, mg = -HUGE_VAL;
            int32_t bins = 0;
            if (sideband != 2 && sideband != side)
                continue;
            for (int32_t j = 0; j < r->nspec; j++)
            {
                double f = r->f0 + j * r->df, af = side ? f : -f, p = r->spec[j];
                if (af < start || af > stop)
                    continue;
                double lim = ls + (stop > start ? (le - ls) * (af - start) / (stop - start) : 0);
                bins++;
                pw += pow(10, p / 10);
                r->mask[j] = (float)fmin(r->mask[j], carr + lim);
                if (p > opk)
                {
                    opk = p;
                    o[F_PKF] = f;
                }
                if (p - carr - lim > mg)
                {
                    mg = p - carr - lim;
                    o[F_MARGF] = f;
                    o[F_MARGABS] = p;
                    o[F_MARGREL] = p - carr;
                }
            }
            if (bins)
            {
                o[F_ABS] = db10(pw);
                o[F_REL] = db10(pw) - carr;
                o[F_PKABS] = opk;
                o[F_PKREL] = opk - carr;
                o[F_MARGIN] = mg;
            }
        }
    }
    for (int32_t j = 0; j < r->nspec; j++)
        if (r->mask[j] == HUGE_VALF)
            r->mask[j] = (float)carr;
}

static void accumulate(Result* r, const double* v, int32_t nscal)
{
    if (!r->count || r->nscal != nscal)
    {
        free(r->sum);
        r->sum = malloc(3 * (size_t)nscal * sizeof(double));
        for (int32_t m = 0; m < 3; m++)
            memcpy(r->sum + m * nscal, v, (size_t)nscal * sizeof(double));
        r->nscal = nscal;
        r->count = 1;
        return;
    }
    for (int32_t q = 0; q < nscal; q++)
    {
        r->sum[q] += v[q];
        r->sum[nscal + q] = fmin(r->sum[nscal + q], v[q]);
        r->sum[2 * nscal + q] = fmax(r->sum[2 * nscal + q], v[q]);
    }
    r->count++;
}

static double mean_at(const Result* r, int32_t q)
{
    return r->sum[q] / r->count;
}

static double max_at(const Result* r, int32_t q)
{
    return r->sum[2 * r->nscal + q];
}

static double value(const Result* r, int code, int32_t off)
{
    if (code < 0x300)
        return code < 0x100 ? mean_at(r, code) : r->sum[(code < 0x200 ? 2 : 1) * r->nscal + (code & 0xFF)];
    if (code < C_ZERO)
        return mean_at(r, Q_N + (off * 2 + (code >= 0x400)) * F_N + (code & 0xFF));
    if (code == C_LOWER_STATUS || code == C_UPPER_STATUS)
        return value(r, code == C_LOWER_STATUS ? LOWER(F_MARGIN) : UPPER(F_MARGIN), off) <= 0;
    if (code == C_SEM_STATUS)
    {
        for (int32_t i = 0; i < r->noff; i++)
            if (!value(r, C_LOWER_STATUS, i) || !value(r, C_UPPER_STATUS, i))
                return 0;
        return 1;
    }
    if (code == C_LSIG_PARITY)
    {
        /* L-SIG: 17 bits and an even parity bit, decoded from the signs of I */
        int ones = 0;
        for (int32_t k = 0; k < 18 && k < r->rec.total; k++)
            ones += r->rec.x[k].real >= 0;
        return r->rec.total >= 18 && !(ones & 1);
    }
    return 0;
}

/* Whether a code belongs to the IQ-based measurements (all but SEM). */
int needs_iq(int code)
{
    return code == C_ZERO || code == C_LSIG_PARITY || (code < 0x300 && (code & 0xFF) < Q_SEMCARR);
}

double scalar(Ctx* c, Result* r, int code)
{
    int32_t off = c->part[SEL_OFFSET] < 0 ? 0 : c->part[SEL_OFFSET];
    if (((code >= 0x300 && code < C_ZERO) || code == C_LOWER_STATUS || code == C_UPPER_STATUS) && off >= r->noff)
    {
        device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "SEM offset %d was not measured (%d offsets)", off, r->noff);
        return 0;
    }
    return value(r, code, off);
}

static const struct
{
    int32_t id;
    int16_t code;
    int16_t isint;
} result_attrs[] = {
    { ATTR_OfdmModAccResultsAbsoluteIQOriginOffsetMean, MEAN(Q_IQABS), 0 },
    { ATTR_OfdmModAccResultsChainDataRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsChainRmsEvmMaximum, MAXOF(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsChainRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsChainRmsEvmMinimum, MINOF(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsCompositeDataRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsCompositeRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsDataAveragePowerMean, MEAN(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsDataPeakPowerMaximum, MAXOF(Q_PEAK), 0 },
    { ATTR_OfdmModAccResultsFrequencyErrorMaximum, MAXOF(Q_FERR), 0 },
    { ATTR_OfdmModAccResultsFrequencyErrorMean, MEAN(Q_FERR), 0 },
    { ATTR_OfdmModAccResultsFrequencyErrorMinimum, MINOF(Q_FERR), 0 },
    { ATTR_OfdmModAccResultsIQGainImbalanceMaximum, MAXOF(Q_GAIN), 0 },
    { ATTR_OfdmModAccResultsIQGainImbalanceMean, MEAN(Q_GAIN), 0 },
    { ATTR_OfdmModAccResultsIQGainImbalanceMinimum, MINOF(Q_GAIN), 0 },
    { ATTR_OfdmModAccResultsIQQuadratureErrorMaximum, MAXOF(Q_QUAD), 0 },
    { ATTR_OfdmModAccResultsIQQuadratureErrorMean, MEAN(Q_QUAD), 0 },
    { ATTR_OfdmModAccResultsIQQuadratureErrorMinimum, MINOF(Q_QUAD), 0 },
    { ATTR_OfdmModAccResultsLSigParityCheckStatus, C_LSIG_PARITY, 1 },
    { ATTR_OfdmModAccResultsNumberOfSpaceTimeStreams, MEAN(Q_NREC), 1 },
    { ATTR_OfdmModAccResultsNumberOfSymbolsUsed, MEAN(Q_NSYM), 1 },
    { ATTR_OfdmModAccResultsPpduAveragePowerMean, MEAN(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsPpduPeakPowerMaximum, MAXOF(Q_PEAK), 0 },
    { ATTR_OfdmModAccResultsRelativeIQOriginOffsetMaximum, MAXOF(Q_IQREL), 0 },
    { ATTR_OfdmModAccResultsRelativeIQOriginOffsetMean, MEAN(Q_IQREL), 0 },
    { ATTR_OfdmModAccResultsRelativeIQOriginOffsetMinimum, MINOF(Q_IQREL), 0 },
    { ATTR_OfdmModAccResultsStreamDataRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsStreamPowerMean, MEAN(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsStreamRmsEvmMaximum, MAXOF(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsStreamRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsStreamRmsEvmMinimum, MINOF(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsUserPowerMaximum, MAXOF(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsUserPowerMean, MEAN(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsUserPowerMinimum, MINOF(Q_AVG), 0 },
    { ATTR_OfdmModAccResultsUserStreamDataRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsUserStreamRmsEvmMaximum, MAXOF(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsUserStreamRmsEvmMean, MEAN(Q_EVMO), 0 },
    { ATTR_OfdmModAccResultsUserStreamRmsEvmMinimum, MINOF(Q_EVMO), 0 },
    { ATTR_DsssModAccResultsDataAveragePowerMean, MEAN(Q_AVG), 0 },
    { ATTR_DsssModAccResultsDataPeakPowerMaximum, MAXOF(Q_PEAK), 0 },
    { ATTR_DsssModAccResultsFrequencyErrorMean, MEAN(Q_FERR), 0 },
    { ATTR_DsssModAccResultsIQGainImbalanceMean, MEAN(Q_GAIN), 0 },
    { ATTR_DsssModAccResultsIQOriginOffsetMean, MEAN(Q_IQREL), 0 },
    { ATTR_DsssModAccResultsIQQuadratureErrorMean, MEAN(Q_QUAD), 0 },
    { ATTR_DsssModAccResultsNumberOfChipsUsed, MEAN(Q_NCHIP), 1 },
    { ATTR_DsssModAccResultsPeakEvm802_11_1999Maximum, MAXOF(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPeakEvm802_11_1999Mean, MEAN(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPeakEvm802_11_2007Maximum, MAXOF(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPeakEvm802_11_2007Mean, MEAN(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPeakEvm802_11_2016Maximum, MAXOF(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPeakEvm802_11_2016Mean, MEAN(Q_PEVMD), 0 },
    { ATTR_DsssModAccResultsPpduAveragePowerMean, MEAN(Q_AVG), 0 },
    { ATTR_DsssModAccResultsPpduPeakPowerMaximum, MAXOF(Q_PEAK), 0 },
    { ATTR_DsssModAccResultsRmsEvmMean, MEAN(Q_EVMD), 0 },
    { ATTR_DsssModAccResultsRmsMagnitudeErrorMean, MEAN(Q_MAGERR), 0 },
    { ATTR_DsssModAccResultsRmsPhaseErrorMean, MEAN(Q_PHERR), 0 },
    { ATTR_SemResultsCarrierAbsoluteIntegratedPower, MEAN(Q_SEMCARR), 0 },
    { ATTR_SemResultsCarrierAbsolutePeakPower, MEAN(Q_SEMCPK), 0 },
    { ATTR_SemResultsCarrierPeakFrequency, MEAN(Q_SEMCPF), 0 },
    { ATTR_SemResultsMeasurementStatus, C_SEM_STATUS, 1 },
};

/* Per-offset SEM result ids in F_ order, lower side then upper side. */
static const int32_t offset_attrs[2][F_N] = {
    { ATTR_SemResultsLowerOffsetAbsoluteIntegratedPower, ATTR_SemResultsLowerOffsetRelativeIntegratedPower, ATTR_SemResultsLowerOffsetAbsolutePeakPower,
      ATTR_SemResultsLowerOffsetPeakFrequency, ATTR_SemResultsLowerOffsetRelativePeakPower, ATTR_SemResultsLowerOffsetMargin,
      ATTR_SemResultsLowerOffsetMarginFrequency, ATTR_SemResultsLowerOffsetMarginAbsolutePower, ATTR_SemResultsLowerOffsetMarginRelativePower },
    { ATTR_SemResultsUpperOffsetAbsoluteIntegratedPower, ATTR_SemResultsUpperOffsetRelativeIntegratedPower, ATTR_SemResultsUpperOffsetAbsolutePeakPower,
      ATTR_SemResultsUpperOffsetPeakFrequency, ATTR_SemResultsUpperOffsetRelativePeakPower, ATTR_SemResultsUpperOffsetMargin,
      ATTR_SemResultsUpperOffsetMarginFrequency, ATTR_SemResultsUpperOffsetMarginAbsolutePower, ATTR_SemResultsUpperOffsetMarginRelativePower },
};

static void set_result(Signal* g, const char* key, int32_t id, double v, int isint)
{
    device_set(g, key, id, isint ? DEVICE_I32 : DEVICE_F64, isint ? lround(v) : 0, v, NULL, 1);
}

static void write_results(Signal* g, Result* r)
{
    char* key = indexed_key(r->name, -1, 0);
    device_drop_result_attrs(g, r->name);
    for (size_t i = 0; i < sizeof result_attrs / sizeof *result_attrs; i++)
        if (r->iq || !needs_iq(result_attrs[i].code))
            set_result(g, key, result_attrs[i].id, value(r, result_attrs[i].code, 0), result_attrs[i].isint);
    free(key);
    for (int32_t i = 0; i < r->noff; i++)
    {
        key = indexed_key(r->name, SEL_OFFSET, i);
        for (int f = 0; f < F_N; f++)
        {
            set_result(g, key, offset_attrs[0][f], value(r, LOWER(f), i), 0);
            set_result(g, key, offset_attrs[1][f], value(r, UPPER(f), i), 0);
        }
        set_result(g, key, ATTR_SemResultsLowerOffsetMeasurementStatus, value(r, C_LOWER_STATUS, i), 1);
        set_result(g, key, ATTR_SemResultsUpperOffsetMeasurementStatus, value(r, C_UPPER_STATUS, i), 1);
        free(key);
    }
    int32_t base = Q_N + r->noff * 2 * F_N;
    for (int32_t i = 0; i < r->ngd || i < r->ngo; i++)
    {
        key = indexed_key(r->name, SEL_OFFSET, i);
        if (i < r->ngd)
        {
            set_result(g, key, ATTR_DsssModAccResultsCustomGateAveragePowerMean, mean_at(r, base + 2 * i), 0);
            set_result(g, key, ATTR_DsssModAccResultsCustomGatePeakPowerMaximum, max_at(r, base + 2 * i + 1), 0);
        }
        if (i < r->ngo)
        {
            set_result(g, key, ATTR_OfdmModAccResultsCustomGateAveragePowerMean, mean_at(r, base + 2 * (r->ngd + i)), 0);
            set_result(g, key, ATTR_OfdmModAccResultsCustomGatePeakPowerMaximum, max_at(r, base + 2 * (r->ngd + i) + 1), 0);
        }
        free(key);
    }
}

/* The largest averaging count among the selected measurements with averaging enabled. */
static int64_t averaging_count(Signal* g)
{
    static const int32_t table[][3] = {
        { 1, ATTR_TxpAveragingEnabled, ATTR_TxpAveragingCount },
        { 2, ATTR_DsssModAccAveragingEnabled, ATTR_DsssModAccAveragingCount },
        { 4, ATTR_OfdmModAccAveragingEnabled, ATTR_OfdmModAccAveragingCount },
        { 8, ATTR_SemAveragingEnabled, ATTR_SemAveragingCount },
        { 16, ATTR_PowerRampAveragingEnabled, ATTR_PowerRampAveragingCount },
    };
    int64_t selected = device_get_i64(g, "", ATTR_SelectedMeasurements), count = 1;
    for (int i = 0; i < 5; i++)
        if ((selected & table[i][0]) && device_get_i64(g, "", table[i][1]))
        {
            int64_t n = device_get_i64(g, "", table[i][2]);
            count = n > count ? n : count;
        }
    return count;
}

int32_t measure(Ctx* c, const char* resultName, int32_t spectrum, int32_t count, const double* t0, const double* dt, const int32_t* n, const void* data, int32_t reset, int32_t* averagingDone)
{
    const float* p = spectrum ? data : NULL;
    int64_t total = 0;
    if (count < 1)
        return device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "No record to analyze (count %d)", count);
    if (!t0 || !dt || !n)
        return device_fail(c, DEVICE_ERROR_ARRAY_SIZE_MISMATCH, "%d records but no timing arrays", count);
    for (int32_t i = 0; i < count; i++)
        total += n[i] < 0 ? INT32_MAX : n[i];
    if (total < 1 || total >= INT32_MAX)
        return device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "Invalid number of samples: %lld", (long long)total);
    if (!data)
        return device_fail(c, DEVICE_ERROR_ARRAY_SIZE_MISMATCH, "%lld samples but no data", (long long)total);
    if (!(dt[0] > 0))
        return device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "The %s must be positive: %g", p ? "frequency increment" : "sample interval", dt[0]);
    if (resultName && !strncmp(resultName, "result::", 8))
        resultName += 8;
    Signal* g = c->sig;
    Result* r = device_result(g, resultName && *resultName ? resultName : c->result ? c->result : "", 1);
    if (reset || r->iq != !spectrum)
        r->count = 0;
    r->iq = !spectrum;
    r->evmdb_ofdm = device_get_i64(g, "", ATTR_OfdmModAccEvmUnit) == 1;
    r->evmdb_dsss = device_get_i64(g, "", ATTR_DsssModAccEvmUnit) == 1;
    r->noff = count_setting(g, ATTR_SemNumberOfOffsets);
    r->ngd = p ? 0 : count_setting(g, ATTR_DsssModAccPowerNumberOfCustomGates);
    r->ngo = p ? 0 : count_setting(g, ATTR_OfdmModAccPowerNumberOfCustomGates);
    int32_t nscal = Q_N + r->noff * 2 * F_N + 2 * (r->ngd + r->ngo);
    double* v = calloc((size_t)nscal, sizeof(double));
    if (p)
    {
        device_wave_free(&r->rec);
        r->nspec = (int32_t)total;
        r->spec = realloc(r->spec, (size_t)total * sizeof(float));
        memcpy(r->spec, p, (size_t)total * sizeof(float));
        r->f0 = t0[0];
        r->df = dt[0];
    }
    else
    {
        device_wave_set(&r->rec, count, t0, dt, n, data);
        device_wave_set(&g->last, count, t0, dt, n, data);
        spectrum_of(r);
        analyze_record(g, r, v);
    }
    analyze_sem(g, r, v);
    accumulate(r, v, nscal);
    write_results(g, r);
    if (averagingDone)
        *averagingDone = r->count >= averaging_count(g);
    free(v);
    return 0;
}

void simulate(Signal* g, Wave* w)
{
    double dt = 1 / (1.25 * bandwidth(g)), t0 = 0;
    int32_t n = RECORD_LENGTH;
    float a = (float)sqrt(pow(10, device_get_f64(g, "", ATTR_ReferenceLevel) / 10));
    ComplexSingle* x = malloc(RECORD_LENGTH * sizeof *x);
    for (int32_t k = 0; k < n; k++)
        x[k] = (ComplexSingle){ a, 0 };
    device_wave_set(w, 1, &t0, &dt, &n, x);
    free(x);
}

/* The widest standard bandwidth that the sample rate covers at 1.25 x (20 MHz at least). */
double detect_bandwidth(double dt)
{
    double bw = 20e6;
    for (double b = 40e6; b <= 320e6; b *= 2)
        if (dt > 0 && 1.25 * b * dt <= 1 + 1e-9)
            bw = b;
    return bw;
}

void trace_alloc(Trace* t, int32_t n, int cols)
{
    t->n = n;
    for (int i = 0; i < cols; i++)
        t->col[i] = calloc((size_t)n + 1, sizeof(double));
}

void trace_free(Trace* t)
{
    for (int i = 0; i < 5; i++)
        free(t->col[i]);
}

/* The 64-point spectra of the record's blocks, normalised: interleaved re/im at
 * (b * 64 + j), subcarrier j - 32. */
static double* block_spectra(const double* y, int32_t nb)
{
    double* m = malloc(2 * ((size_t)nb * BLOCK + 1) * sizeof(double));
    for (int32_t b = 0; b < nb; b++)
    {
        double re[BLOCK], im[BLOCK];
        for (int k = 0; k < BLOCK; k++)
        {
            re[k] = y[2 * (b * BLOCK + k)];
            im[k] = y[2 * (b * BLOCK + k) + 1];
        }
        fft(re, im, BLOCK, 0);
        for (int k = 0; k < BLOCK; k++)
        {
            int32_t j = b * BLOCK + (k + BLOCK / 2) % BLOCK;
            m[2 * j] = re[k] / sqrt(BLOCK);
            m[2 * j + 1] = im[k] / sqrt(BLOCK);
        }
    }
    return m;
}

static void power_ramp(const Wave* w, Trace* t, int fall)
{
    int32_t e[4];
    double pk;
    edges(w, e, &pk);
    trace_alloc(t, w->total, 4);
    t->x0 = w->t0[0];
    t->dx = w->dt[0];
    for (int32_t k = 0; k < w->total; k++)
    {
        t->col[0][k] = db10(power_at(w, k));
        t->col[1][k] = pk > 0 ? 100 * power_at(w, k) / pk : 0;
        t->col[2][k] = fall ? (k <= e[2] ? 90 : 10) : (k <= e[0] ? 10 : 90);
        t->col[3][k] = db10(pk);
    }
}

static void sem_offsets(const Result* r, Trace* t, int side, int margins)
{
    static const int fields[2][5] = { { F_ABS, F_REL, F_PKABS, F_PKF, F_PKREL }, { F_MARGIN, F_MARGF, F_MARGABS, F_MARGREL, -1 } };
    trace_alloc(t, r->noff, 5);
    for (int32_t i = 0; i < r->noff; i++)
    {
        if (margins)
            t->col[0][i] = value(r, side ? C_UPPER_STATUS : C_LOWER_STATUS, i);
        for (int f = 0; f < 5 - margins; f++)
            t->col[f + margins][i] = value(r, (side ? UPPER(0) : LOWER(0)) + fields[margins][f], i);
    }
}

/* Computes a trace of the result; index is the subcarrier or symbol the kind needs. */
int32_t trace(Ctx* c, Result* r, int kind, int32_t index, Trace* t)
{
    const Wave* w = &r->rec;
    int32_t n = w->total, nb = n / BLOCK, base = Q_N + r->noff * 2 * F_N;
    double* y = NULL;
    double* m = NULL;
    memset(t, 0, sizeof *t);
    if (kind == T_SCSYM && (index < -BLOCK / 2 || index >= BLOCK / 2))
        return device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "Subcarrier index out of range: %d", index);
    if (kind == T_SYMSC && (index < 0 || index >= nb))
        return device_fail(c, DEVICE_ERROR_INVALID_ARGUMENT, "Symbol index out of range: %d (%d symbols)", index, nb);
    if (kind >= T_CONST && kind < T_SEMCARR)
        y = normalized(w);
    if (kind >= T_EVMSC && kind < T_SEMCARR)
        m = block_spectra(y, nb);
    switch (kind)
    {
    case T_EMPTY:
        trace_alloc(t, 0, 2);
        break;
    case T_TXP:
        trace_alloc(t, 1, 2);
        t->col[0][0] = value(r, MEAN(Q_AVG), 0);
        t->col[1][0] = value(r, MAXOF(Q_PEAK), 0);
        break;
    case T_POWER:
        trace_alloc(t, n, 1);
        t->x0 = w->t0[0];
        t->dx = w->dt[0];
        for (int32_t k = 0; k < n; k++)
            t->col[0][k] = db10(power_at(w, k));
        break;
    case T_CONST:
    case T_REFCONST:
    case T_BITS:
    case T_EVMCHIP:
        trace_alloc(t, n, 2);
        t->dx = 1;
        for (int32_t k = 0; k < n; k++)
        {
            const double* s = y + 2 * k;
            t->col[0][k] = kind == T_CONST ? s[0] : kind == T_REFCONST ? nearest(s[0]) : kind == T_BITS ? s[0] >= 0 : evm_unit(sqrt(err2(s)), r->evmdb_dsss);
            t->col[1][k] = kind == T_CONST ? s[1] : kind == T_REFCONST ? nearest(s[1]) : 0;
        }
        break;
    case T_GATED:
    case T_GATEO:
    {
        int32_t count = kind == T_GATED ? r->ngd : r->ngo, first = base + (kind == T_GATED ? 0 : 2 * r->ngd);
        trace_alloc(t, count, 2);
        for (int32_t i = 0; i < count; i++)
        {
            t->col[0][i] = mean_at(r, first + 2 * i);
            t->col[1][i] = max_at(r, first + 2 * i + 1);
        }
        break;
    }
    case T_RISE:
    case T_FALL:
        power_ramp(w, t, kind == T_FALL);
        break;
    case T_EVMSYM:
    case T_FERRSYM:
        trace_alloc(t, nb, 1);
        t->dx = 1;
        for (int32_t b = 0; b < nb; b++)
        {
            double e = 0, fr = 0, fi = 0;
            for (int32_t k = b * BLOCK; k < (b + 1) * BLOCK; k++)
            {
                e += err2(y + 2 * k);
                if (k > b * BLOCK)
                {
                    fr += y[2 * k] * y[2 * k - 2] + y[2 * k + 1] * y[2 * k - 1];
                    fi += y[2 * k + 1] * y[2 * k - 2] - y[2 * k] * y[2 * k - 1];
                }
            }
            t->col[0][b] = kind == T_EVMSYM ? evm_unit(sqrt(e / BLOCK), r->evmdb_ofdm) : atan2(fi, fr) / (2 * M_PI * w->dt[0]);
        }
        break;
    case T_SCSYM:
        trace_alloc(t, nb, 1);
        t->dx = 1;
        for (int32_t b = 0; b < nb; b++)
            t->col[0][b] = evm_unit(sqrt(err2(m + 2 * (b * BLOCK + index + BLOCK / 2))), r->evmdb_ofdm);
        break;
    case T_SEMCARR:
        trace_alloc(t, 1, 2);
        t->col[0][0] = value(r, MEAN(Q_SEMCARR), 0);
        t->col[1][0] = value(r, MEAN(Q_SEMCREL), 0);
        break;
    case T_SEMLM:
    case T_SEMUM:
        sem_offsets(r, t, kind == T_SEMUM, 1);
        break;
    case T_SEMLP:
    case T_SEMUP:
        sem_offsets(r, t, kind == T_SEMUP, 0);
        break;
    case T_SPEC:
        trace_alloc(t, r->nspec, 2);
        t->x0 = r->f0;
        t->dx = r->df;
        for (int32_t j = 0; j < r->nspec; j++)
        {
            t->col[0][j] = r->spec[j];
            t->col[1][j] = r->mask[j];
        }
        break;
    default: /* per subcarrier, over the blocks */
        trace_alloc(t, BLOCK, 3);
        t->x0 = -BLOCK / 2;
        t->dx = 1;
        for (int32_t j = 0; j < BLOCK; j++)
        {
            double e = 0, pw = 0, re = 0, im = 0, gain, quad;
            for (int32_t b = 0; b < nb; b++)
            {
                const double* s = m + 2 * (b * BLOCK + j);
                e += err2(s) / nb;
                pw += (s[0] * s[0] + s[1] * s[1]) / nb;
                re += s[0];
                im += s[1];
            }
            iq_stats(m + 2 * j, nb, BLOCK, &gain, &quad);
            t->col[0][j] = kind == T_EVMSC ? evm_unit(sqrt(e), r->evmdb_ofdm)
                : kind == T_CFR || kind == T_FLAT ? db10(pw)
                : kind == T_SCIDX ? j - BLOCK / 2
                : kind == T_GAINSC ? gain
                : kind == T_QUADSC ? quad
                : kind == T_SYMSC ? evm_unit(sqrt(err2(m + 2 * (index * BLOCK + j))), r->evmdb_ofdm) : 0;
            if (kind == T_CFR || kind == T_GD)
                t->col[1][j] = atan2(im, re) * 180 / M_PI;
        }
        /* group delay from the phase step between neighbouring subcarriers */
        for (int32_t j = 0; kind == T_GD && j < BLOCK; j++)
        {
            int32_t a = j < BLOCK - 1 ? j : j - 1;
            double step = remainder((t->col[1][a + 1] - t->col[1][a]) * M_PI / 180, 2 * M_PI);
            t->col[0][j] = -step * BLOCK * w->dt[0] / (2 * M_PI);
        }
    }
    free(y);
    free(m);
    return 0;
}
