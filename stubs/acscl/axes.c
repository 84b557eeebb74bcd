/*
 * Stand-in of the native library (see standin.h): axes, their enable state, states, faults and
 * motion parameters. Not the real product.
 */
#include "standin.h"
#include <string.h>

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

void axis_settle(controller_t *c, int axis)
{
    axis_t *a = &c->axes[axis];
    a->fpos = a->rpos + a->dec_correction;
    a->fvel = a->rvel = 0;
}

static void set_enabled(controller_t *c, int axis, int enabled)
{
    axis_t *a = &c->axes[axis];
    a->enabled = enabled;
    if (!enabled)
        a->moving = 0;
}

EXPORT int acsc_Enable(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis);
    if (r)
        set_enabled(c, axis, 1);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_EnableM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int list[CFG_AXES + 1];
    int n = axis_list(axes, list), r = n >= 0;
    for (int i = 0; i < n; i++)
        set_enabled(c, list[i], 1);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_Disable(intptr_t handle, int axis, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = check_axis(axis);
    if (r)
        set_enabled(c, axis, 0);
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
        set_enabled(c, list[i], 0);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_DisableAll(intptr_t handle, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    for (int i = 0; i < CFG_AXES; i++)
        set_enabled(c, i, 0);
    return wb ? wb_void(wb, 1) : ok();
}
