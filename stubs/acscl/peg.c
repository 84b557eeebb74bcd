/*
 * Stand-in of the native library (see standin.h): position event generation (PEG). Each axis
 * keeps its PEG: the positions it fires at (incremental or from arrays), the pulse width,
 * error-map axes, timer, the engine, outputs, fast inputs and pins assigned to it, and its
 * state. A configuration of the NT forms is ready once StartPegNT starts it; the older forms
 * start as they are configured. Stopping clears the axis's PEG. Not the real product.
 */
#include "standin.h"
#include <math.h>
#include <stdio.h>
#include <string.h>

/* Codes of this area (1180-1199). */
#define E_PEG_NOT_CONFIGURED 1190   /* no PEG configured on the axis */

#define PEG_OUTPUTS 4               /* outputs and fast inputs an axis's PEG can route */
#define PEG_INPUTS  4

/* What each configuring call sets anew. */
typedef struct {
    int configured, started, flags;
    double width;
    int points;                                 /* positions the PEG fires at */
    double first, interval, last;               /* incremental */
    char point_array[64], state_array[64];      /* random: arrays and the elements used */
    int mode, first_index, last_index;
    int err_axis[2], err_map_max;               /* error-map axes, -1 when none */
    double err_coord[2], min_dir_distance;
    int tb_number;
    double tb_period;
} peg_config_t;

typedef struct {
    peg_config_t cfg;
    int engine, gp_outputs, assign_flags;       /* AssignPegNT(V2) */
    int outputs[PEG_OUTPUTS], fast_inputs[PEG_INPUTS];
    unsigned pins;                              /* AssignPins */
} peg_t;

static peg_t peg_table[CFG_MAX_CONTROLLERS][CFG_AXES];

static void peg_reset(controller_t *c)
{
    memset(peg_table[ctrl_index(c)], 0, sizeof peg_table[0]);
}

__attribute__((constructor)) static void register_peg(void)
{
    on_controller_reset(peg_reset);
    register_error_text(E_PEG_NOT_CONFIGURED, "No PEG is configured on the axis");
}

/* The PEG of an open controller's axis, or NULL with the last error. */
static peg_t *peg_of(intptr_t handle, int axis, controller_t **out)
{
    controller_t *c = ctrl(handle);
    if (!c || !check_axis(axis))
        return NULL;
    if (out)
        *out = c;
    return &peg_table[ctrl_index(c)][axis];
}

static int done(WAITBLOCK *wb, int r)
{
    return wb ? wb_void(wb, r) : r;
}

/* ---- Configuration ---------------------------------------------------------------------- */

static void config_init(peg_config_t *k, int flags, double width, int tb_number,
                        double tb_period, int start)
{
    memset(k, 0, sizeof *k);
    k->configured = 1;
    k->started = start;
    k->flags = flags;
    k->width = width;
    k->err_axis[0] = k->err_axis[1] = -1;
    k->tb_number = tb_number;
    k->tb_period = tb_period;
}

/* Positions from first to last by interval. */
static int config_inc(peg_config_t *k, double first, double interval, double last)
{
    if (k->width <= 0 || interval == 0 || (last - first) / interval < 0)
        return fail(E_BAD_VALUE);
    k->first = first;
    k->interval = interval;
    k->last = last;
    k->points = (int)floor((last - first) / interval + 1e-9) + 1;
    return ok();
}

/* A one-dimensional array of the controller; its length in *n. */
static int peg_array(controller_t *c, const char *name, int *n)
{
    int d1, d2, is_real;
    if (!var_shape(c, -1, name, &d1, &d2, &is_real))
        return 0;
    if (!d1 || d2)
        return fail(E_NOT_ARRAY);
    *n = d1;
    return ok();
}

/* The positions of points[first..last] (the whole array when both are -1), with the output
 * states in the same elements of states (none when states names nothing). */
static int config_random(controller_t *c, peg_config_t *k, int mode, int first, int last,
                         const char *points, const char *states)
{
    int n_points, n_states;
    if (k->width <= 0)
        return fail(E_BAD_VALUE);
    if (!peg_array(c, points, &n_points))
        return 0;
    if (first == -1 && last == -1) {
        first = 0;
        last = n_points - 1;
    }
    if (first < 0 || last < first || last >= n_points)
        return fail(E_INDEX_RANGE);
    if (states && *states) {
        if (!peg_array(c, states, &n_states))
            return 0;
        if (last >= n_states)
            return fail(E_ARRAY_TOO_SHORT);
    }
    k->mode = mode;
    k->first_index = first;
    k->last_index = last;
    k->points = last - first + 1;
    snprintf(k->point_array, sizeof k->point_array, "%s", points);
    snprintf(k->state_array, sizeof k->state_array, "%s", states ? states : "");
    return ok();
}

/* The error map of the V2 forms: each axis -1 (none) or an axis of the controller. */
static int config_err_map(peg_config_t *k, int axis1, double coord1, int axis2, double coord2,
                          int max_size, double min_dir)
{
    if ((axis1 != -1 && !check_axis(axis1)) || (axis2 != -1 && !check_axis(axis2)))
        return 0;
    if (max_size < 0 || min_dir < 0)
        return fail(E_BAD_VALUE);
    k->err_axis[0] = axis1;
    k->err_axis[1] = axis2;
    k->err_coord[0] = coord1;
    k->err_coord[1] = coord2;
    k->err_map_max = max_size;
    k->min_dir_distance = min_dir;
    return ok();
}

/* The incremental forms: NT ones wait for StartPegNT, the others start at once. */
static int peg_inc(intptr_t handle, int flags, int axis, double width, double first,
                   double interval, double last, int tb_number, double tb_period, int start,
                   const int *err_axes, const double *err_values, int err_max, WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    peg_config_t k;
    config_init(&k, flags, width, tb_number, tb_period, start);
    int r = p && config_inc(&k, first, interval, last) &&
            (!err_axes || config_err_map(&k, err_axes[0], err_values[0], err_axes[1],
                                         err_values[1], err_max, err_values[2]));
    if (r)
        p->cfg = k;
    return done(wb, r);
}

static int peg_random(intptr_t handle, int flags, int axis, double width, int mode, int first,
                      int last, const char *points, const char *states, int tb_number,
                      double tb_period, int start, const int *err_axes, const double *err_values,
                      WAITBLOCK *wb)
{
    controller_t *c;
    peg_t *p = peg_of(handle, axis, &c);
    peg_config_t k;
    config_init(&k, flags, width, tb_number, tb_period, start);
    int r = p && config_random(c, &k, mode, first, last, points, states) &&
            (!err_axes || config_err_map(&k, err_axes[0], err_values[0], err_axes[1],
                                         err_values[1], 0, err_values[2]));
    if (r)
        p->cfg = k;
    return done(wb, r);
}

EXPORT int acsc_PegIncNT(intptr_t handle, int flags, int axis, double width, double first,
                         double interval, double last, int tb_number, double tb_period,
                         WAITBLOCK *wb)
{
    return peg_inc(handle, flags, axis, width, first, interval, last, tb_number, tb_period, 0,
                   NULL, NULL, 0, wb);
}

EXPORT int acsc_PegIncNTV2(intptr_t handle, int flags, int axis, double width, double first,
                           double interval, double last, int err_axis1, double coord1,
                           int err_axis2, double coord2, int err_max, double min_dir,
                           int tb_number, double tb_period, WAITBLOCK *wb)
{
    int axes[2] = { err_axis1, err_axis2 };
    double values[3] = { coord1, coord2, min_dir };
    return peg_inc(handle, flags, axis, width, first, interval, last, tb_number, tb_period, 0,
                   axes, values, err_max, wb);
}

EXPORT int acsc_PegInc(intptr_t handle, int flags, int axis, double width, double first,
                       double interval, double last, int tb_number, double tb_period,
                       WAITBLOCK *wb)
{
    return peg_inc(handle, flags, axis, width, first, interval, last, tb_number, tb_period, 1,
                   NULL, NULL, 0, wb);
}

EXPORT int acsc_PegI(intptr_t handle, int flags, int axis, double width, int first, int interval,
                     int last, int tb_number, double tb_period, WAITBLOCK *wb)
{
    return peg_inc(handle, flags, axis, width, first, interval, last, tb_number, tb_period, 1,
                   NULL, NULL, 0, wb);
}

EXPORT int acsc_PegRandomNT(intptr_t handle, int flags, int axis, double width, int mode,
                            int first, int last, const char *points, const char *states,
                            int tb_number, double tb_period, WAITBLOCK *wb)
{
    return peg_random(handle, flags, axis, width, mode, first, last, points, states, tb_number,
                      tb_period, 0, NULL, NULL, wb);
}

EXPORT int acsc_PegRandomNTV2(intptr_t handle, int flags, int axis, double width, int mode,
                              int first, int last, const char *points, const char *states,
                              int err_axis1, double coord1, int err_axis2, double coord2,
                              double min_dir, int tb_number, double tb_period, WAITBLOCK *wb)
{
    int axes[2] = { err_axis1, err_axis2 };
    double values[3] = { coord1, coord2, min_dir };
    return peg_random(handle, flags, axis, width, mode, first, last, points, states, tb_number,
                      tb_period, 0, axes, values, wb);
}

EXPORT int acsc_PegRandom(intptr_t handle, int flags, int axis, double width, const char *points,
                          const char *states, int tb_number, double tb_period, WAITBLOCK *wb)
{
    return peg_random(handle, flags, axis, width, 0, -1, -1, points, states, tb_number,
                      tb_period, 1, NULL, NULL, wb);
}

EXPORT int acsc_PegR(intptr_t handle, int flags, int axis, double width, const char *points,
                     const char *states, int tb_number, double tb_period, WAITBLOCK *wb)
{
    return peg_random(handle, flags, axis, width, 0, -1, -1, points, states, tb_number,
                      tb_period, 1, NULL, NULL, wb);
}

/* ---- Assignments ------------------------------------------------------------------------ */

EXPORT int acsc_AssignPegNT(intptr_t handle, int axis, int engine, int gp_outputs, WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    int r = p && (engine >= 0 && gp_outputs >= 0 ? ok() : fail(E_BAD_VALUE));
    if (r) {
        p->engine = engine;
        p->gp_outputs = gp_outputs;
    }
    return done(wb, r);
}

EXPORT int acsc_AssignPegNTV2(intptr_t handle, int flags, int axis, int engine, int gp_outputs,
                              WAITBLOCK *wb)
{
    int r = acsc_AssignPegNT(handle, axis, engine, gp_outputs, NULL);
    if (r)
        peg_table[ctrl_index(ctrl(handle))][axis].assign_flags = flags;
    return done(wb, r);
}

EXPORT int acsc_AssignPegOutputsNT(intptr_t handle, int axis, int output, int bit_code,
                                   WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    int r = p && (output >= 0 && output < PEG_OUTPUTS ? ok() : fail(E_BAD_PORT)) &&
            (bit_code >= 0 ? ok() : fail(E_BAD_VALUE));
    if (r)
        p->outputs[output] = bit_code;
    return done(wb, r);
}

EXPORT int acsc_AssignFastInputsNT(intptr_t handle, int axis, int input, int bit_code,
                                   WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    int r = p && (input >= 0 && input < PEG_INPUTS ? ok() : fail(E_BAD_PORT)) &&
            (bit_code >= 0 ? ok() : fail(E_BAD_VALUE));
    if (r)
        p->fast_inputs[input] = bit_code;
    return done(wb, r);
}

EXPORT int acsc_AssignPins(intptr_t handle, int axis, unsigned short mask, WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    if (p)
        p->pins = mask;
    return done(wb, p != NULL);
}

/* ---- Start, stop, wait ------------------------------------------------------------------ */

EXPORT int acsc_StartPegNT(intptr_t handle, int axis, WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    int r = p && (p->cfg.configured ? ok() : fail(E_PEG_NOT_CONFIGURED));
    if (r)
        p->cfg.started = 1;
    return done(wb, r);
}

static int peg_stop(intptr_t handle, int axis, WAITBLOCK *wb)
{
    peg_t *p = peg_of(handle, axis, NULL);
    if (p)
        memset(p, 0, sizeof *p);
    return done(wb, p != NULL);
}

EXPORT int acsc_StopPegNT(intptr_t handle, int axis, WAITBLOCK *wb)
{
    return peg_stop(handle, axis, wb);
}

EXPORT int acsc_StopPeg(intptr_t handle, int axis, WAITBLOCK *wb)
{
    return peg_stop(handle, axis, wb);
}

/* Nothing changes while the caller waits: a PEG configured but not started times out. */
EXPORT int acsc_WaitPegReadyNT(intptr_t handle, int axis, int timeout)
{
    (void)timeout;
    peg_t *p = peg_of(handle, axis, NULL);
    if (!p)
        return 0;
    if (!p->cfg.configured)
        return fail(E_PEG_NOT_CONFIGURED);
    return p->cfg.started ? ok() : fail(E_TIMEOUT);
}
