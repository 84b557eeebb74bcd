/*
 * Stand-in of the native library (see standin.h): frequency response (FRF) and jitter analysis.
 * Not the real product. These are a licensed feature, and the stand-in holds no licence and
 * grants none: every entry point answers the licence error, with no signal processing, and
 * acsc_RegisterFRFUser refuses every key. Nothing here (key, flag or setting) lets them pass.
 */
#include "standin.h"
#include <stddef.h>

/* Refuses a call: the licence code goes to the last error and to the call's error out
 * parameter (where it has one), which the library reads as the code of the failure. */
static int refuse(int *error_line)
{
    if (error_line)
        *error_line = E_LICENSE_FRF;
    return fail(E_LICENSE_FRF);
}

/* Clears a native output address: a refused call hands no output back. */
static int refuse_output(void **output, int *error_line)
{
    if (output)
        *output = NULL;
    return refuse(error_line);
}

/* Records (FRF_INPUT, SERVO_PARAMETERS, FRD_Struct, ...) are passed as the C# structs lay them
 * out; a refused call reads none of them. */

EXPORT int acsc_FRF_Measure(intptr_t handle, const void *input, void **output, int *error_line)
{
    (void)handle; (void)input;
    return refuse_output(output, error_line);
}

EXPORT int acsc_FRF_CrossCouplingMeasure(intptr_t handle, const void *input, void **output,
                                         int *error_line)
{
    (void)handle; (void)input;
    return refuse_output(output, error_line);
}

EXPORT int acsc_FRF_InitInput(void *input, int *error_line)
{
    (void)input;
    return refuse(error_line);
}

EXPORT int acsc_FRF_CalculateMeasurementDuration(const void *parameters, double *duration,
                                                 int *error_line)
{
    (void)parameters; (void)duration;
    return refuse(error_line);
}

EXPORT int acsc_FFT(const double *signal, double *magnitude, double *phase, int nfft,
                    int *error_line)
{
    (void)signal; (void)magnitude; (void)phase; (void)nfft;
    return refuse(error_line);
}

EXPORT int acsc_JitterAnalysis(const void *input, void **output, int *error_line)
{
    (void)input;
    return refuse_output(output, error_line);
}

EXPORT int acsc_RegisterFRFUser(const unsigned char *license, int *error_line)
{
    (void)license;
    return refuse(error_line);
}

EXPORT int acsc_UnRegisterFRFUser(void)
{
    return refuse(NULL);
}

EXPORT int acsc_FRF_CalculateClosedLoopFRD(const void *servo_parameters, const void *input_frd,
                                           int loop_type, void **output_frd, int *error_line)
{
    (void)servo_parameters; (void)input_frd; (void)loop_type;
    return refuse_output(output_frd, error_line);
}

EXPORT int acsc_FRF_CalculateOpenLoopFRD(const void *servo_parameters, const void *input_frd,
                                         int loop_type, void **output_frd, int *error_line)
{
    (void)servo_parameters; (void)input_frd; (void)loop_type;
    return refuse_output(output_frd, error_line);
}

EXPORT int acsc_FRF_ReadServoParameters(intptr_t handle, int axis, void *servo_parameters,
                                        int *error_line)
{
    (void)handle; (void)axis; (void)servo_parameters;
    return refuse(error_line);
}

EXPORT int acsc_FRF_Stop(intptr_t handle, int axis, int *error_line)
{
    (void)handle; (void)axis;
    return refuse(error_line);
}

EXPORT int acsc_FRF_CalculateLoopDataFRD(const void *data, void **output_frd, int *error_line)
{
    (void)data;
    return refuse_output(output_frd, error_line);
}

EXPORT int acsc_FRF_CalculateSLVRAT(const void *data, double *slvrat, int *error_line)
{
    (void)data; (void)slvrat;
    return refuse(error_line);
}
