/*
 * Stand-in of the native library (see standin.h): callbacks. A callback the library installs for
 * an interrupt is called on the calling thread when the controller's state raises it, with the
 * mask of the axes, buffers or inputs concerned, filtered by the callback and interrupt masks.
 * Not the real product.
 */
#include "standin.h"
#include <string.h>

static void reset_callbacks(controller_t *c)
{
    memset(c->callbacks, 0, sizeof c->callbacks);
    for (int i = 0; i < INTR_COUNT; i++) {
        c->callbacks[i].mask = ~0ULL;
        c->callbacks[i].mask_ext.m64 = ~0ULL;
        c->callbacks[i].mask_ext.m128 = ~0ULL;
        c->callbacks[i].interrupt_mask = ~0U;
    }
    c->callback_priority = 0;
}

__attribute__((constructor)) static void register_events(void)
{
    on_controller_reset(reset_callbacks);
}

static callback_t *slot(controller_t *c, int interrupt)
{
    if (interrupt < 0 || interrupt >= INTR_COUNT) {
        fail(E_INVALIDPARAMETERS);
        return NULL;
    }
    return &c->callbacks[interrupt];
}

void raise_interrupt(controller_t *c, int interrupt, uint64_t mask)
{
    callback_t *cb = (interrupt >= 0 && interrupt < INTR_COUNT) ? &c->callbacks[interrupt] : NULL;
    if (!cb)
        return;
    uint64_t reported = mask & cb->mask & (0xFFFFFFFF00000000ULL | cb->interrupt_mask);
    AXMASK_EXT m = { mask & cb->mask_ext.m64, 0, 0, 0 };
    /* A mask that named something, all of it masked out, reaches nobody; the extended callback
     * follows its own mask, the others the callback and interrupt masks. */
    int plain = !mask || reported, ext = !mask || m.m64;
    if (cb->fn && plain)
        cb->fn(reported, cb->context);
    if (cb->intr_fn && plain)
        cb->intr_fn((int)reported);
    if (cb->intr_fn_ext && plain)
        cb->intr_fn_ext((int)reported, cb->context_ext);
    if (cb->fn_ext && ext)
        cb->fn_ext(m, cb->context_ext);
}

EXPORT int acsc_InstallCallback(intptr_t handle, user_callback_t fn, void *context, int interrupt)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->fn = fn;
    cb->context = context;
    return ok();
}

EXPORT int acsc_InstallCallbackExt(intptr_t handle, user_callback_ext_t fn, void *context,
                                   int interrupt)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->fn_ext = fn;
    cb->context_ext = context;
    return ok();
}

/* Sets the plain callback; a null function removes the interrupt's plain callbacks. */
EXPORT int acsc_SetCallback(intptr_t handle, intr_callback_t fn, int interrupt)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->intr_fn = fn;
    if (!fn)
        cb->fn = NULL;
    return ok();
}

/* Sets the extended callback; a null function removes the interrupt's extended callbacks. */
EXPORT int acsc_SetCallbackExt(intptr_t handle, intr_callback_ext_t fn, void *context,
                               int interrupt)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->intr_fn_ext = fn;
    cb->context_ext = context;
    if (!fn)
        cb->fn_ext = NULL;
    return ok();
}

EXPORT int acsc_SetCallbackPriority(intptr_t handle, int priority)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    c->callback_priority = priority;
    return ok();
}

EXPORT int acsc_SetCallbackMask(intptr_t handle, int interrupt, uint64_t mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->mask = mask;
    return ok();
}

EXPORT int acsc_GetCallbackMask(intptr_t handle, int interrupt, uint64_t *mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    *mask = cb->mask;
    return ok();
}

EXPORT int acsc_SetCallbackMaskExt(intptr_t handle, int interrupt, AXMASK_EXT mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->mask_ext = mask;
    return ok();
}

EXPORT int acsc_GetCallbackMaskExt(intptr_t handle, int interrupt, AXMASK_EXT *mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    *mask = cb->mask_ext;
    return ok();
}

EXPORT int acsc_SetInterruptMask(intptr_t handle, int interrupt, uint32_t mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    cb->interrupt_mask = mask;
    return ok();
}

EXPORT int acsc_GetInterruptMask(intptr_t handle, int interrupt, uint32_t *mask)
{
    controller_t *c = ctrl(handle);
    callback_t *cb = c ? slot(c, interrupt) : NULL;
    if (!cb)
        return 0;
    *mask = cb->interrupt_mask;
    return ok();
}

/* The condition is asked once: everything completes at once, so a false answer is final. */
EXPORT int acsc_WaitUserCondition(intptr_t handle, user_condition_t condition, int timeout)
{
    (void)timeout;
    if (!ctrl(handle))
        return 0;
    if (!condition)
        return fail(E_INVALIDPARAMETERS);
    if (!condition(handle))
        return fail(E_TIMEOUT);
    return ok();
}
