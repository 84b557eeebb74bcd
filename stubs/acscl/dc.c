/*
 * Stand-in of the native library (see standin.h): data collection. A collection samples the
 * named variables from the controller's state into a declared array: one row a variable (a
 * one-dimensional array takes one variable), as many samples as the array holds or the call
 * asks. Nothing moves while a call runs, so every sample holds the value of the call's moment.
 * A collection then ends; a cyclic one runs until StopCollect. Each servo processor serves the
 * axis of its number; its collection samples the axis variables behind its addresses.
 * Not the real product.
 */
#include "standin.h"
#include <ctype.h>
#include <stdio.h>
#include <string.h>

/* Codes of this area (1180-1199). */
#define E_DC_STANDARD_TARGET 1180   /* a standard variable as the collection's target */
#define E_DC_RUNNING         1181   /* a collection already runs on that object */
#define E_DC_BAD_SP          1182   /* servo processor outside the controller's */
#define E_DC_SP_ADDRESS      1183   /* no servo-processor variable at the address */

/* Collection flags (DataCollectionFlags, ServoProcessorDataCollectionFlags). */
#define DCF_CYCLIC      0x2
#define SPDCF_REAL_TYPE 0x1
/* Objects of a collection that names no axis (Axis values). */
#define AXIS_NONE   (-1)
#define AXIS_SYSTEM (-3)
#define SP_ALL      (-2)

#define DC_SP_COUNT CFG_AXES        /* one servo processor per axis */
#define DC_MAX_VARS 16
/* The variables a servo processor holds, one word each from DC_SP_BASE in this order. */
#define DC_SP_BASE  0x100
static const char *const sp_vars[] = { "RPOS", "FPOS", "RVEL", "FVEL" };
#define DC_SP_VARS (int)(sizeof sp_vars / sizeof sp_vars[0])

/* Per controller, whether a collection runs: the system one, then one per axis. */
static int dc_running[CFG_MAX_CONTROLLERS][CFG_AXES + 1];

static void dc_reset(controller_t *c)
{
    memset(dc_running[ctrl_index(c)], 0, sizeof dc_running[0]);
}

__attribute__((constructor)) static void register_dc(void)
{
    on_controller_reset(dc_reset);
    register_error_text(E_DC_STANDARD_TARGET, "A standard variable cannot receive a collection");
    register_error_text(E_DC_RUNNING, "A data collection is already running");
    register_error_text(E_DC_BAD_SP, "Invalid servo processor number");
    register_error_text(E_DC_SP_ADDRESS, "No servo processor variable at that address");
}

/* The state of the collection of an axis, or of the system one (no axis). */
static int *dc_slot(controller_t *c, int axis)
{
    if (axis == AXIS_NONE || axis == AXIS_SYSTEM)
        return &dc_running[ctrl_index(c)][0];
    if (!check_axis(axis))
        return NULL;
    return &dc_running[ctrl_index(c)][axis + 1];
}

/* The target: a declared array. */
static var_t *dc_target(controller_t *c, const char *array)
{
    if (!array || !*array)
        return fail(E_EMPTYNAMEVAR), NULL;
    var_t *v = find_var(c, array, -1);
    if (!v)
        return fail(find_stdvar(array) ? E_DC_STANDARD_TARGET : E_UNDEFINED_VAR), NULL;
    if (!v->d1)
        return fail(E_NOT_ARRAY), NULL;
    return v;
}

/* Samples each variable of the list ("NAME", "NAME(i)", "NAME(i)(j)", separated by commas or
 * spaces). Returns the count, or -1 with the last error. */
static int dc_sample(controller_t *c, const char *vars, double *values)
{
    int n = 0;
    const char *p = vars ? vars : "";
    for (;;) {
        while (*p == ',' || isspace((unsigned char)*p))
            p++;
        if (!*p)
            break;
        const char *start = p;
        if (!isalpha((unsigned char)*p) && *p != '_')
            return fail(E_SYNTAX), -1;
        while (isalnum((unsigned char)*p) || *p == '_')
            p++;
        for (;;) {
            const char *q = p;
            while (isspace((unsigned char)*q))
                q++;
            if (*q != '(')
                break;
            int depth = 0;
            for (p = q; *p; p++)
                if (*p == '(')
                    depth++;
                else if (*p == ')' && --depth == 0) {
                    p++;
                    break;
                }
            if (depth)
                return fail(E_SYNTAX), -1;
        }
        if (n == DC_MAX_VARS)
            return fail(E_INVALIDPARAMETERS), -1;
        char item[256];
        snprintf(item, sizeof item, "%.*s", (int)(p - start), start);
        if (!interp_eval(c, -1, item, &values[n++]))
            return -1;
    }
    if (!n)
        return fail(E_INVALIDPARAMETERS), -1;
    return n;
}

/* Fills n rows of the target with n_sample samples (fewer when the array holds fewer). Returns
 * the samples written, or 0 with the last error. */
static int dc_fill(var_t *t, const double *values, int n, int n_sample)
{
    int rows = t->d2 ? t->d1 : 1, cols = t->d2 ? t->d2 : t->d1;
    if (n > rows)
        return fail(E_ARRAY_TOO_SHORT);
    int samples = n_sample < cols ? n_sample : cols;
    for (int r = 0; r < n; r++)
        for (int k = 0; k < samples; k++)
            t->v[r * cols + k] = t->is_real ? values[r] : (double)(int)values[r];
    return samples;
}

static int collect(intptr_t handle, int flags, int axis, const char *array, int n_sample,
                   double period, const char *vars, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int *running = dc_slot(c, axis), n, r = 0;
    var_t *t;
    double values[DC_MAX_VARS];
    if (running && *running)
        fail(E_DC_RUNNING);
    else if (running && (n_sample <= 0 || period <= 0))
        fail(E_INVALIDPARAMETERS);
    else if (running && (t = dc_target(c, array)) && (n = dc_sample(c, vars, values)) > 0 &&
             (r = dc_fill(t, values, n, n_sample)) > 0)
        *running = (flags & DCF_CYCLIC) != 0;
    r = r > 0;
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_CollectB(intptr_t handle, int flags, const char *array, int n_sample, int period,
                         const char *vars, WAITBLOCK *wb)
{
    return collect(handle, flags, AXIS_SYSTEM, array, n_sample, period, vars, wb);
}

EXPORT int acsc_DataCollection(intptr_t handle, int flags, int axis, const char *array,
                               int n_sample, int period, const char *vars, WAITBLOCK *wb)
{
    return collect(handle, flags, axis, array, n_sample, period, vars, wb);
}

EXPORT int acsc_DataCollectionExt(intptr_t handle, int flags, int axis, const char *array,
                                  int n_sample, double period, const char *vars, WAITBLOCK *wb)
{
    return collect(handle, flags, axis, array, n_sample, period, vars, wb);
}

/* Ends every running collection. */
EXPORT int acsc_StopCollect(intptr_t handle, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    for (int i = 0; i <= CFG_AXES; i++)
        dc_running[ctrl_index(c)][i] = 0;
    return wb ? wb_void(wb, 1) : ok();
}

/* Nothing changes while the caller waits: a collection still running (cyclic) times out. */
EXPORT int acsc_WaitCollectEndExt(intptr_t handle, int timeout, int axis)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int *running = dc_slot(c, axis);
    if (!running)
        return 0;
    return *running ? fail(E_TIMEOUT) : ok();
}

/* ---- Servo processors ------------------------------------------------------------------- */

static int check_sp(int sp)
{
    return sp >= 0 && sp < DC_SP_COUNT ? ok() : fail(E_DC_BAD_SP);
}

EXPORT int acsc_GetSPAddress(intptr_t handle, int flags, int sp, const char *name,
                             double *address, WAITBLOCK *wb)
{
    (void)flags;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int k = 0, r = check_sp(sp);
    if (r && (!name || !*name))
        r = fail(E_EMPTYNAMEVAR);
    while (r && k < DC_SP_VARS && !streq_nocase(sp_vars[k], name))
        k++;
    if (r && k == DC_SP_VARS)
        r = fail(E_UNDEFINED_VAR);
    if (r && address)
        *address = DC_SP_BASE + k;
    return wb ? wb_real(wb, r, DC_SP_BASE + k) : r;
}

/* A collection of up to four addresses; a slot of 0 or less is unused. Its samples are integers
 * unless the flags ask for reals, and the target's type must agree. It ends at once. */
EXPORT int acsc_SPDataCollectionStart(intptr_t handle, int flags, const char *array, int n_sample,
                                      double period, int sp, int a1, int a2, int a3, int a4,
                                      WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int addresses[4] = { a1, a2, a3, a4 }, n = 0, r = check_sp(sp);
    double values[4];
    var_t *t = r ? dc_target(c, array) : NULL;
    r = t != NULL;
    if (r && (n_sample <= 0 || period <= 0))
        r = fail(E_INVALIDPARAMETERS);
    if (r && t->is_real != ((flags & SPDCF_REAL_TYPE) != 0))
        r = fail(E_TYPE_MISMATCH);
    for (int i = 0; r && i < 4; i++) {
        if (addresses[i] <= 0)
            continue;
        int k = addresses[i] - DC_SP_BASE;
        if (k < 0 || k >= DC_SP_VARS)
            r = fail(E_DC_SP_ADDRESS);
        else
            r = var_get(c, -1, sp_vars[k], sp, -1, &values[n++], NULL);
    }
    if (r && !n)
        r = fail(E_INVALIDPARAMETERS);
    if (r)
        r = dc_fill(t, values, n, n_sample) > 0;
    return wb ? wb_void(wb, r) : r;
}

/* Servo-processor collections end at once: stopping and waiting only check the processor. */
EXPORT int acsc_SPDataCollectionStop(intptr_t handle, int sp, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    int r = sp == SP_ALL || check_sp(sp);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_WaitSPDataCollectionEnd(intptr_t handle, int timeout, int sp)
{
    (void)timeout;
    if (!ctrl(handle))
        return 0;
    return check_sp(sp);
}
