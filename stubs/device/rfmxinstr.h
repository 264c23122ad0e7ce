/* Stand-in for the instrument driver: the instrument-session entry points of libniRFmxInstr.so,
 * which holds the one state that libniRFmxWLAN.so works on (sessions by resource name, signals
 * with their personality, attributes, results and errors). It stands in for a plain instrument
 * with no hardware. */
#ifndef RFMXINSTR_H
#define RFMXINSTR_H

#include <stdint.h>

#define DEVICE_EXPORT __attribute__((visibility("default")))

/* A session handle; 0 is the null handle, which has an error slot of its own. */
typedef intptr_t RFmxHandle;

typedef struct
{
    float real;
    float imaginary;
} ComplexSingle;

/* The stand-in's own error codes; RFmxInstr_GetErrorString and RFmxWLAN_GetErrorString know each. */
#define DEVICE_ERROR_INVALID_SESSION (-380100)
#define DEVICE_ERROR_UNKNOWN_SIGNAL (-380101)
#define DEVICE_ERROR_BAD_SELECTOR (-380102)
#define DEVICE_ERROR_NOTHING_MEASURED (-380103)
#define DEVICE_ERROR_ARRAY_SIZE_MISMATCH (-380104)
#define DEVICE_ERROR_FILE_NOT_FOUND (-380105)
#define DEVICE_ERROR_INVALID_ARGUMENT (-380106)

/* The personality of WLAN signals, and the id CreateDefaultSignalConfiguration takes for it
 * (log2(512) + 1). */
#define DEVICE_PERSONALITY_WLAN 512

/* Opens the session of a resource, or returns the open one (isNewSession 0). */
DEVICE_EXPORT int32_t RFmxInstr_Initialize(const char* resourceName, const char* optionString, RFmxHandle* handleOut, int32_t* isNewSession);
DEVICE_EXPORT int32_t RFmxInstr_Close(RFmxHandle instrumentHandle, int32_t forceDestroy);
DEVICE_EXPORT int32_t RFmxInstr_CheckIfSignalConfigurationExists(RFmxHandle instrumentHandle, const char* signalName, int32_t* signalConfigurationExists, int32_t* personality);
DEVICE_EXPORT int32_t RFmxInstr_CreateDefaultSignalConfiguration(RFmxHandle instrumentHandle, const char* signalName, int32_t personalityId);
DEVICE_EXPORT int32_t RFmxInstr_GetError(RFmxHandle instrumentHandle, int32_t* errorCode, char** errorDescription);
DEVICE_EXPORT int32_t RFmxInstr_GetErrorString(RFmxHandle instrumentHandle, int32_t errorCode, char** errorDescription);

#endif
