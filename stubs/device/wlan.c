/* Stand-in for the instrument driver: the RFmxWLAN_* entry points that configure, measure and manage results.
 * The entry points here and in wlan_fetch.c are those that the library declares in
 * src/Internal/RFmxWlanMXNativeMethods.cs, one per call shape, named RFmxWLAN_ plus the gRPC method
 * of the same call. All return the driver status (0 success, negative error). Arrays that a call
 * fills take (arraySize, actualArraySize): with a NULL array or size 0 only the size is reported.
 * Trace timing is (x0, dx): origin first, increment second. Strings returned through char** are
 * malloc'd and freed by the caller. */
#include "wlan_measure.h"

#include <math.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define WLAN DEVICE_PERSONALITY_WLAN

/* Stores settings under the selector's key: fmt has one letter per (id, value) pair, i int32,
 * l int64, f double, s string. */
static int32_t cfg(RFmxHandle h, const char* sel, const char* fmt, ...)
{
    Ctx c;
    va_list ap;
    va_start(ap, fmt);
    if (!device_begin(&c, h, sel))
        for (const char* f = fmt; *f; f++)
        {
            int32_t id = va_arg(ap, int32_t);
            if (*f == 'i')
            {
                int32_t v = va_arg(ap, int32_t);
                device_set(c.sig, c.key, id, DEVICE_I32, v, v, NULL, 0);
            }
            else if (*f == 'l')
            {
                int64_t v = va_arg(ap, int64_t);
                device_set(c.sig, c.key, id, DEVICE_I64, v, (double)v, NULL, 0);
            }
            else if (*f == 'f')
                device_set(c.sig, c.key, id, DEVICE_F64, 0, va_arg(ap, double), NULL, 0);
            else
                device_set(c.sig, c.key, id, DEVICE_STR, 0, 0, va_arg(ap, const char*), 0);
        }
    va_end(ap);
    return device_end(&c);
}

/* Stores element i of each (id, array) pair under the selector's key with part<i>, and the
 * size as count_id (when not 0). fmt: f double arrays, i int32 arrays. */
static int32_t cfg_array(RFmxHandle h, const char* sel, int part, int32_t count_id, int32_t size, const char* fmt, ...)
{
    Ctx c;
    int32_t ids[3];
    const void* arrays[3];
    int any = 0, k = (int)strlen(fmt);
    va_list ap;
    va_start(ap, fmt);
    for (int j = 0; j < k; j++)
    {
        ids[j] = va_arg(ap, int32_t);
        arrays[j] = va_arg(ap, const void*);
        any |= arrays[j] != NULL;
    }
    va_end(ap);
    if (device_begin(&c, h, sel))
        return device_end(&c);
    if (size < 0)
        device_fail(&c, DEVICE_ERROR_INVALID_ARGUMENT, "Invalid array size: %d", size);
    else if (size > 0 && !any)
        device_fail(&c, DEVICE_ERROR_ARRAY_SIZE_MISMATCH, "Array size %d but no array", size);
    else
    {
        for (int32_t i = 0; i < size; i++)
        {
            c.part[part] = i;
            char* key = device_key(c.result, c.part);
            for (int j = 0; j < k; j++)
                if (arrays[j] && fmt[j] == 'f')
                    device_set(c.sig, key, ids[j], DEVICE_F64, 0, ((const double*)arrays[j])[i], NULL, 0);
                else if (arrays[j])
                    device_set(c.sig, key, ids[j], DEVICE_I32, ((const int32_t*)arrays[j])[i], ((const int32_t*)arrays[j])[i], NULL, 0);
            free(key);
        }
        if (count_id)
            device_set(c.sig, c.key, count_id, DEVICE_I32, size, size, NULL, 0);
    }
    return device_end(&c);
}

static int32_t get_attr(RFmxHandle h, const char* sel, int32_t id, int type, void* out)
{
    Ctx c;
    int ok = !device_begin(&c, h, sel);
    if (type == DEVICE_STR && out)
    {
        Attr* a = ok ? device_attr(c.sig, c.key, id) : NULL;
        *(char**)out = device_strdup(a && a->type == DEVICE_STR ? a->s : "");
    }
    else if (ok && out && type == DEVICE_F64)
        *(double*)out = device_get_f64(c.sig, c.key, id);
    else if (ok && out && type == DEVICE_I64)
        *(int64_t*)out = device_get_i64(c.sig, c.key, id);
    else if (ok && out)
        *(int32_t*)out = (int32_t)device_get_i64(c.sig, c.key, id);
    return device_end(&c);
}

/* Only checks the session and the selector. */
static int32_t check(RFmxHandle h, const char* sel)
{
    Ctx c;
    device_begin(&c, h, sel);
    return device_end(&c);
}

static Result* result_of(Ctx* c, int need_iq)
{
    const char* name = c->result ? c->result : "";
    Result* r = device_result(c->sig, name, 0);
    if (!r || (need_iq && !r->iq))
    {
        device_fail(c, DEVICE_ERROR_NOTHING_MEASURED, "Nothing measured for %s%s", *name ? "result " : "the default result", name);
        return NULL;
    }
    return r;
}

int32_t fetch(RFmxHandle h, const char* sel, const char* fmt, ...)
{
    Ctx c;
    int codes[8], need = 0, k = (int)strlen(fmt);
    void* out[8];
    va_list ap;
    va_start(ap, fmt);
    for (int j = 0; j < k; j++)
    {
        codes[j] = va_arg(ap, int);
        out[j] = va_arg(ap, void*);
        need |= needs_iq(codes[j]);
    }
    va_end(ap);
    if (!device_begin(&c, h, sel))
    {
        Result* r = result_of(&c, need);
        for (int j = 0; r && j < k; j++)
        {
            double v = scalar(&c, r, codes[j]);
            if (c.st)
                break;
            if (out[j] && fmt[j] == 'i')
                *(int32_t*)out[j] = (int32_t)lround(v);
            else if (out[j])
                *(double*)out[j] = v;
        }
    }
    return device_end(&c);
}

/* The two-call array rule: with no arrays or size 0 only the size is reported. fmt has one
 * letter per array: f float, d double, i int32, c complex (two trace columns). */
static void give(Ctx* c, const Trace* t, int32_t size, int32_t* actual, const char* fmt, void* const* out)
{
    int any = 0, k = (int)strlen(fmt);
    for (int j = 0; j < k; j++)
        any |= out[j] != NULL;
    if (actual)
        *actual = t->n;
    if (size == 0 || !any)
        return;
    if (size < t->n)
    {
        device_fail(c, DEVICE_ERROR_ARRAY_SIZE_MISMATCH, "Array size %d is smaller than the %d values", size, t->n);
        return;
    }
    for (int j = 0, col = 0; j < k; col += fmt[j] == 'c' ? 2 : 1, j++)
        for (int32_t i = 0; out[j] && i < t->n; i++)
        {
            double v = t->col[col][i];
            if (fmt[j] == 'f')
                ((float*)out[j])[i] = (float)v;
            else if (fmt[j] == 'd')
                ((double*)out[j])[i] = v;
            else if (fmt[j] == 'i')
                ((int32_t*)out[j])[i] = (int32_t)lround(v);
            else
                ((ComplexSingle*)out[j])[i] = (ComplexSingle){ (float)v, (float)t->col[col + 1][i] };
        }
}

int32_t fetch_trace(RFmxHandle h, const char* sel, int kind, int32_t index, double* x0, double* dx, int32_t size, int32_t* actual, const char* fmt, ...)
{
    Ctx c;
    Trace t = { 0 };
    void* out[5] = { 0 };
    va_list ap;
    va_start(ap, fmt);
    for (size_t j = 0; j < strlen(fmt); j++)
        out[j] = va_arg(ap, void*);
    va_end(ap);
    if (!device_begin(&c, h, sel))
    {
        Result* r = result_of(&c, kind < T_SEMCARR);
        if (r && !trace(&c, r, kind, index, &t))
        {
            if (x0)
                *x0 = t.x0;
            if (dx)
                *dx = t.dx;
            give(&c, &t, size, actual, fmt, out);
        }
        trace_free(&t);
    }
    return device_end(&c);
}

static int32_t analyze(RFmxHandle h, const char* sel, const char* resultName, int32_t spectrum, int32_t count, const double* t0, const double* dt, const int32_t* n, const void* data, int32_t reset, int32_t* averagingDone)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        measure(&c, resultName, spectrum, count, t0, dt, n, data, reset, averagingDone);
    return device_end(&c);
}

/* The signal's last measured record, or its simulated one (kept in w). */
static const Wave* last_record(Signal* g, Wave* w)
{
    if (g->last.total)
        return &g->last;
    simulate(g, w);
    return w;
}

static int32_t auto_level(RFmxHandle h, const char* sel)
{
    Ctx c;
    Wave w = { 0 };
    if (!device_begin(&c, h, sel))
        device_set(c.sig, c.key, ATTR_ReferenceLevel, DEVICE_F64, 0, peak_power(last_record(c.sig, &w)), NULL, 0);
    device_wave_free(&w);
    return device_end(&c);
}

/* The name in a signal argument, which may have the signal:: form; "" is the default signal. */
static const char* signal_name(const char* name)
{
    if (name && !strncasecmp(name, "signal::", 8))
        name += 8;
    return name && *name ? name : DEVICE_DEFAULT_SIGNAL;
}

/* Finds or creates a WLAN signal; a signal of that name of another personality is replaced. */
static Signal* create_signal(Session* s, const char* name)
{
    Signal* g = device_find_signal(s, name, WLAN);
    int alias = !strcasecmp(name, DEVICE_DEFAULT_SIGNAL);
    if (g)
        return g;
    if ((g = device_find_signal(s, name, 0)) != NULL)
        device_remove_signal(s, g);
    return device_add_signal(s, name, WLAN, alias);
}

int32_t RFmxWLAN_CreateSignalConfiguration(RFmxHandle h, const char* signalName)
{
    Ctx c;
    if (!device_begin(&c, h, NULL))
        create_signal(c.s, signal_name(signalName));
    return device_end(&c);
}

int32_t RFmxWLAN_DeleteSignalConfiguration(RFmxHandle h, const char* signalName)
{
    Ctx c;
    if (!device_begin(&c, h, NULL))
    {
        Signal* g = device_find_signal(c.s, signal_name(signalName), WLAN);
        if (g)
            device_remove_signal(c.s, g);
        else
            device_fail(&c, DEVICE_ERROR_UNKNOWN_SIGNAL, "Unknown signal configuration: %s", signal_name(signalName));
    }
    return device_end(&c);
}

int32_t RFmxWLAN_CloneSignalConfiguration(RFmxHandle h, const char* oldSignalName, const char* newSignalName)
{
    Ctx c;
    if (!device_begin(&c, h, NULL))
    {
        Signal* from = device_find_signal(c.s, signal_name(oldSignalName), WLAN);
        if (!from)
            device_fail(&c, DEVICE_ERROR_UNKNOWN_SIGNAL, "Unknown signal configuration: %s", signal_name(oldSignalName));
        else
        {
            Signal* to = create_signal(c.s, signal_name(newSignalName));
            if (to != from)
            {
                device_drop_results(to);
                device_copy_settings(to, from);
            }
        }
    }
    return device_end(&c);
}

int32_t RFmxWLAN_GetAttributeString(RFmxHandle h, const char* sel, int32_t attributeID, char** attrVal)
{
    return get_attr(h, sel, attributeID, DEVICE_STR, attrVal);
}

int32_t RFmxWLAN_GetAttributeF64(RFmxHandle h, const char* sel, int32_t attributeID, double* attrVal)
{
    return get_attr(h, sel, attributeID, DEVICE_F64, attrVal);
}

int32_t RFmxWLAN_GetAttributeI32(RFmxHandle h, const char* sel, int32_t attributeID, int32_t* attrVal)
{
    return get_attr(h, sel, attributeID, DEVICE_I32, attrVal);
}

int32_t RFmxWLAN_GetAttributeI64(RFmxHandle h, const char* sel, int32_t attributeID, int64_t* attrVal)
{
    return get_attr(h, sel, attributeID, DEVICE_I64, attrVal);
}

int32_t RFmxWLAN_SetAttributeString(RFmxHandle h, const char* sel, int32_t attributeID, const char* attrVal)
{
    return cfg(h, sel, "s", attributeID, attrVal);
}

int32_t RFmxWLAN_SetAttributeF64(RFmxHandle h, const char* sel, int32_t attributeID, double attrVal)
{
    return cfg(h, sel, "f", attributeID, attrVal);
}

int32_t RFmxWLAN_SetAttributeI32(RFmxHandle h, const char* sel, int32_t attributeID, int32_t attrVal)
{
    return cfg(h, sel, "i", attributeID, attrVal);
}

int32_t RFmxWLAN_SetAttributeI64(RFmxHandle h, const char* sel, int32_t attributeID, int64_t attrVal)
{
    return cfg(h, sel, "l", attributeID, attrVal);
}

int32_t RFmxWLAN_GetError(RFmxHandle h, int32_t* errorCode, char** errorDescription)
{
    return RFmxInstr_GetError(h, errorCode, errorDescription);
}

int32_t RFmxWLAN_GetErrorString(RFmxHandle h, int32_t errorCode, char** errorDescription)
{
    return RFmxInstr_GetErrorString(h, errorCode, errorDescription);
}

int32_t RFmxWLAN_OfdmModAccConfigureNReferenceWaveforms(RFmxHandle h, const char* sel, const double* startTime, const double* deltaTime, const ComplexSingle* data, const int32_t* numberOfSample, int32_t waveformCount)
{
    Ctx c;
    int64_t total = 0;
    if (device_begin(&c, h, sel))
        return device_end(&c);
    for (int32_t i = 0; numberOfSample && i < waveformCount; i++)
        total += numberOfSample[i] < 0 ? INT32_MAX : numberOfSample[i];
    if (waveformCount < 0 || total >= INT32_MAX)
        device_fail(&c, DEVICE_ERROR_INVALID_ARGUMENT, "Invalid reference waveforms (%d)", waveformCount);
    else if (waveformCount > 0 && (!startTime || !deltaTime || !numberOfSample || (total && !data)))
        device_fail(&c, DEVICE_ERROR_ARRAY_SIZE_MISMATCH, "%d reference waveforms but missing arrays", waveformCount);
    return device_end(&c);
}

int32_t RFmxWLAN_OFDMModAccCfg1ReferenceWaveform(RFmxHandle h, const char* sel, double startTime, double deltaTime, const ComplexSingle* data, int32_t numberOfSample)
{
    return RFmxWLAN_OfdmModAccConfigureNReferenceWaveforms(h, sel, &startTime, &deltaTime, data, &numberOfSample, 1);
}

int32_t RFmxWLAN_OFDMModAccAutoLevel(RFmxHandle h, const char* sel, double timeout)
{
    return auto_level(h, sel);
}

int32_t RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile(RFmxHandle h, const char* sel, const char* waveformFilePath, int32_t waveformIndex)
{
    Ctx c;
    if (!device_begin(&c, h, sel) && (!waveformFilePath || access(waveformFilePath, F_OK)))
        device_fail(&c, DEVICE_ERROR_FILE_NOT_FOUND, "File not found: %s", waveformFilePath ? waveformFilePath : "");
    return device_end(&c);
}

int32_t RFmxWLAN_OFDMModAccNoiseCalibrate(RFmxHandle h, const char* sel, int32_t sharedLOConnection)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        c.sig->calibrated = 1;
    return device_end(&c);
}

int32_t RFmxWLAN_OfdmModAccValidateCalibrationData(RFmxHandle h, const char* sel, int32_t* calibrationDataValid)
{
    Ctx c;
    if (!device_begin(&c, h, sel) && calibrationDataValid)
        *calibrationDataValid = c.sig->calibrated;
    return device_end(&c);
}

int32_t RFmxWLAN_OfdmModAccClearNoiseCalibrationDatabase(RFmxHandle h)
{
    Ctx c;
    if (!device_begin(&c, h, NULL))
        for (int32_t i = 0; i < c.s->nsig; i++)
            c.s->sigs[i]->calibrated = 0;
    return device_end(&c);
}

int32_t RFmxWLAN_AbortMeasurements(RFmxHandle h, const char* sel)
{
    return check(h, sel);
}

int32_t RFmxWLAN_Commit(RFmxHandle h, const char* sel)
{
    return check(h, sel);
}

int32_t RFmxWLAN_WaitForMeasurementComplete(RFmxHandle h, const char* sel, double timeout)
{
    return check(h, sel);
}

int32_t RFmxWLAN_SendSoftwareEdgeTrigger(RFmxHandle h)
{
    Ctx c;
    device_begin(&c, h, NULL);
    return device_end(&c);
}

int32_t RFmxWLAN_CheckMeasurementStatus(RFmxHandle h, const char* sel, int32_t* isDone)
{
    int32_t st = check(h, sel);
    if (!st && isDone)
        *isDone = 1;
    return st;
}

int32_t RFmxWLAN_AnalyzeIQ1Waveform(RFmxHandle h, const char* sel, const char* resultName, double t0, double dt, const ComplexSingle* rawData, int32_t numberOfSamples, int32_t reset, int64_t reserved)
{
    return analyze(h, sel, resultName, 0, 1, &t0, &dt, &numberOfSamples, rawData, reset, NULL);
}

int32_t RFmxWLAN_AnalyzeSpectrum1Waveform(RFmxHandle h, const char* sel, const char* resultName, double startFrequency, double frequencyIncrement, const float* rawData, int32_t numberOfSamples, int32_t reset, int64_t reserved)
{
    return analyze(h, sel, resultName, 1, 1, &startFrequency, &frequencyIncrement, &numberOfSamples, rawData, reset, NULL);
}

int32_t RFmxWLAN_AnalyzeIQ(RFmxHandle h, const char* sel, const char* resultName, double t0, double dt, const ComplexSingle* rawData, int32_t numberOfSamples, int32_t reset, int32_t* averagingDone)
{
    return analyze(h, sel, resultName, 0, 1, &t0, &dt, &numberOfSamples, rawData, reset, averagingDone);
}

int32_t RFmxWLAN_AnalyzeSpectrum(RFmxHandle h, const char* sel, const char* resultName, double t0, double frequencyIncrement, const float* rawData, int32_t numberOfSamples, int32_t reset, int32_t* averagingDone)
{
    return analyze(h, sel, resultName, 1, 1, &t0, &frequencyIncrement, &numberOfSamples, rawData, reset, averagingDone);
}

int32_t RFmxWLAN_AnalyzeNWaveformsIQ(RFmxHandle h, const char* sel, const char* resultName, const double* t0, const double* dt, const ComplexSingle* rawData, const int32_t* numberOfSamples, int32_t waveformCount, int32_t reset)
{
    return analyze(h, sel, resultName, 0, waveformCount, t0, dt, numberOfSamples, rawData, reset, NULL);
}

int32_t RFmxWLAN_AnalyzeNWaveformsSpectrum(RFmxHandle h, const char* sel, const char* resultName, const double* startFrequency, const double* frequencyIncrement, const float* rawData, const int32_t* numberOfSamples, int32_t spectrumCount, int32_t reset)
{
    return analyze(h, sel, resultName, 1, spectrumCount, startFrequency, frequencyIncrement, numberOfSamples, rawData, reset, NULL);
}

int32_t RFmxWLAN_Initiate(RFmxHandle h, const char* sel, const char* resultName)
{
    Ctx c;
    Wave w = { 0 };
    if (!device_begin(&c, h, sel))
    {
        simulate(c.sig, &w);
        measure(&c, resultName, 0, 1, w.t0, w.dt, w.n, w.x, 1, NULL);
    }
    device_wave_free(&w);
    return device_end(&c);
}

int32_t RFmxWLAN_AutoLevel(RFmxHandle h, const char* sel, double measurementInterval)
{
    return auto_level(h, sel);
}

int32_t RFmxWLAN_AutoDetectSignal(RFmxHandle h, const char* sel, double timeout)
{
    Ctx c;
    Wave w = { 0 };
    if (!device_begin(&c, h, sel))
        device_set(c.sig, c.key, ATTR_ChannelBandwidth, DEVICE_F64, 0, detect_bandwidth(last_record(c.sig, &w)->dt[0]), NULL, 0);
    device_wave_free(&w);
    return device_end(&c);
}

int32_t RFmxWLAN_AutoDetectSignalAnalysisOnly(RFmxHandle h, const char* sel, double t0, double dt, const ComplexSingle* rawData, int32_t numberOfSamples)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
    {
        if (dt > 0 && numberOfSamples > 0 && rawData)
            device_set(c.sig, c.key, ATTR_ChannelBandwidth, DEVICE_F64, 0, detect_bandwidth(dt), NULL, 0);
        measure(&c, NULL, 0, 1, &t0, &dt, &numberOfSamples, rawData, 1, NULL);
    }
    return device_end(&c);
}

int32_t RFmxWLAN_ClearAllNamedResults(RFmxHandle h, const char* sel)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        device_drop_results(c.sig);
    return device_end(&c);
}

int32_t RFmxWLAN_ClearNamedResult(RFmxHandle h, const char* sel)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        device_drop_result(c.sig, c.result ? c.result : "");
    return device_end(&c);
}

int32_t RFmxWLAN_GetAllNamedResultNames(RFmxHandle h, const char* sel, char** commaSeparatedList, int32_t* defaultResultExists)
{
    Ctx c;
    char* list = device_strdup("");
    if (!device_begin(&c, h, sel))
    {
        int32_t found = 0;
        for (int32_t i = 0; i < c.sig->nres; i++)
        {
            char* name = c.sig->res[i]->name;
            if (!*name)
                found = 1;
            else
            {
                char* more = device_format("%s%s%s", list, *list ? "," : "", name);
                free(list);
                list = more;
            }
        }
        if (defaultResultExists)
            *defaultResultExists = found;
    }
    if (commaSeparatedList)
        *commaSeparatedList = list;
    else
        free(list);
    return device_end(&c);
}

int32_t RFmxWLAN_ResetToDefault(RFmxHandle h, const char* sel)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        device_clear_settings(c.sig);
    return device_end(&c);
}

int32_t RFmxWLAN_ResetAttribute(RFmxHandle h, const char* sel, int32_t attributeIdentifier)
{
    Ctx c;
    if (!device_begin(&c, h, sel))
        device_remove_attr(c.sig, c.key, attributeIdentifier);
    return device_end(&c);
}

int32_t RFmxWLAN_GetChannelList(RFmxHandle h, const char* sel, int32_t wlanBand, double* centerFrequencies, double* channelBandwidths, int32_t arraySize, int32_t* actualArraySize)
{
    /* band, base (MHz), first, last, step of the channel numbers n; centre = base + 5 n MHz */
    static const int32_t ranges[][5] = { { 0, 2407, 1, 13, 1 }, { 1, 5000, 36, 64, 4 }, { 1, 5000, 100, 144, 4 }, { 1, 5000, 149, 165, 4 }, { 2, 5950, 1, 233, 4 } };
    Ctx c;
    Trace t = { 0 };
    if (device_begin(&c, h, sel))
        return device_end(&c);
    if (wlanBand < 0 || wlanBand > 2)
        device_fail(&c, DEVICE_ERROR_INVALID_ARGUMENT, "Unknown WLAN band: %d", wlanBand);
    else
    {
        trace_alloc(&t, 64, 2);
        t.n = 0;
        for (int i = 0; i < 5; i++)
            for (int32_t ch = ranges[i][2]; ranges[i][0] == wlanBand && ch <= ranges[i][3]; ch += ranges[i][4], t.n++)
            {
                t.col[0][t.n] = (ranges[i][1] + 5.0 * ch) * 1e6;
                t.col[1][t.n] = 20e6;
            }
        give(&c, &t, arraySize, actualArraySize, "dd", (void* const[]){ centerFrequencies, channelBandwidths });
    }
    trace_free(&t);
    return device_end(&c);
}

int32_t RFmxWLAN_CfgDigitalEdgeTrigger(RFmxHandle h, const char* sel, const char* digitalEdgeTriggerSource, int32_t digitalEdgeTriggerEdge, double triggerDelay, int32_t enableTrigger)
{
    return cfg(h, sel, "isif", ATTR_TriggerType, enableTrigger ? 1 : 0, ATTR_DigitalEdgeTriggerSource, digitalEdgeTriggerSource,
        ATTR_DigitalEdgeTriggerEdge, digitalEdgeTriggerEdge, ATTR_TriggerDelay, triggerDelay);
}

int32_t RFmxWLAN_CfgIQPowerEdgeTrigger(RFmxHandle h, const char* sel, const char* iqPowerEdgeTriggerSource, int32_t iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int32_t triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int32_t iqPowerEdgeTriggerLevelType, int32_t enableTrigger)
{
    return cfg(h, sel, "isiffifi", ATTR_TriggerType, enableTrigger ? 2 : 0, ATTR_IQPowerEdgeTriggerSource, iqPowerEdgeTriggerSource,
        ATTR_IQPowerEdgeTriggerSlope, iqPowerEdgeTriggerSlope, ATTR_IQPowerEdgeTriggerLevel, iqPowerEdgeTriggerLevel, ATTR_TriggerDelay, triggerDelay,
        ATTR_TriggerMinimumQuietTimeMode, triggerMinimumQuietTimeMode, ATTR_TriggerMinimumQuietTimeDuration, triggerMinimumQuietTimeDuration,
        ATTR_IQPowerEdgeTriggerLevelType, iqPowerEdgeTriggerLevelType);
}

int32_t RFmxWLAN_CfgSoftwareEdgeTrigger(RFmxHandle h, const char* sel, double triggerDelay, int32_t enableTrigger)
{
    return cfg(h, sel, "if", ATTR_TriggerType, enableTrigger ? 3 : 0, ATTR_TriggerDelay, triggerDelay);
}

int32_t RFmxWLAN_DisableTrigger(RFmxHandle h, const char* sel)
{
    return cfg(h, sel, "i", ATTR_TriggerType, 0);
}

int32_t RFmxWLAN_SelectMeasurements(RFmxHandle h, const char* sel, int32_t measurement, int32_t enableAllTraces)
{
    return cfg(h, sel, "ii", ATTR_SelectedMeasurements, measurement, ATTR_AllTracesEnabled, enableAllTraces);
}

int32_t RFmxWLAN_ConfigureSelectedPortsMultiple(RFmxHandle h, const char* sel, const char* selectedPorts)
{
    return cfg(h, sel, "s", ATTR_SelectedPorts, selectedPorts);
}

int32_t RFmxWLAN_TXPCfgAveraging(RFmxHandle h, const char* sel, int32_t averagingEnabled, int32_t averagingCount)
{
    return cfg(h, sel, "ii", ATTR_TxpAveragingEnabled, averagingEnabled, ATTR_TxpAveragingCount, averagingCount);
}

int32_t RFmxWLAN_TXPCfgBurstDetectionEnabled(RFmxHandle h, const char* sel, int32_t burstDetectionEnabled)
{
    return cfg(h, sel, "i", ATTR_TxpBurstDetectionEnabled, burstDetectionEnabled);
}

int32_t RFmxWLAN_TXPCfgMaximumMeasurementInterval(RFmxHandle h, const char* sel, double maximumMeasurementInterval)
{
    return cfg(h, sel, "f", ATTR_TxpMaximumMeasurementInterval, maximumMeasurementInterval);
}

int32_t RFmxWLAN_DSSSModAccCfgAcquisitionLength(RFmxHandle h, const char* sel, int32_t acquisitionLengthMode, double acquisitionLength)
{
    return cfg(h, sel, "if", ATTR_DsssModAccAcquisitionLengthMode, acquisitionLengthMode, ATTR_DsssModAccAcquisitionLength, acquisitionLength);
}

int32_t RFmxWLAN_DSSSModAccCfgAveraging(RFmxHandle h, const char* sel, int32_t averagingEnabled, int32_t averagingCount)
{
    return cfg(h, sel, "ii", ATTR_DsssModAccAveragingEnabled, averagingEnabled, ATTR_DsssModAccAveragingCount, averagingCount);
}

int32_t RFmxWLAN_DSSSModAccCfgEVMUnit(RFmxHandle h, const char* sel, int32_t evmUnit)
{
    return cfg(h, sel, "i", ATTR_DsssModAccEvmUnit, evmUnit);
}

int32_t RFmxWLAN_DSSSModAccCfgMeasurementLength(RFmxHandle h, const char* sel, int32_t measurementOffset, int32_t maximumMeasurementLength)
{
    return cfg(h, sel, "ii", ATTR_DsssModAccMeasurementOffset, measurementOffset, ATTR_DsssModAccMaximumMeasurementLength, maximumMeasurementLength);
}

int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray(RFmxHandle h, const char* sel, const double* startTime, const double* stopTime, int32_t arraySize)
{
    return cfg_array(h, sel, SEL_OFFSET, ATTR_DsssModAccPowerNumberOfCustomGates, arraySize, "ff",
        ATTR_DsssModAccPowerCustomGateStartTime, startTime, ATTR_DsssModAccPowerCustomGateStopTime, stopTime);
}

int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled(RFmxHandle h, const char* sel, int32_t powerMeasurementEnabled)
{
    return cfg(h, sel, "i", ATTR_DsssModAccPowerMeasurementEnabled, powerMeasurementEnabled);
}

int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates(RFmxHandle h, const char* sel, int32_t numberOfCustomGates)
{
    return cfg(h, sel, "i", ATTR_DsssModAccPowerNumberOfCustomGates, numberOfCustomGates);
}

int32_t RFmxWLAN_PowerRampCfgAcquisitionLength(RFmxHandle h, const char* sel, double acquisitionLength)
{
    return cfg(h, sel, "f", ATTR_PowerRampAcquisitionLength, acquisitionLength);
}

int32_t RFmxWLAN_PowerRampCfgAveraging(RFmxHandle h, const char* sel, int32_t averagingEnabled, int32_t averagingCount)
{
    return cfg(h, sel, "ii", ATTR_PowerRampAveragingEnabled, averagingEnabled, ATTR_PowerRampAveragingCount, averagingCount);
}

int32_t RFmxWLAN_OFDMModAccCfgAcquisitionLength(RFmxHandle h, const char* sel, int32_t acquisitionLengthMode, double acquisitionLength)
{
    return cfg(h, sel, "if", ATTR_OfdmModAccAcquisitionLengthMode, acquisitionLengthMode, ATTR_OfdmModAccAcquisitionLength, acquisitionLength);
}

int32_t RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled(RFmxHandle h, const char* sel, int32_t amplitudeTrackingEnabled)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccAmplitudeTrackingEnabled, amplitudeTrackingEnabled);
}

int32_t RFmxWLAN_OFDMModAccCfgAveraging(RFmxHandle h, const char* sel, int32_t averagingEnabled, int32_t averagingCount)
{
    return cfg(h, sel, "ii", ATTR_OfdmModAccAveragingEnabled, averagingEnabled, ATTR_OfdmModAccAveragingCount, averagingCount);
}

int32_t RFmxWLAN_OFDMModAccCfgChannelEstimationType(RFmxHandle h, const char* sel, int32_t channelEstimationType)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccChannelEstimationType, channelEstimationType);
}

int32_t RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled(RFmxHandle h, const char* sel, int32_t commonClockSourceEnabled)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccCommonClockSourceEnabled, commonClockSourceEnabled);
}

int32_t RFmxWLAN_OFDMModAccCfgEVMUnit(RFmxHandle h, const char* sel, int32_t evmUnit)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccEvmUnit, evmUnit);
}

int32_t RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod(RFmxHandle h, const char* sel, int32_t frequencyErrorEstimationMethod)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccFrequencyErrorEstimationMethod, frequencyErrorEstimationMethod);
}

int32_t RFmxWLAN_OFDMModAccCfgMeasurementLength(RFmxHandle h, const char* sel, int32_t measurementOffset, int32_t maximumMeasurementLength)
{
    return cfg(h, sel, "ii", ATTR_OfdmModAccMeasurementOffset, measurementOffset, ATTR_OfdmModAccMaximumMeasurementLength, maximumMeasurementLength);
}

int32_t RFmxWLAN_OFDMModAccCfgMeasurementMode(RFmxHandle h, const char* sel, int32_t measurementMode)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccMeasurementMode, measurementMode);
}

int32_t RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled(RFmxHandle h, const char* sel, int32_t noiseCompensationEnabled)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccNoiseCompensationEnabled, noiseCompensationEnabled);
}

int32_t RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM(RFmxHandle h, const char* sel, int32_t optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
{
    return cfg(h, sel, "if", ATTR_OfdmModAccOptimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmEnabled,
        ATTR_OfdmModAccOptimizeDynamicRangeForEvmMargin, optimizeDynamicRangeForEvmMargin);
}

int32_t RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled(RFmxHandle h, const char* sel, int32_t phaseTrackingEnabled)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccPhaseTrackingEnabled, phaseTrackingEnabled);
}

int32_t RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled(RFmxHandle h, const char* sel, int32_t symbolClockErrorCorrectionEnabled)
{
    return cfg(h, sel, "i", ATTR_OfdmModAccSymbolClockErrorCorrectionEnabled, symbolClockErrorCorrectionEnabled);
}

int32_t RFmxWLAN_SEMCfgAveraging(RFmxHandle h, const char* sel, int32_t averagingEnabled, int32_t averagingCount, int32_t averagingType)
{
    return cfg(h, sel, "iii", ATTR_SemAveragingEnabled, averagingEnabled, ATTR_SemAveragingCount, averagingCount, ATTR_SemAveragingType, averagingType);
}

int32_t RFmxWLAN_SEMCfgMaskType(RFmxHandle h, const char* sel, int32_t maskType)
{
    return cfg(h, sel, "i", ATTR_SemMaskType, maskType);
}

int32_t RFmxWLAN_SEMCfgNumberOfOffsets(RFmxHandle h, const char* sel, int32_t numberOfOffsets)
{
    return cfg(h, sel, "i", ATTR_SemNumberOfOffsets, numberOfOffsets);
}

int32_t RFmxWLAN_SEMCfgOffsetFrequencyArray(RFmxHandle h, const char* sel, const double* offsetStartFrequency, const double* offsetStopFrequency, const int32_t* offsetSideband, int32_t arraySize)
{
    return cfg_array(h, sel, SEL_OFFSET, ATTR_SemNumberOfOffsets, arraySize, "ffi", ATTR_SemOffsetStartFrequency, offsetStartFrequency,
        ATTR_SemOffsetStopFrequency, offsetStopFrequency, ATTR_SemOffsetSideband, offsetSideband);
}

int32_t RFmxWLAN_SEMCfgOffsetRelativeLimitArray(RFmxHandle h, const char* sel, const double* relativeLimitStart, const double* relativeLimitStop, int32_t arraySize)
{
    return cfg_array(h, sel, SEL_OFFSET, 0, arraySize, "ff", ATTR_SemOffsetRelativeLimitStart, relativeLimitStart,
        ATTR_SemOffsetRelativeLimitStop, relativeLimitStop);
}

int32_t RFmxWLAN_SEMCfgSpan(RFmxHandle h, const char* sel, int32_t spanAuto, double span)
{
    return cfg(h, sel, "if", ATTR_SemSpanAuto, spanAuto, ATTR_SemSpan, span);
}

int32_t RFmxWLAN_SEMCfgSweepTime(RFmxHandle h, const char* sel, int32_t sweepTimeAuto, double sweepTimeInterval)
{
    return cfg(h, sel, "if", ATTR_SemSweepTimeAuto, sweepTimeAuto, ATTR_SemSweepTimeInterval, sweepTimeInterval);
}

int32_t RFmxWLAN_CfgChannelBandwidth(RFmxHandle h, const char* sel, double channelBandwidth)
{
    return cfg(h, sel, "f", ATTR_ChannelBandwidth, channelBandwidth);
}

int32_t RFmxWLAN_CfgExternalAttenuation(RFmxHandle h, const char* sel, double externalAttenuation)
{
    return cfg(h, sel, "f", ATTR_ExternalAttenuation, externalAttenuation);
}

int32_t RFmxWLAN_CfgFrequencyArray(RFmxHandle h, const char* sel, const double* centerFrequency, int32_t arraySize)
{
    return cfg_array(h, sel, SEL_SEGMENT, ATTR_NumberOfFrequencySegments, arraySize, "f", ATTR_CenterFrequency, centerFrequency);
}

int32_t RFmxWLAN_CfgFrequency(RFmxHandle h, const char* sel, double centerFrequency)
{
    return cfg(h, sel, "f", ATTR_CenterFrequency, centerFrequency);
}

int32_t RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains(RFmxHandle h, const char* sel, int32_t numberOfFrequencySegments, int32_t numberOfReceiveChains)
{
    return cfg(h, sel, "ii", ATTR_NumberOfFrequencySegments, numberOfFrequencySegments, ATTR_NumberOfReceiveChains, numberOfReceiveChains);
}

int32_t RFmxWLAN_CfgReferenceLevelUnits(RFmxHandle h, const char* sel, int32_t referenceLevelUnits)
{
    return cfg(h, sel, "i", ATTR_ReferenceLevelUnits, referenceLevelUnits);
}

int32_t RFmxWLAN_CfgReferenceLevel(RFmxHandle h, const char* sel, double referenceLevel)
{
    return cfg(h, sel, "f", ATTR_ReferenceLevel, referenceLevel);
}

int32_t RFmxWLAN_CfgStandard(RFmxHandle h, const char* sel, int32_t standard)
{
    return cfg(h, sel, "i", ATTR_Standard, standard);
}
