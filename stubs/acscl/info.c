/*
 * Stand-in of the native library (see standin.h): controller identity and memory, flash,
 * reboot and factory default, the connections list, the Ethernet search, the emergency stop
 * registration, the soft controller and the server settings. Not the real product.
 */
#include "files.h"
#include <arpa/inet.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* ---- Identity ---------------------------------------------------------------------------- */

EXPORT int acsc_GetFirmwareVersion(intptr_t handle, char *out, int size, int *quantity,
                                   WAITBLOCK *wb)
{
    return ctrl(handle) ? reply_text(CFG_FIRMWARE, out, size, quantity, wb) : 0;
}

EXPORT int acsc_GetSerialNumber(intptr_t handle, char *out, int size, int *quantity, WAITBLOCK *wb)
{
    return ctrl(handle) ? reply_text(CFG_SERIAL, out, size, quantity, wb) : 0;
}

EXPORT unsigned int acsc_GetUMDVersion(void)
{
    return CFG_UMD_VERSION;
}

/* ---- Flash --------------------------------------------------------------------------------- */

typedef struct {
    int has_axis[CFG_AXES];
    axis_t axes[CFG_AXES];          /* the saved parameters */
    char *buffers[CFG_BUFFERS + 1]; /* saved program texts, NULL when not saved */
    var_t *vars;                    /* saved user arrays, with their values */
} flash_t;

static flash_t *flash(controller_t *c)
{
    if (!c->area[AREA_FLASH])
        c->area[AREA_FLASH] = calloc(1, sizeof(flash_t));
    return c->area[AREA_FLASH];
}

static void flash_clear(flash_t *f)
{
    for (int b = 0; b <= CFG_BUFFERS; b++) {
        free(f->buffers[b]);
        f->buffers[b] = NULL;
    }
    while (f->vars) {
        var_t *v = f->vars;
        f->vars = v->next;
        free(v->v);
        free(v);
    }
    memset(f->has_axis, 0, sizeof f->has_axis);
}

static void free_flash(controller_t *c)
{
    if (c->area[AREA_FLASH]) {
        flash_clear(c->area[AREA_FLASH]);
        free(c->area[AREA_FLASH]);
        c->area[AREA_FLASH] = NULL;
    }
}

static double flash_bytes(controller_t *c)
{
    flash_t *f = c->area[AREA_FLASH];
    double n = 0;
    if (!f)
        return 0;
    for (int a = 0; a < CFG_AXES; a++)
        n += f->has_axis[a] ? sizeof(axis_t) : 0;
    for (int b = 0; b <= CFG_BUFFERS; b++)
        n += f->buffers[b] ? (double)strlen(f->buffers[b]) : 0;
    for (var_t *v = f->vars; v; v = v->next)
        n += 8.0 * (v->d1 ? v->d1 : 1) * (v->d2 ? v->d2 : 1);
    return n;
}

static var_t *copy_var(const var_t *v)
{
    var_t *copy = malloc(sizeof *copy);
    *copy = *v;
    size_t n = (size_t)(v->d1 ? v->d1 : 1) * (size_t)(v->d2 ? v->d2 : 1);
    copy->v = heap_copy(v->v, n * sizeof(double));
    copy->next = NULL;
    return copy;
}

/* Lists end with -1; a null list saves nothing of its kind. */
EXPORT int acsc_ControllerSaveToFlash(intptr_t handle, const int *axes, const int *buffers,
                                      const int *processors, const char *user_arrays)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    (void)processors;   /* the stand-in controller runs no servo-processor programs */
    flash_t *f = flash(c);
    for (int k = 0; axes && axes[k] != -1; k++) {
        if (!check_axis(axes[k]))
            return 0;
        f->has_axis[axes[k]] = 1;
        f->axes[axes[k]] = c->axes[axes[k]];
    }
    for (int k = 0; buffers && buffers[k] != -1; k++) {
        int b = buffers[k];
        if (b < 0 || b > CFG_BUFFERS)
            return fail(E_BAD_BUFFER);
        free(f->buffers[b]);
        f->buffers[b] = xstrdup(c->buffers[b].text ? c->buffers[b].text : "");
    }
    if (user_arrays && *user_arrays) {
        char *list = xstrdup(user_arrays), *save = NULL;
        for (char *name = strtok_r(list, ", ", &save); name; name = strtok_r(NULL, ", ", &save)) {
            var_t *v = find_var(c, name, -1);
            if (!v) {
                free(list);
                return fail(E_UNDEFINED_VAR);
            }
            var_t **pp = &f->vars;
            while (*pp && !streq_nocase((*pp)->name, name))
                pp = &(*pp)->next;
            var_t *copy = copy_var(v);
            if (*pp) {
                copy->next = (*pp)->next;
                free((*pp)->v);
                free(*pp);
            }
            *pp = copy;
        }
        free(list);
    }
    return ok();
}

/* A reboot starts the controller afresh and restores what flash holds. */
EXPORT int acsc_ControllerReboot(intptr_t handle, int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    flash_t *f = flash(c);
    controller_reset(c);
    for (int a = 0; a < CFG_AXES; a++) {
        if (!f->has_axis[a])
            continue;
        axis_t *dst = &c->axes[a], *src = &f->axes[a];
        dst->vel = src->vel; dst->acc = src->acc; dst->dec = src->dec;
        dst->jerk = src->jerk; dst->kdec = src->kdec;
        dst->fault_mask = src->fault_mask; dst->response_mask = src->response_mask;
        memcpy(dst->conf, src->conf, sizeof dst->conf);
    }
    for (int b = 0; b <= CFG_BUFFERS; b++)
        if (f->buffers[b])
            c->buffers[b].text = xstrdup(f->buffers[b]);
    for (var_t *v = f->vars; v; v = v->next) {
        var_t *copy = copy_var(v);
        copy->next = c->vars;
        c->vars = copy;
    }
    return ok();
}

EXPORT int acsc_ControllerFactoryDefault(intptr_t handle, int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    flash_clear(flash(c));
    files_clear(c);
    controller_reset(c);
    return ok();
}

/* ---- Memory ------------------------------------------------------------------------------ */

static double volatile_used(controller_t *c)
{
    double n = CFG_MEMORY_BASE;
    for (int b = 0; b <= CFG_BUFFERS; b++)
        n += c->buffers[b].text ? (double)strlen(c->buffers[b].text) : 0;
    for (var_t *v = c->vars; v; v = v->next)
        n += 8.0 * (v->d1 ? v->d1 : 1) * (v->d2 ? v->d2 : 1);
    return n;
}

static double nonvolatile_used(controller_t *c)
{
    return CFG_MEMORY_BASE + flash_bytes(c);
}

static int memory_value(intptr_t handle, double *out, WAITBLOCK *wb, int which)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double v;
    switch (which) {
    case 0: v = CFG_VOLATILE_TOTAL; break;
    case 1: v = CFG_VOLATILE_TOTAL - volatile_used(c); break;
    case 2: v = volatile_used(c); break;
    case 3: v = CFG_NONVOLATILE_TOTAL; break;
    case 4: v = CFG_NONVOLATILE_TOTAL - nonvolatile_used(c); break;
    default: v = nonvolatile_used(c); break;
    }
    if (out)
        *out = v;
    return wb ? wb_real(wb, 1, v) : ok();
}

EXPORT int acsc_GetVolatileMemoryTotal(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 0); }
EXPORT int acsc_GetVolatileMemoryFree(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 1); }
EXPORT int acsc_GetVolatileMemoryUsage(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 2); }
EXPORT int acsc_GetNonVolatileMemoryTotal(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 3); }
EXPORT int acsc_GetNonVolatileMemoryFree(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 4); }
EXPORT int acsc_GetNonVolatileMemoryUsage(intptr_t h, double *v, WAITBLOCK *wb) { return memory_value(h, v, wb, 5); }

/* ---- Connections ------------------------------------------------------------------------- */

typedef struct {                 /* ACSC_CONNECTION_DESC */
    char application[100];
    intptr_t handle;
    unsigned int process_id;
} connection_desc_t;

typedef struct {                 /* ACSC_CONNECTION_INFO */
    int type, serial_port, serial_baud_rate, pci_slot, ethernet_protocol;
    char ethernet_ip[100];
    int ethernet_port;
} connection_info_t;

static const char *kind_name(int kind)
{
    switch (kind) {
    case 1: return "SERIAL";
    case 2: return "PCI";
    case 3: return "ETHERNET";
    default: return "DIRECT";
    }
}

/* The open connections of this process: kind and address in the application text. */
EXPORT int acsc_GetConnectionsList(connection_desc_t *list, int size, int *quantity)
{
    if (!list || size < 0)
        return fail(E_INVALIDPARAMETERS);
    int n = 0;
    for (int i = 0; i < CFG_MAX_CONTROLLERS && n < size; i++) {
        controller_t *c = ctrl_at(i);
        if (!c)
            continue;
        memset(&list[n], 0, sizeof list[n]);
        snprintf(list[n].application, sizeof list[n].application, "%s %s", kind_name(c->kind),
                 c->address);
        list[n].handle = c->handle;
        list[n].process_id = (unsigned int)getpid();
        n++;
    }
    *quantity = n;
    return ok();
}

EXPORT int acsc_GetConnectionInfo(intptr_t handle, connection_info_t *info)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    memset(info, 0, sizeof *info);
    info->type = c->kind;
    if (c->kind == 1) {
        sscanf(c->address, "COM%d", &info->serial_port);
        info->serial_baud_rate = c->port;
    } else if (c->kind == 2) {
        info->pci_slot = c->port;
    } else if (c->kind == 3) {
        info->ethernet_protocol = c->protocol;
        snprintf(info->ethernet_ip, sizeof info->ethernet_ip, "%s", c->address);
        info->ethernet_port = c->port;
    }
    return ok();
}

int acsc_CloseComm(intptr_t handle);

EXPORT int acsc_TerminateConnection(const connection_desc_t *connection)
{
    if (!connection)
        return fail(E_INVALIDPARAMETERS);
    return acsc_CloseComm(connection->handle);
}

/* ---- Ethernet and PCI search ------------------------------------------------------------- */

static const struct { const char *address, *serial, *part, *version; } net[] = CFG_NET_CONTROLLERS;

/* A controller answers when each byte of its address equals the broadcast's or that byte of
 * the broadcast is 255. */
static int answers(const char *address, unsigned int broadcast)
{
    struct in_addr a;
    if (inet_pton(AF_INET, address, &a) != 1)
        return 0;
    const unsigned char *x = (const unsigned char *)&a.s_addr, *b = (const unsigned char *)&broadcast;
    for (int k = 0; k < 4; k++)
        if (b[k] != 255 && b[k] != x[k])
            return 0;
    return 1;
}

EXPORT int acsc_GetEthernetCards(uint32_t *addresses, int size, int *quantity, unsigned int broadcast)
{
    if (!addresses || size < 0)
        return fail(E_INVALIDPARAMETERS);
    int n = 0;
    for (size_t i = 0; i < sizeof net / sizeof net[0]; i++) {
        if (!answers(net[i].address, broadcast) || n >= size)
            continue;
        struct in_addr a;
        inet_pton(AF_INET, net[i].address, &a);
        addresses[n++] = a.s_addr;
    }
    *quantity = n;
    return ok();
}

typedef struct {                 /* ACSC_CONTROLLER_INFO */
    uint32_t ip_address;         /* struct in_addr */
    char serial_number[100], part_number[100], version[100];
} controller_info_t;

EXPORT int acsc_GetEthernetCardsExt(void *controllers, unsigned int max, int struct_size,
                                    int *quantity, unsigned int broadcast)
{
    if (!controllers || struct_size < (int)sizeof(controller_info_t))
        return fail(E_INVALIDPARAMETERS);
    int n = 0;
    for (size_t i = 0; i < sizeof net / sizeof net[0]; i++) {
        if (!answers(net[i].address, broadcast) || n >= (int)max)
            continue;
        controller_info_t *info = (controller_info_t *)((char *)controllers + (size_t)n * (size_t)struct_size);
        struct in_addr a;
        inet_pton(AF_INET, net[i].address, &a);
        memset(info, 0, sizeof *info);
        info->ip_address = a.s_addr;
        snprintf(info->serial_number, sizeof info->serial_number, "%s", net[i].serial);
        snprintf(info->part_number, sizeof info->part_number, "%s", net[i].part);
        snprintf(info->version, sizeof info->version, "%s", net[i].version);
        n++;
    }
    *quantity = n;
    return ok();
}

/* No PCI card is in this machine. */
EXPORT int acsc_GetPCICards(void *slots, int size, int *quantity)
{
    if (!slots || size < 0)
        return fail(E_INVALIDPARAMETERS);
    *quantity = 0;
    return ok();
}

/* ---- Exclusive use of a connection ------------------------------------------------------- */

static int captured[CFG_MAX_CONTROLLERS];

static void release_capture(controller_t *c)
{
    captured[ctrl_index(c)] = 0;
}

EXPORT int acsc_CaptureComm(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    captured[ctrl_index(c)] = 1;
    return ok();
}

EXPORT int acsc_ReleaseComm(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!captured[ctrl_index(c)])
        return fail(E_NOT_REGISTERED);
    captured[ctrl_index(c)] = 0;
    return ok();
}

/* ---- Emergency stop, soft controller, server --------------------------------------------- */

static int estop_registered, sc_running;
static char server_address[64], server_password[64], server_port[16], server_data_port[16];
static int server_privilege;

EXPORT int acsc_RegisterEmergencyStop(void)
{
    estop_registered = 1;
    return ok();
}

EXPORT int acsc_UnregisterEmergencyStop(void)
{
    if (!estop_registered)
        return fail(E_NOT_REGISTERED);
    estop_registered = 0;
    return ok();
}

EXPORT int acsc_StartSPiiPlusSC(void)
{
    sc_running = 1;
    return ok();
}

EXPORT int acsc_StopSPiiPlusSC(void)
{
    if (!sc_running)
        return fail(E_NOT_REGISTERED);
    sc_running = 0;
    return ok();
}

EXPORT int acsc_SetServerExt(const char *address, int privilege)
{
    if (!address)
        return fail(E_INVALIDPARAMETERS);
    snprintf(server_address, sizeof server_address, "%s", address);
    server_privilege = privilege;
    return ok();
}

EXPORT int acsc_SetServerExtLogin(const char *address, int privilege, const char *password,
                                  const char *port, const char *data_port)
{
    if (!acsc_SetServerExt(address, privilege))
        return 0;
    snprintf(server_password, sizeof server_password, "%s", password ? password : "");
    snprintf(server_port, sizeof server_port, "%s", port ? port : "");
    snprintf(server_data_port, sizeof server_data_port, "%s", data_port ? data_port : "");
    return ok();
}

__attribute__((constructor)) static void register_info(void)
{
    on_controller_close(free_flash);
    on_controller_close(release_capture);
}
