/*
 * Stand-in of the native library (see standin.h): the controller's EtherCAT network, the slaves
 * of the configuration table. Each slave has its identity, registers (station address 0x10, AL
 * status 0x130 holding its state, receive errors 0x300), an object dictionary (SDO writes are
 * kept and read back; objects 0x6000:n and 0x7000:n are its process data inputs and outputs) and
 * process data at offsets of the network's input and output images. A mapping binds a controller
 * variable to an input or output offset: the variable reads the input (it takes the input's
 * value when mapped and whenever the input changes), and each write of it reaches the output.
 * Not the real product.
 */
#include "standin.h"
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <stdlib.h>

/* Error codes of this area. */
#define E_ECAT_SLAVE     1240
#define E_ECAT_NETWORK   1241
#define E_ECAT_OFFSET    1242
#define E_ECAT_REGISTER  1243
#define E_ECAT_IDENTITY  1244
#define E_ECAT_PDO_NAME  1245
#define E_ECAT_MAPPED    1246
#define E_ECAT_OD_FULL   1247
#define E_ECAT_MAPS_FULL 1248

/* EtherCATFlags: a data width (or float), the network, bit addressing. */
enum { F_1BYTE = 0x1, F_2BYTES = 0x2, F_4BYTES = 0x4, F_FLOAT = 0x8, F_WIDTHS = 0xF,
       F_NET0 = 0x10, F_NET1 = 0x20, F_BIT = 0x40, F_KNOWN = 0x7F };

#define REGS          0x400     /* bytes of registers a slave has */
#define REG_STATION   0x010
#define REG_AL_STATUS 0x130
#define REG_RX_ERRORS 0x300
#define STATE_OP      8
#define OBJ_INPUTS    0x6000
#define OBJ_OUTPUTS   0x7000
#define IMAGE         1024      /* bytes of each process image */
#define OD_SIZE       64
#define MAX_MAPS      64

static const struct {
    unsigned vendor, product, revision, serial;
    int type, state, inputs, outputs, rx_errors;
} cfg[CFG_ECAT_SLAVES] = { CFG_ECAT_SLAVE_TABLE };

typedef struct {
    unsigned char regs[REGS];
    struct { int index, sub; double value; } od[OD_SIZE];
    int n_od;
    char file[64];          /* the file last downloaded to the slave, and its size */
    long file_size;
} slave_t;

typedef struct { int output, offset, flags; char name[64]; } map_t;

typedef struct {
    slave_t slaves[CFG_ECAT_SLAVES];
    unsigned char in[IMAGE], out[IMAGE];
    map_t maps[MAX_MAPS];
    int n_maps;
} net_t;

static net_t nets[CFG_MAX_CONTROLLERS];

/* ---- Layout and values ---------------------------------------------------------------- */

/* Offset of a slave's first input (or output) in the image; with slave == count, the size. */
static int image_base(int slave, int output)
{
    int base = 0;
    for (int k = 0; k < slave; k++)
        base += 4 * (output ? cfg[k].outputs : cfg[k].inputs);
    return base;
}

/* Bytes of a value with these flags (dflt without a width flag); 0 when two widths are given. */
static int width(int flags, int dflt)
{
    switch (flags & F_WIDTHS) {
    case 0: return dflt;
    case F_1BYTE: return 1;
    case F_2BYTES: return 2;
    case F_4BYTES: case F_FLOAT: case F_4BYTES | F_FLOAT: return 4;
    }
    return 0;
}

/* A signed integer (or float) of the flags' width at an offset, little-endian; a bit with F_BIT. */
static double get_at(const unsigned char *p, int offset, int flags)
{
    if (flags & F_BIT)
        return (p[offset / 8] >> (offset % 8)) & 1;
    if (flags & F_FLOAT) {
        float f;
        memcpy(&f, p + offset, 4);
        return f;
    }
    int8_t b; int16_t h; int32_t w;
    switch (width(flags, 4)) {
    case 1: memcpy(&b, p + offset, 1); return b;
    case 2: memcpy(&h, p + offset, 2); return h;
    default: memcpy(&w, p + offset, 4); return w;
    }
}

static void put_at(unsigned char *p, int offset, int flags, double v)
{
    if (flags & F_BIT) {
        unsigned char bit = (unsigned char)(1u << (offset % 8));
        p[offset / 8] = v != 0 ? (p[offset / 8] | bit) : (p[offset / 8] & ~bit);
        return;
    }
    if (flags & F_FLOAT) {
        float f = (float)v;
        memcpy(p + offset, &f, 4);
        return;
    }
    int32_t w = (int32_t)(int64_t)v;
    memcpy(p + offset, &w, (size_t)width(flags, 4));
}

/* Whether a value of these flags fits at the offset of an image of size bytes. */
static int fits(int offset, int flags, int size)
{
    if (offset < 0)
        return 0;
    return (flags & F_BIT) ? offset < 8 * size : offset + width(flags, 4) <= size;
}

static unsigned reg_get(const slave_t *s, int address, int w)
{
    unsigned v = 0;
    for (int k = w - 1; k >= 0; k--)
        v = (v << 8) | s->regs[address + k];
    return v;
}

static void reg_put(slave_t *s, int address, int w, unsigned v)
{
    for (int k = 0; k < w; k++, v >>= 8)
        s->regs[address + k] = (unsigned char)v;
}

static int slave_state(const slave_t *s)
{
    return (int)(reg_get(s, REG_AL_STATUS, 2) & 0x0F);
}

/* ---- Per-controller state ------------------------------------------------------------- */

static void reset_network(controller_t *c)
{
    net_t *n = &nets[ctrl_index(c)];
    memset(n, 0, sizeof *n);
    for (int k = 0; k < CFG_ECAT_SLAVES; k++) {
        reg_put(&n->slaves[k], REG_STATION, 2, 0x1001u + (unsigned)k);
        reg_put(&n->slaves[k], REG_AL_STATUS, 2, (unsigned)cfg[k].state);
        reg_put(&n->slaves[k], REG_RX_ERRORS, 1, (unsigned)cfg[k].rx_errors);
    }
}

/* Input variables take the inputs. Keeps the last error. */
static void sync(controller_t *c, net_t *n)
{
    int saved = last_error();
    for (int k = 0; k < n->n_maps; k++) {
        map_t *m = &n->maps[k];
        if (!m->output)
            var_set(c, -1, m->name, -1, -1, get_at(n->in, m->offset, m->flags));
    }
    set_last_error(saved);
}

/* A write of a variable mapped to an output reaches the output at once. */
static void output_written(controller_t *c, const char *name, int i, int j, double value)
{
    net_t *n = &nets[ctrl_index(c)];
    for (int k = 0; k < n->n_maps; k++) {
        map_t *m = &n->maps[k];
        if (m->output && i <= 0 && j <= 0 && streq_nocase(m->name, name))
            put_at(n->out, m->offset, m->flags, value);
    }
}

/* The network the flags choose (network 0 without a network flag), its bindings synced; NULL
 * with the last error when the flags are bad or name a network the controller lacks. */
static net_t *network(controller_t *c, int flags)
{
    net_t *n = &nets[ctrl_index(c)];
    if ((flags & ~F_KNOWN) || !width(flags, 4) || (flags & F_NET0 && flags & F_NET1)) {
        fail(E_INVALIDPARAMETERS);
        return NULL;
    }
    if (flags & F_NET1) {
        fail(E_ECAT_NETWORK);
        return NULL;
    }
    return n;
}

static int check_slave(int slave)
{
    if (slave < 0 || slave >= CFG_ECAT_SLAVES)
        return fail(E_ECAT_SLAVE);
    return ok();
}

static int done_real(WAITBLOCK *wb, int r, double v, double *out)
{
    if (r && out)
        *out = v;
    return wb ? wb_real(wb, r, v) : r;
}

static int done_void(WAITBLOCK *wb, int r)
{
    return wb ? wb_void(wb, r) : r;
}

/* ---- Network and slave queries -------------------------------------------------------- */

/* The network state: the flag of each network whose slaves are all operational. */
EXPORT int acsc_GetEtherCATState(intptr_t handle, int *state, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n = network(c, 0);
    int v = F_NET0;
    for (int k = 0; k < CFG_ECAT_SLAVES; k++)
        if (slave_state(&n->slaves[k]) != STATE_OP)
            v = 0;
    if (state)
        *state = v;
    return wb ? wb_int(wb, 1, v) : ok();
}

/* The network error: a bit for each slave out of operation or with receive errors counted. */
EXPORT int acsc_GetEtherCATError(intptr_t handle, int *error, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n = network(c, 0);
    int v = 0;
    for (int k = 0; k < CFG_ECAT_SLAVES; k++)
        if (slave_state(&n->slaves[k]) != STATE_OP || reg_get(&n->slaves[k], REG_RX_ERRORS, 1))
            v |= 1 << k;
    if (error)
        *error = v;
    return wb ? wb_int(wb, 1, v) : ok();
}

EXPORT int acsc_GetEtherCATSlavesCount(intptr_t handle, int flags, double *count, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    return done_real(wb, network(c, flags) != NULL, CFG_ECAT_SLAVES, count);
}

enum { INFO_VENDOR, INFO_PRODUCT, INFO_REVISION, INFO_SERIAL, INFO_STATE };

static int slave_info(intptr_t handle, int flags, int slave, int what, double *out, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n = network(c, flags);
    int r = n && check_slave(slave);
    double v = 0;
    if (r) {
        switch (what) {
        case INFO_VENDOR: v = cfg[slave].vendor; break;
        case INFO_PRODUCT: v = cfg[slave].product; break;
        case INFO_REVISION: v = cfg[slave].revision; break;
        case INFO_SERIAL: v = cfg[slave].serial; break;
        default: v = slave_state(&n->slaves[slave]); break;
        }
    }
    return done_real(wb, r, v, out);
}

EXPORT int acsc_GetEtherCATSlaveVendorID(intptr_t h, int slave, double *v, WAITBLOCK *wb)
{
    return slave_info(h, 0, slave, INFO_VENDOR, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveVendorIDV2(intptr_t h, int flags, int slave, double *v,
                                           WAITBLOCK *wb)
{
    return slave_info(h, flags, slave, INFO_VENDOR, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveProductID(intptr_t h, int slave, double *v, WAITBLOCK *wb)
{
    return slave_info(h, 0, slave, INFO_PRODUCT, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveProductIDV2(intptr_t h, int flags, int slave, double *v,
                                            WAITBLOCK *wb)
{
    return slave_info(h, flags, slave, INFO_PRODUCT, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveRevision(intptr_t h, int slave, double *v, WAITBLOCK *wb)
{
    return slave_info(h, 0, slave, INFO_REVISION, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveRevisionV2(intptr_t h, int flags, int slave, double *v,
                                           WAITBLOCK *wb)
{
    return slave_info(h, flags, slave, INFO_REVISION, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveSerialNumber(intptr_t h, int flags, int slave, double *v,
                                             WAITBLOCK *wb)
{
    return slave_info(h, flags, slave, INFO_SERIAL, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveState(intptr_t h, int slave, double *v, WAITBLOCK *wb)
{
    return slave_info(h, 0, slave, INFO_STATE, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveStateV2(intptr_t h, int flags, int slave, double *v,
                                        WAITBLOCK *wb)
{
    return slave_info(h, flags, slave, INFO_STATE, v, wb);
}

/* The count-th slave (from 1) of the vendor and product ID: its index, or -1. */
static int find_slave(unsigned vendor, unsigned product, int count)
{
    for (int k = 0; k < CFG_ECAT_SLAVES; k++)
        if (cfg[k].vendor == vendor && cfg[k].product == product && --count == 0)
            return k;
    return -1;
}

/* The type of the slaves of the vendor and product ID. */
EXPORT int acsc_GetEtherCATSlaveType(intptr_t handle, int vendor, int product, double *type,
                                     WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int k = network(c, 0) ? find_slave((unsigned)vendor, (unsigned)product, 1) : -2;
    int r = k >= 0 ? ok() : k == -1 ? fail(E_ECAT_IDENTITY) : 0;
    return done_real(wb, r, r ? cfg[k].type : 0, type);
}

EXPORT int acsc_GetEtherCATSlaveIndex(intptr_t handle, int vendor, int product, int count,
                                      double *index, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int k = -2;
    if (count < 1)
        fail(E_INVALIDPARAMETERS);
    else if (network(c, 0))
        k = find_slave((unsigned)vendor, (unsigned)product, count);
    int r = k >= 0 ? ok() : k == -1 ? fail(E_ECAT_IDENTITY) : 0;
    return done_real(wb, r, k, index);
}

/* The offset of a slave's process data entry INn or OUTn in the input or output image. */
static int slave_offset(intptr_t handle, int flags, const char *name, int slave, double *out,
                        WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = network(c, flags) && check_slave(slave), offset = 0;
    if (r) {
        int output = name && !strncasecmp(name, "OUT", 3);
        const char *digits = name ? name + (output ? 3 : 2) : NULL;
        char *end = NULL;
        long k = digits && (output || !strncasecmp(name, "IN", 2)) && *digits >= '0' &&
                 *digits <= '9' ? strtol(digits, &end, 10) : -1;
        if (k < 0 || *end || k >= (output ? cfg[slave].outputs : cfg[slave].inputs))
            r = fail(E_ECAT_PDO_NAME);
        else
            offset = image_base(slave, output) + 4 * (int)k;
    }
    return done_real(wb, r, offset, out);
}

EXPORT int acsc_GetEtherCATSlaveOffset(intptr_t h, const char *name, int slave, double *v,
                                       WAITBLOCK *wb)
{
    return slave_offset(h, 0, name, slave, v, wb);
}

EXPORT int acsc_GetEtherCATSlaveOffsetV2(intptr_t h, int flags, const char *name, int slave,
                                         double *v, WAITBLOCK *wb)
{
    return slave_offset(h, flags, name, slave, v, wb);
}

/* ---- Registers ------------------------------------------------------------------------ */

/* The slave of a register access, with the access's width (2 bytes by default); NULL with the
 * last error when the access is bad. */
static slave_t *register_at(controller_t *c, int flags, int slave, int address, int *w)
{
    net_t *n = network(c, flags);
    if (!n || !check_slave(slave))
        return NULL;
    *w = width(flags, 2);
    if (flags & (F_FLOAT | F_BIT)) {
        fail(E_INVALIDPARAMETERS);
        return NULL;
    }
    if (address < 0 || address + *w > REGS) {
        fail(E_ECAT_REGISTER);
        return NULL;
    }
    return &n->slaves[slave];
}

EXPORT int acsc_GetEtherCATSlaveRegister(intptr_t handle, int flags, int slave, int address,
                                         double *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int w;
    slave_t *s = register_at(c, flags, slave, address, &w);
    return done_real(wb, s != NULL, s ? reg_get(s, address, w) : 0, value);
}

EXPORT int acsc_ClearEtherCATSlaveRegister(intptr_t handle, int flags, int slave, int address,
                                           WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int w;
    slave_t *s = register_at(c, flags, slave, address, &w);
    if (s)
        reg_put(s, address, w, 0);
    return done_void(wb, s != NULL);
}

/* ---- Object dictionary (SDO) ---------------------------------------------------------- */

/* The image and offset of a process data object (0x6000:n input, 0x7000:n output), or NULL. */
static unsigned char *pdo_object(net_t *n, int slave, int index, int sub, int *offset)
{
    int output = index == OBJ_OUTPUTS;
    if ((index != OBJ_INPUTS && !output) || sub < 1 ||
        sub > (output ? cfg[slave].outputs : cfg[slave].inputs))
        return NULL;
    *offset = image_base(slave, output) + 4 * (sub - 1);
    return output ? n->out : n->in;
}

/* The slave of an SDO access; NULL with the last error when the access is bad. */
static slave_t *sdo_at(controller_t *c, net_t **pn, int flags, int slave, int index, int sub)
{
    net_t *n = *pn = network(c, flags);
    if (!n || !check_slave(slave))
        return NULL;
    if ((flags & F_BIT) || index < 0 || index > 0xFFFF || sub < 0 || sub > 0xFF) {
        fail(E_INVALIDPARAMETERS);
        return NULL;
    }
    return &n->slaves[slave];
}

EXPORT int acsc_ReadSDOValueOverEtherCAT(intptr_t handle, int flags, int slave, int index,
                                         int sub, double *value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n;
    slave_t *s = sdo_at(c, &n, flags, slave, index, sub);
    int r = s != NULL, offset;
    double v = 0;
    unsigned char *image = s ? pdo_object(n, slave, index, sub, &offset) : NULL;
    if (image)
        v = get_at(image, offset, flags);
    else if (s) {
        int k = 0;
        while (k < s->n_od && (s->od[k].index != index || s->od[k].sub != sub))
            k++;
        r = k < s->n_od ? ok() : fail(E_NO_SUCH_OBJECT);
        v = r ? s->od[k].value : 0;
    }
    return done_real(wb, r, v, value);
}

/* A written value is kept as the width the flags give (as it is without a width flag). */
EXPORT int acsc_WriteSDOValueOverEtherCAT(intptr_t handle, int flags, int slave, int index,
                                          int sub, double value, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n;
    slave_t *s = sdo_at(c, &n, flags, slave, index, sub);
    int r = s != NULL, offset;
    unsigned char *image = s ? pdo_object(n, slave, index, sub, &offset) : NULL;
    if (image) {
        put_at(image, offset, flags, value);
        sync(c, n);
    } else if (s) {
        unsigned char kept[4];
        if (flags & F_WIDTHS) {
            put_at(kept, 0, flags, value);
            value = get_at(kept, 0, flags);
        }
        int k = 0;
        while (k < s->n_od && (s->od[k].index != index || s->od[k].sub != sub))
            k++;
        if (k == OD_SIZE)
            r = fail(E_ECAT_OD_FULL);
        else {
            s->od[k].index = index;
            s->od[k].sub = sub;
            s->od[k].value = value;
            if (k == s->n_od)
                s->n_od++;
        }
    }
    return done_void(wb, r);
}

/* ---- Mapping -------------------------------------------------------------------------- */

/* Binds a variable to an input or output offset and syncs it at once. */
static int map(intptr_t handle, int flags, int offset, const char *name, int output,
               WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n = network(c, flags);
    int r = n != NULL;
    if (r && !fits(offset, flags, image_base(CFG_ECAT_SLAVES, output)))
        r = fail(E_ECAT_OFFSET);
    else if (r && (!name || !*name || strlen(name) >= sizeof n->maps[0].name))
        r = fail(!name || !*name ? E_EMPTYNAMEVAR : E_UNDEFINED_VAR);
    else if (r && n->n_maps == MAX_MAPS)
        r = fail(E_ECAT_MAPS_FULL);
    /* An output is driven by one variable: its bits may not overlap another output's. */
    int first = flags & F_BIT ? offset : 8 * offset, bits = flags & F_BIT ? 1 : 8 * width(flags, 4);
    for (int k = 0; r && output && k < n->n_maps; k++) {
        map_t *m = &n->maps[k];
        int mf = m->flags & F_BIT ? m->offset : 8 * m->offset;
        int mb = m->flags & F_BIT ? 1 : 8 * width(m->flags, 4);
        if (m->output && first < mf + mb && mf < first + bits)
            r = fail(E_ECAT_MAPPED);
    }
    double v;
    if (r && !output)
        r = var_set(c, -1, name, -1, -1, get_at(n->in, offset, flags));
    else if (r && (r = var_get(c, -1, name, -1, -1, &v, NULL)))
        put_at(n->out, offset, flags, v);
    if (r) {
        map_t *m = &n->maps[n->n_maps++];
        m->output = output;
        m->offset = offset;
        m->flags = flags;
        snprintf(m->name, sizeof m->name, "%s", name);
    }
    return done_void(wb, r);
}

EXPORT int acsc_MapEtherCATInput(intptr_t h, int flags, int offset, const char *name,
                                 WAITBLOCK *wb)
{
    return map(h, flags, offset, name, 0, wb);
}

EXPORT int acsc_MapEtherCATOutput(intptr_t h, int flags, int offset, const char *name,
                                  WAITBLOCK *wb)
{
    return map(h, flags, offset, name, 1, wb);
}

/* Removes every binding; the outputs keep the values last synced. */
EXPORT int acsc_UnmapEtherCATInputsOutputs(intptr_t handle, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    network(c, 0)->n_maps = 0;
    return done_void(wb, 1);
}

/* ---- File download (FoE) -------------------------------------------------------------- */

/* Sends a file of this machine to the slave under the given name. */
EXPORT int acsc_DownloadFileOverEtherCAT(intptr_t handle, const char *source,
                                         const char *target, int slave, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    net_t *n = network(c, 0);
    int r = check_slave(slave);
    if (r && (!source || !*source || !target || !*target || strlen(target) >= 64))
        r = fail(E_INVALIDPARAMETERS);
    FILE *f = r ? fopen(source, "rb") : NULL;
    if (r && !f)
        r = fail(E_FILE_NOT_FOUND);
    if (f) {
        slave_t *s = &n->slaves[slave];
        fseek(f, 0, SEEK_END);
        s->file_size = ftell(f);
        fclose(f);
        snprintf(s->file, sizeof s->file, "%s", target);
    }
    return done_void(wb, r);
}

__attribute__((constructor)) static void register_ecat(void)
{
    on_controller_reset(reset_network);
    on_variable_written(output_written);
    register_error_text(E_ECAT_SLAVE, "EtherCAT slave index outside the network");
    register_error_text(E_ECAT_NETWORK, "No such EtherCAT network");
    register_error_text(E_ECAT_OFFSET, "Offset outside the EtherCAT process image");
    register_error_text(E_ECAT_REGISTER, "Address outside the EtherCAT slave's registers");
    register_error_text(E_ECAT_IDENTITY, "No EtherCAT slave of that vendor and product ID");
    register_error_text(E_ECAT_PDO_NAME, "No process data entry of that name on the slave");
    register_error_text(E_ECAT_MAPPED, "The EtherCAT output offset is already mapped");
    register_error_text(E_ECAT_OD_FULL, "The EtherCAT slave's object dictionary is full");
    register_error_text(E_ECAT_MAPS_FULL, "Too many EtherCAT mappings");
}
