/*
 * Stand-in of the native library (see standin.h): digital, analog and extended inputs and
 * outputs. Ports hold 32 bits; outputs hold what was set, inputs what their standard variables
 * (IN, AIN, EXTIN) were given by a command or a variable write. A change of the first digital
 * input port raises the input interrupt with the mask of the changed bits (the library's
 * InputMasks name the bits of that port). Not the real product.
 */
#include "standin.h"
#include <stdint.h>

#define PORT_BITS 32

enum { K_IN, K_OUT, K_EXTIN, K_EXTOUT };

/* The port of a kind, or NULL with E_BAD_PORT. */
static int *port_of(controller_t *c, int kind, int port)
{
    int count = kind == K_IN || kind == K_OUT ? CFG_PORTS : CFG_EXT_PORTS;
    if (port < 0 || port >= count) {
        fail(E_BAD_PORT);
        return NULL;
    }
    switch (kind) {
    case K_IN: return &c->in_ports[port];
    case K_OUT: return &c->out_ports[port];
    case K_EXTIN: return &c->ext_in[port];
    default: return &c->ext_out[port];
    }
}

static int check_bit(int bit)
{
    return bit >= 0 && bit < PORT_BITS ? ok() : fail(E_BAD_PORT);
}

static int check_channel(int channel)
{
    return channel >= 0 && channel < CFG_ANALOG ? ok() : fail(E_BAD_PORT);
}

static int bit_of(int word, int bit)
{
    return (int)(((uint32_t)word >> bit) & 1u);
}

static void set_input_port(controller_t *c, int port, int value)
{
    uint32_t changed = (uint32_t)c->in_ports[port] ^ (uint32_t)value;
    c->in_ports[port] = value;
    if (changed && port == 0)
        raise_interrupt(c, INTR_INPUT, changed);
}

/* ---- Standard variables --------------------------------------------------------------- */

static double get_in(controller_t *c, int i) { return c->in_ports[i]; }
static double get_out(controller_t *c, int i) { return c->out_ports[i]; }
static double get_extin(controller_t *c, int i) { return c->ext_in[i]; }
static double get_extout(controller_t *c, int i) { return c->ext_out[i]; }
static double get_ain(controller_t *c, int i) { return c->ain[i]; }
static double get_aout(controller_t *c, int i) { return c->aout[i]; }

static int set_in(controller_t *c, int i, double v) { set_input_port(c, i, (int)v); return 1; }
static int set_out(controller_t *c, int i, double v) { c->out_ports[i] = (int)v; return 1; }
static int set_extin(controller_t *c, int i, double v) { c->ext_in[i] = (int)v; return 1; }
static int set_extout(controller_t *c, int i, double v) { c->ext_out[i] = (int)v; return 1; }
static int set_ain(controller_t *c, int i, double v) { c->ain[i] = v; return 1; }
static int set_aout(controller_t *c, int i, double v) { c->aout[i] = v; return 1; }

static const stdvar_t io_vars[] = {
    { "IN", 0, CFG_PORTS, get_in, set_in },
    { "OUT", 0, CFG_PORTS, get_out, set_out },
    { "EXTIN", 0, CFG_EXT_PORTS, get_extin, set_extin },
    { "EXTOUT", 0, CFG_EXT_PORTS, get_extout, set_extout },
    { "AIN", 1, CFG_ANALOG, get_ain, set_ain },
    { "AOUT", 1, CFG_ANALOG, get_aout, set_aout },
};

__attribute__((constructor)) static void register_io(void)
{
    register_stdvars(io_vars, sizeof io_vars / sizeof io_vars[0]);
}

/* ---- Digital and extended ports ------------------------------------------------------- */

static int read_bit(intptr_t handle, int kind, int port, int bit, int *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int *p = port_of(c, kind, port);
    int r = p && check_bit(bit);
    int v = r ? bit_of(*p, bit) : 0;
    if (r && value)
        *value = v;
    return wb_int(wb, r, v);
}

static int read_port(intptr_t handle, int kind, int port, int *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int *p = port_of(c, kind, port);
    if (p && value)
        *value = *p;
    return wb_int(wb, p != NULL, p ? *p : 0);
}

/* A bit takes 0 or 1; any other value is refused. */
static int write_bit(intptr_t handle, int kind, int port, int bit, int value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int *p = port_of(c, kind, port);
    int r = p && check_bit(bit) && (value == 0 || value == 1 ? ok() : fail(E_BAD_VALUE));
    if (r)
        *p = (int)(value ? (uint32_t)*p | (1u << bit) : (uint32_t)*p & ~(1u << bit));
    return wb_void(wb, r);
}

static int write_port(intptr_t handle, int kind, int port, int value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int *p = port_of(c, kind, port);
    if (p)
        *p = value;
    return wb_void(wb, p != NULL);
}

EXPORT int acsc_GetInput(intptr_t handle, int port, int bit, int *value, WAITBLOCK *wb)
{
    return read_bit(handle, K_IN, port, bit, value, wb);
}

EXPORT int acsc_GetInputPort(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_port(handle, K_IN, port, value, wb);
}

EXPORT int acsc_GetOutput(intptr_t handle, int port, int bit, int *value, WAITBLOCK *wb)
{
    return read_bit(handle, K_OUT, port, bit, value, wb);
}

EXPORT int acsc_GetOutputPort(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_port(handle, K_OUT, port, value, wb);
}

EXPORT int acsc_SetOutput(intptr_t handle, int port, int bit, int value, WAITBLOCK *wb)
{
    return write_bit(handle, K_OUT, port, bit, value, wb);
}

EXPORT int acsc_SetOutputPort(intptr_t handle, int port, int value, WAITBLOCK *wb)
{
    return write_port(handle, K_OUT, port, value, wb);
}

EXPORT int acsc_GetExtInput(intptr_t handle, int port, int bit, int *value, WAITBLOCK *wb)
{
    return read_bit(handle, K_EXTIN, port, bit, value, wb);
}

EXPORT int acsc_GetExtInputPort(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_port(handle, K_EXTIN, port, value, wb);
}

EXPORT int acsc_GetExtOutput(intptr_t handle, int port, int bit, int *value, WAITBLOCK *wb)
{
    return read_bit(handle, K_EXTOUT, port, bit, value, wb);
}

EXPORT int acsc_GetExtOutputPort(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_port(handle, K_EXTOUT, port, value, wb);
}

EXPORT int acsc_SetExtOutput(intptr_t handle, int port, int bit, int value, WAITBLOCK *wb)
{
    return write_bit(handle, K_EXTOUT, port, bit, value, wb);
}

EXPORT int acsc_SetExtOutputPort(intptr_t handle, int port, int value, WAITBLOCK *wb)
{
    return write_port(handle, K_EXTOUT, port, value, wb);
}

/* Everything completes at once, so an input not in the awaited state now never takes it. */
EXPORT int acsc_WaitInput(intptr_t handle, int port, int bit, int state, int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int *p = port_of(c, K_IN, port);
    if (!p || !check_bit(bit))
        return 0;
    if (state != 0 && state != 1)
        return fail(E_BAD_VALUE);
    return bit_of(*p, bit) == state ? ok() : fail(E_TIMEOUT);
}

/* ---- Analog channels: the integer forms truncate the channel's value. ------------------ */

/* Reads a channel into the real or the integer target (the other is NULL). */
static int read_analog(intptr_t handle, int output, int channel, double *real, int *integer,
                       WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int r = check_channel(channel);
    double v = r ? (output ? c->aout : c->ain)[channel] : 0;
    if (r && real)
        *real = v;
    if (r && integer)
        *integer = (int)v;
    return integer ? wb_int(wb, r, (int)v) : wb_real(wb, r, v);
}

static int write_analog(intptr_t handle, int channel, double value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    int r = check_channel(channel);
    if (r)
        c->aout[channel] = value;
    return wb_void(wb, r);
}

EXPORT int acsc_GetAnalogInput(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_analog(handle, 0, port, NULL, value, wb);
}

EXPORT int acsc_GetAnalogInputNT(intptr_t handle, int port, double *value, WAITBLOCK *wb)
{
    return read_analog(handle, 0, port, value, NULL, wb);
}

EXPORT int acsc_GetAnalogOutput(intptr_t handle, int port, int *value, WAITBLOCK *wb)
{
    return read_analog(handle, 1, port, NULL, value, wb);
}

EXPORT int acsc_GetAnalogOutputNT(intptr_t handle, int port, double *value, WAITBLOCK *wb)
{
    return read_analog(handle, 1, port, value, NULL, wb);
}

EXPORT int acsc_SetAnalogOutput(intptr_t handle, int port, int value, WAITBLOCK *wb)
{
    return write_analog(handle, port, value, wb);
}

EXPORT int acsc_SetAnalogOutputNT(intptr_t handle, int port, double value, WAITBLOCK *wb)
{
    return write_analog(handle, port, value, wb);
}
