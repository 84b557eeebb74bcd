/*
 * Stand-in of the native library (see standin.h): axes, their enable state, states, faults and
 * motion parameters. Not the real product.
 *
 * Standard variables of this file, one element per axis (the motion parameters and positions are
 * vars.c's):
 *   MST     motor state, read-only: 0x1 enabled, 0x8 commutated, 0x10 in position, 0x20 moving
 *   AST     axis state, read-only: 0x1 leads a motion, 0x20 moving
 *   IST     index state: index and mark latches (0x1, 0x2, 0x4, 0x8); a program resets them
 *   FAULT   faults present; writing it raises or drops faults, as a fault source would
 *   FMASK   faults examined (a fault outside the mask is never raised)
 *   FDEF    faults the axis responds to: a raised one disables the motor
 *   SAFIN   safety inputs as the controller sees them (after inversion); writing sets the wires
 *   SAFINI  inversion of the safety inputs
 *   MERR    why the motor was last disabled (0 while enabled)
 *   MOTERR  why the last motion was stopped
 *   TPOS    target position
 * An active safety input is a fault too, while its bit is examined; FaultClear keeps only those.
 */
#include "standin.h"
#include <string.h>
#include <time.h>

#define E_FAULT_DISABLED    1120  /* MERR of a motor a fault disabled */
#define E_USER_DISABLED     1121  /* MERR of a motor disabled by command */
#define E_FAULT_ACTIVE      1122  /* enable refused: a fault the axis responds to is present */
#define E_SYSINFO_KEY       1123  /* no numeric system information under that key */
#define E_CONF_KEY          1124  /* unknown configuration key */

/* Per-axis state standin.h's axis_t has no place for: the safety inputs' wires and inversion. */
static struct { int wires, inverted; } safety[CFG_MAX_CONTROLLERS][CFG_AXES];

int check_axis(int axis)
{
    if (axis < 0 || axis >= CFG_AXES)
        return fail(E_BAD_AXIS);
    return ok();
}

int axis_list(const int *axes, int *out)
{
    if (!axes)
        return fail(E_INVALIDPARAMETERS), -1;
    int n = 0;
    for (; n <= CFG_AXES && axes[n] != -1; n++) {
        if (n == CFG_AXES || !check_axis(axes[n]))
            return fail(E_BAD_AXIS), -1;
        out[n] = axes[n];
    }
    return n;
}

uint64_t axis_mask(const int *axes, int n)
{
    uint64_t m = 0;
    for (int i = 0; i < n; i++)
        m |= 1ULL << axes[i];
    return m;
}

static compensation_fn compensation;

void set_compensation_source(compensation_fn fn)
{
    compensation = fn;
}

void axis_settle(controller_t *c, int axis)
{
    axis_t *a = &c->axes[axis];
    a->fpos = a->rpos + a->dec_correction;
    a->fvel = a->rvel = 0;
    /* A zone may read this axis's position: every axis's correction follows. */
    for (int k = 0; compensation && k < CFG_AXES; k++) {
        double now = compensation(c, k);
        c->axes[k].fpos += now - c->axes[k].dec_correction;
        c->axes[k].dec_correction = now;
    }
}

static void reset_axes(controller_t *c)
{
    for (int i = 0; i < CFG_AXES; i++) {
        c->axes[i].fault_mask = -1;
        c->axes[i].response_mask = -1;
    }
    memset(safety[ctrl_index(c)], 0, sizeof safety[0]);
}

/* ---- Enable state and faults ------------------------------------------------------------ */

static void set_enabled(controller_t *c, int axis, int enabled)
{
    axis_t *a = &c->axes[axis];
    a->enabled = enabled;
    if (!enabled)
        a->moving = 0;
}

static void enable(controller_t *c, int axis)
{
    set_enabled(c, axis, 1);
    c->axes[axis].motor_error = 0;
}

/* Disables a motor for a reason (MERR); a motion in progress stops for the same reason. */
static void disable(controller_t *c, int axis, int reason)
{
    axis_t *a = &c->axes[axis];
    if (!a->enabled)
        return;
    int was_moving = a->moving;
    set_enabled(c, axis, 0);
    drop_disabled_motions(c);
    a->motor_error = reason;
    if (was_moving) {
        a->motion_error = reason;
        a->fvel = a->rvel = 0;
        raise_interrupt(c, INTR_MOTION_FAILURE, 1ULL << axis);
    }
}

static int can_enable(controller_t *c, int axis)
{
    axis_t *a = &c->axes[axis];
    return (a->fault & a->response_mask) ? fail(E_FAULT_ACTIVE) : ok();
}

static int safety_inputs(controller_t *c, int axis)
{
    return safety[ctrl_index(c)][axis].wires ^ safety[ctrl_index(c)][axis].inverted;
}

/* Sets the faults present to bits plus the active safety inputs, those examined only; a fault
 * newly raised that the axis responds to disables its motor. */
static void set_faults(controller_t *c, int axis, int bits)
{
    axis_t *a = &c->axes[axis];
    int now = (bits | safety_inputs(c, axis)) & a->fault_mask;
    int raised = now & ~a->fault;
    a->fault = now;
    if ((raised & a->response_mask) && a->enabled) {
        disable(c, axis, E_FAULT_DISABLED);
        raise_interrupt(c, INTR_MOTOR_FAILURE, 1ULL << axis);
    }
}

/* Clears the faults but those of active safety inputs, and the errors the faults left. */
static void fault_clear(controller_t *c, int axis)
{
    axis_t *a = &c->axes[axis];
    a->fault = safety_inputs(c, axis) & a->fault_mask;
    a->motor_error = a->motion_error = 0;
}

/* ---- Standard variables ------------------------------------------------------------------ */

static double get_mst(controller_t *c, int i)
{
    axis_t *a = &c->axes[i];
    return (a->enabled ? 0x1 : 0) | (a->commutated ? 0x8 : 0) | (a->in_position ? 0x10 : 0) |
           (a->moving ? 0x20 : 0);
}

static double get_ast(controller_t *c, int i)
{
    return c->axes[i].moving ? 0x1 | 0x20 : 0;
}

#define GETTER(name, expr) \
    static double get_##name(controller_t *c, int i) { return (expr); }
GETTER(ist, c->axes[i].index_state)
GETTER(fault, c->axes[i].fault)
GETTER(fmask, c->axes[i].fault_mask)
GETTER(fdef, c->axes[i].response_mask)
GETTER(safin, safety_inputs(c, i))
GETTER(safini, safety[ctrl_index(c)][i].inverted)
GETTER(merr, c->axes[i].motor_error)
GETTER(moterr, c->axes[i].motion_error)
GETTER(tpos, c->axes[i].tpos)

static int set_ist(controller_t *c, int i, double v)
{
    c->axes[i].index_state = (int)v;
    return 1;
}

static int set_fault(controller_t *c, int i, double v)
{
    set_faults(c, i, (int)v);
    return 1;
}

static int set_fmask(controller_t *c, int i, double v)
{
    c->axes[i].fault_mask = (int)v;
    set_faults(c, i, c->axes[i].fault);
    return 1;
}

static int set_fdef(controller_t *c, int i, double v)
{
    c->axes[i].response_mask = (int)v;
    return 1;
}

static int set_safin(controller_t *c, int i, double v)
{
    safety[ctrl_index(c)][i].wires = (int)v ^ safety[ctrl_index(c)][i].inverted;
    set_faults(c, i, c->axes[i].fault);
    return 1;
}

static int set_safini(controller_t *c, int i, double v)
{
    safety[ctrl_index(c)][i].inverted = (int)v;
    set_faults(c, i, c->axes[i].fault);
    return 1;
}

static int set_tpos(controller_t *c, int i, double v)
{
    c->axes[i].tpos = v;
    follow_target(c, i);
    return 1;
}

static const stdvar_t axis_state_vars[] = {
    { "MST", 0, CFG_AXES, get_mst, NULL },
    { "AST", 0, CFG_AXES, get_ast, NULL },
    { "IST", 0, CFG_AXES, get_ist, set_ist },
    { "FAULT", 0, CFG_AXES, get_fault, set_fault },
    { "FMASK", 0, CFG_AXES, get_fmask, set_fmask },
    { "FDEF", 0, CFG_AXES, get_fdef, set_fdef },
    { "SAFIN", 0, CFG_AXES, get_safin, set_safin },
    { "SAFINI", 0, CFG_AXES, get_safini, set_safini },
    { "MERR", 0, CFG_AXES, get_merr, NULL },
    { "MOTERR", 0, CFG_AXES, get_moterr, NULL },
    { "TPOS", 1, CFG_AXES, get_tpos, set_tpos },
};

__attribute__((constructor)) static void register_axes(void)
{
    register_stdvars(axis_state_vars, sizeof axis_state_vars / sizeof axis_state_vars[0]);
    on_controller_reset(reset_axes);
    register_error_text(E_FAULT_DISABLED, "The motor was disabled by a fault");
    register_error_text(E_USER_DISABLED, "The motor was disabled by a command");
    register_error_text(E_FAULT_ACTIVE, "The motor cannot be enabled while a fault is present");
    register_error_text(E_SYSINFO_KEY, "No numeric system information under this key");
    register_error_text(E_CONF_KEY, "Unknown configuration key");
}

/* ---- Reads and writes of one axis's variable --------------------------------------------- */

static int read_var(intptr_t handle, const char *name, int axis, double *value, int as_int,
                    WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double v = 0;
    int r = check_axis(axis) && var_get(c, -1, name, axis, -1, &v, NULL);
    if (r && value)
        *value = v;
    if (!wb)
        return r;
    return as_int ? wb_int(wb, r, (int)v) : wb_real(wb, r, v);
}

static int read_int(intptr_t handle, const char *name, int axis, int *value, WAITBLOCK *wb)
{
    double v;
    int r = read_var(handle, name, axis, &v, 1, wb);
    if (r && value && !wb)
        *value = (int)v;
    return r;
}

static int write_var(intptr_t handle, const char *name, int axis, double value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis) && var_set(c, -1, name, axis, -1, value);
    return wb ? wb_void(wb, r) : r;
}

/* Changes bits of an integer variable: sets them (on) or clears them. */
static int write_bits(intptr_t handle, const char *name, int axis, int bits, int on, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double v = 0;
    int r = check_axis(axis) && var_get(c, -1, name, axis, -1, &v, NULL) &&
            var_set(c, -1, name, axis, -1, on ? ((int)v | bits) : ((int)v & ~bits));
    return wb ? wb_void(wb, r) : r;
}

/* ---- Enable and disable ------------------------------------------------------------------ */

EXPORT int acsc_Enable(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis) && can_enable(c, axis);
    if (r)
        enable(c, axis);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_EnableM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int list[CFG_AXES + 1];
    int n = axis_list(axes, list), r = n >= 0;
    for (int i = 0; i < n && r; i++)
        r = can_enable(c, list[i]);
    for (int i = 0; i < n && r; i++)
        enable(c, list[i]);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_Disable(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis);
    if (r)
        disable(c, axis, E_USER_DISABLED);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_DisableExt(intptr_t handle, int axis, int reason, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis);
    if (r)
        disable(c, axis, reason);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_DisableM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int list[CFG_AXES + 1];
    int n = axis_list(axes, list), r = n >= 0;
    for (int i = 0; i < n; i++)
        disable(c, list[i], E_USER_DISABLED);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_DisableAll(intptr_t handle, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    for (int i = 0; i < CFG_AXES; i++)
        disable(c, i, E_USER_DISABLED);
    return wb ? wb_void(wb, 1) : ok();
}

/* Commutation needs the motor enabled; it completes at once. */
static int commut(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis) && (c->axes[axis].enabled || fail(E_MOTOR_DISABLED));
    if (r)
        c->axes[axis].commutated = 1;
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_Commut(intptr_t handle, int axis, WAITBLOCK *wb)
{
    return commut(handle, axis, wb);
}

EXPORT int acsc_CommutExt(intptr_t handle, int axis, float current, int settle, int slope,
                          WAITBLOCK *wb)
{
    (void)current, (void)settle, (void)slope;
    return commut(handle, axis, wb);
}

/* Waits until the motor's enable (or commutation) state is the one asked for; a negative
 * timeout waits without end. */
static int wait_motor(intptr_t handle, int axis, int state, int timeout, int commutation)
{
    if (!ctrl(handle) || !check_axis(axis))
        return 0;
    if (state != 0 && state != 1)
        return fail(E_INVALIDPARAMETERS);
    struct timespec start, now, tick = { 0, 1000000 };
    clock_gettime(CLOCK_MONOTONIC, &start);
    for (;;) {
        controller_t *c = ctrl(handle);
        if (!c)
            return 0;
        axis_t *a = &c->axes[axis];
        if ((commutation ? a->commutated : a->enabled) == state)
            return ok();
        clock_gettime(CLOCK_MONOTONIC, &now);
        long long elapsed = ((now.tv_sec - start.tv_sec) * 1000000000LL + now.tv_nsec - start.tv_nsec) / 1000000;
        if (timeout >= 0 && elapsed >= timeout)
            return fail(E_TIMEOUT);
        nanosleep(&tick, NULL);
    }
}

EXPORT int acsc_WaitMotorEnabled(intptr_t handle, int axis, int state, int timeout)
{
    return wait_motor(handle, axis, state, timeout, 0);
}

EXPORT int acsc_WaitMotorCommutated(intptr_t handle, int axis, int state, int timeout)
{
    return wait_motor(handle, axis, state, timeout, 1);
}

/* ---- States, faults and masks ------------------------------------------------------------ */

EXPORT int acsc_GetMotorState(intptr_t handle, int axis, int *state, WAITBLOCK *wb)
{
    return read_int(handle, "MST", axis, state, wb);
}

EXPORT int acsc_GetAxisState(intptr_t handle, int axis, int *state, WAITBLOCK *wb)
{
    return read_int(handle, "AST", axis, state, wb);
}

EXPORT int acsc_GetIndexState(intptr_t handle, int axis, int *state, WAITBLOCK *wb)
{
    return read_int(handle, "IST", axis, state, wb);
}

EXPORT int acsc_ResetIndexState(intptr_t handle, int axis, int mask, WAITBLOCK *wb)
{
    return write_bits(handle, "IST", axis, mask, 0, wb);
}

EXPORT int acsc_GetFault(intptr_t handle, int axis, int *fault, WAITBLOCK *wb)
{
    return read_int(handle, "FAULT", axis, fault, wb);
}

EXPORT int acsc_FaultClear(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis);
    if (r)
        fault_clear(c, axis);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_FaultClearM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int list[CFG_AXES + 1];
    int n = axis_list(axes, list), r = n >= 0;
    for (int i = 0; i < n; i++)
        fault_clear(c, list[i]);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_GetFaultMask(intptr_t handle, int axis, int *mask, WAITBLOCK *wb)
{
    return read_int(handle, "FMASK", axis, mask, wb);
}

EXPORT int acsc_SetFaultMask(intptr_t handle, int axis, int mask, WAITBLOCK *wb)
{
    return write_var(handle, "FMASK", axis, mask, wb);
}

EXPORT int acsc_EnableFault(intptr_t handle, int axis, int fault, WAITBLOCK *wb)
{
    return write_bits(handle, "FMASK", axis, fault, 1, wb);
}

EXPORT int acsc_DisableFault(intptr_t handle, int axis, int fault, WAITBLOCK *wb)
{
    return write_bits(handle, "FMASK", axis, fault, 0, wb);
}

EXPORT int acsc_GetResponseMask(intptr_t handle, int axis, int *mask, WAITBLOCK *wb)
{
    return read_int(handle, "FDEF", axis, mask, wb);
}

EXPORT int acsc_SetResponseMask(intptr_t handle, int axis, int mask, WAITBLOCK *wb)
{
    return write_var(handle, "FDEF", axis, mask, wb);
}

EXPORT int acsc_EnableResponse(intptr_t handle, int axis, int response, WAITBLOCK *wb)
{
    return write_bits(handle, "FDEF", axis, response, 1, wb);
}

EXPORT int acsc_DisableResponse(intptr_t handle, int axis, int response, WAITBLOCK *wb)
{
    return write_bits(handle, "FDEF", axis, response, 0, wb);
}

EXPORT int acsc_GetMotorError(intptr_t handle, int axis, int *error, WAITBLOCK *wb)
{
    return read_int(handle, "MERR", axis, error, wb);
}

EXPORT int acsc_GetMotionError(intptr_t handle, int axis, int *error, WAITBLOCK *wb)
{
    return read_int(handle, "MOTERR", axis, error, wb);
}

/* The safety inputs asked for (input) that are active. */
EXPORT int acsc_GetSafetyInput(intptr_t handle, int axis, int input, int *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis), v = r ? safety_inputs(c, axis) & input : 0;
    if (r && value)
        *value = v;
    return wb ? wb_int(wb, r, v) : r;
}

EXPORT int acsc_GetSafetyInputPort(intptr_t handle, int axis, int *value, WAITBLOCK *wb)
{
    return read_int(handle, "SAFIN", axis, value, wb);
}

EXPORT int acsc_GetSafetyInputPortInv(intptr_t handle, int axis, int *value, WAITBLOCK *wb)
{
    return read_int(handle, "SAFINI", axis, value, wb);
}

EXPORT int acsc_SetSafetyInputPortInv(intptr_t handle, int axis, int value, WAITBLOCK *wb)
{
    return write_var(handle, "SAFINI", axis, value, wb);
}

/* ---- Motion parameters and positions ------------------------------------------------------ */

/* A motion completes at once, so a change for the motion in progress (the ...Imm forms) is the
 * change of the parameter itself. */
#define PARAMETER(Name, var) \
    EXPORT int acsc_Set##Name(intptr_t handle, int axis, double v, WAITBLOCK *wb) \
    { return write_var(handle, var, axis, v, wb); } \
    EXPORT int acsc_Set##Name##Imm(intptr_t handle, int axis, double v, WAITBLOCK *wb) \
    { return write_var(handle, var, axis, v, wb); } \
    EXPORT int acsc_Get##Name(intptr_t handle, int axis, double *v, WAITBLOCK *wb) \
    { return read_var(handle, var, axis, v, 0, wb); }
PARAMETER(Velocity, "VEL")
PARAMETER(Acceleration, "ACC")
PARAMETER(Deceleration, "DEC")
PARAMETER(Jerk, "JERK")
PARAMETER(KillDeceleration, "KDEC")

#define POSITION(Name, var) \
    EXPORT int acsc_Set##Name(intptr_t handle, int axis, double v, WAITBLOCK *wb) \
    { return write_var(handle, var, axis, v, wb); } \
    EXPORT int acsc_Get##Name(intptr_t handle, int axis, double *v, WAITBLOCK *wb) \
    { return read_var(handle, var, axis, v, 0, wb); }
POSITION(FPosition, "FPOS")
POSITION(RPosition, "RPOS")
POSITION(TargetPosition, "TPOS")

EXPORT int acsc_GetFVelocity(intptr_t handle, int axis, double *v, WAITBLOCK *wb)
{
    return read_var(handle, "FVEL", axis, v, 0, wb);
}

EXPORT int acsc_GetRVelocity(intptr_t handle, int axis, double *v, WAITBLOCK *wb)
{
    return read_var(handle, "RVEL", axis, v, 0, wb);
}

EXPORT int acsc_SetTargetPositionM(intptr_t handle, const int *axes, const double *values,
                                   WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int list[CFG_AXES + 1];
    int n = axis_list(axes, list), r = n >= 0;
    if (r && !values)
        r = fail(E_INVALIDPARAMETERS);
    for (int i = 0; r && i < n; i++)
        r = var_set(c, -1, "TPOS", list[i], -1, values[i]);
    return wb ? wb_void(wb, r) : r;
}

/* ---- Counts, system information and configuration ------------------------------------------ */

EXPORT int acsc_GetAxesCount(intptr_t handle, double *count, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    if (count)
        *count = CFG_AXES;
    return wb ? wb_real(wb, 1, CFG_AXES) : ok();
}

/* The numeric keys the configuration table answers (SystemInfoKey). */
EXPORT int acsc_SysInfo(intptr_t handle, int key, double *value, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    double v = 0;
    int r = 1;
    switch (key) {
    case 10: v = CFG_BUFFERS; break;    /* program buffers */
    case 11: v = CFG_DBUFFER; break;    /* index of the D-buffer */
    case 13: v = CFG_AXES; break;       /* axes */
    default: r = fail(E_SYSINFO_KEY);
    }
    if (r && value)
        *value = v;
    return wb ? wb_real(wb, r, v) : r;
}

/* Configuration words (ConfigKey), one per key and axis, kept in axis_t.conf. */
static const int conf_keys[] = { 1, 3, 4, 204, 205, 206, 29, 229 };

static int conf_slot(int key, int index)
{
    if (!check_axis(index))
        return -1;
    for (size_t k = 0; k < sizeof conf_keys / sizeof conf_keys[0]; k++)
        if (conf_keys[k] == key)
            return (int)k;
    return fail(E_CONF_KEY), -1;
}

EXPORT int acsc_SetConf(intptr_t handle, int key, int index, double value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int slot = conf_slot(key, index);
    if (slot >= 0)
        c->axes[index].conf[slot] = (int)value;
    return wb ? wb_void(wb, slot >= 0) : slot >= 0;
}

EXPORT int acsc_GetConf(intptr_t handle, int key, int index, double *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int slot = conf_slot(key, index);
    double v = slot >= 0 ? c->axes[index].conf[slot] : 0;
    if (slot >= 0 && value)
        *value = v;
    return wb ? wb_real(wb, slot >= 0, v) : slot >= 0;
}
