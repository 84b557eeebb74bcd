/*
 * Stand-in of the native library (see standin.h): connections, errors, wait blocks, timing
 * settings, commands and transactions. Not the real product.
 */
#include "standin.h"
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static controller_t *controllers[CFG_MAX_CONTROLLERS];
static __thread int g_last_error;
static int simulator_running;
static pthread_mutex_t table_lock = PTHREAD_MUTEX_INITIALIZER;

/* ---- Utilities -------------------------------------------------------------------------- */

char *xstrdup(const char *s)
{
    size_t n = strlen(s) + 1;
    char *p = malloc(n);
    memcpy(p, s, n);
    return p;
}

void trim(char *s)
{
    size_t n = strlen(s);
    while (n > 0 && isspace((unsigned char)s[n - 1]))
        s[--n] = 0;
    size_t k = 0;
    while (s[k] && isspace((unsigned char)s[k]))
        k++;
    if (k)
        memmove(s, s + k, n - k + 1);
}

int streq_nocase(const char *a, const char *b)
{
    return strcasecmp(a, b) == 0;
}

void *heap_copy(const void *data, size_t size)
{
    void *p = malloc(size ? size : 1);
    if (size)
        memcpy(p, data, size);
    return p;
}

/* ---- Errors ----------------------------------------------------------------------------- */

int fail(int code)
{
    g_last_error = code;
    return 0;
}

int ok(void)
{
    return 1;
}

int last_error(void)
{
    return g_last_error;
}

void set_last_error(int code)
{
    g_last_error = code;
}

static const struct { int code; const char *text; } error_texts[] = {
    { E_TIMEOUT, "Timeout: the awaited state was not reached" },
    { E_SIMULATOR_NOT_RUN, "The simulator is not running" },
    { E_INVALIDHANDLE, "Invalid communication handle" },
    { E_INVALIDBUFSIZE, "Invalid buffer size" },
    { E_INVALIDPARAMETERS, "Invalid parameters" },
    { E_CLOSEDHISTORYBUF, "The history buffer is closed" },
    { E_EMPTYNAMEVAR, "Empty variable name" },
    { E_RECEIVEDTOOSMALL, "The reply does not fit the given buffer" },
    { E_FUNCNOTSUPPORTED, "Function not supported" },
    { E_CLOSEDMESSAGEBUF, "The message buffer is closed" },
    { E_SETCALLBACKERROR, "The callback cannot be set" },
    { E_WAITFAILED, "No result is kept for this wait block" },
    { E_OPERATIONABORTED, "The operation was aborted" },
    { E_INVALIDPOINTER, "Invalid pointer" },
    { E_FILE_NOT_FOUND, "File not found" },
    { E_APPSL_FILEOPEN, "The application file cannot be opened" },
    { E_APPSL_UNKNOWNFILE, "Unknown application file format" },
    { E_LICENSE_FRF, "Frequency response analysis is not licensed" },
    { 253, "General error" },
    { E_SYNTAX, "Syntax error" },
    { E_UNDEFINED_VAR, "Undefined variable" },
    { E_INDEX_RANGE, "Index out of range" },
    { E_READ_ONLY, "The variable is read-only" },
    { E_REDECLARED, "The name is already declared" },
    { E_BAD_AXIS, "Invalid axis number" },
    { E_BAD_BUFFER, "Invalid buffer number" },
    { E_NOT_COMPILED, "The buffer is not compiled" },
    { E_RUNNING, "The buffer is running" },
    { E_MOTOR_DISABLED, "The motor is disabled" },
    { E_BAD_PORT, "Invalid port or bit number" },
    { E_BAD_VALUE, "Value out of range" },
    { E_TYPE_MISMATCH, "Integer and real types do not match" },
    { E_NOT_ARRAY, "An array is required" },
    { E_ARRAY_TOO_SHORT, "The array is too short" },
    { E_NO_SUCH_OBJECT, "The object is not defined" },
    { E_DIVIDE_BY_ZERO, "Division by zero" },
    { E_NOT_REGISTERED, "Nothing is registered" },
};

#define MAX_AREA_ERRORS 128
static struct { int code; const char *text; } area_errors[MAX_AREA_ERRORS];
static int n_area_errors;

void register_error_text(int code, const char *text)
{
    if (n_area_errors < MAX_AREA_ERRORS) {
        area_errors[n_area_errors].code = code;
        area_errors[n_area_errors++].text = text;
    }
}

static const char *error_text(int code)
{
    for (int i = 0; i < n_area_errors; i++)
        if (area_errors[i].code == code)
            return area_errors[i].text;
    for (size_t i = 0; i < sizeof error_texts / sizeof error_texts[0]; i++)
        if (error_texts[i].code == code)
            return error_texts[i].text;
    return NULL;
}

EXPORT int acsc_GetLastError(void)
{
    return g_last_error;
}

EXPORT int acsc_GetErrorString(intptr_t handle, int code, char *buf, int size, int *quantity)
{
    (void)handle;
    const char *text = error_text(code);
    char tmp[64];
    if (!text) {
        snprintf(tmp, sizeof tmp, "Error %d", code);
        text = tmp;
    }
    if (!buf || size <= 0)
        return fail(E_INVALIDPARAMETERS);
    snprintf(buf, (size_t)size, "%s", text);
    if (quantity)
        *quantity = (int)strlen(buf);
    return ok();
}

/* ---- Controllers and connections -------------------------------------------------------- */

#define MAX_HOOKS 32
static ctrl_hook_t reset_hooks[MAX_HOOKS], close_hooks[MAX_HOOKS];
static int n_reset_hooks, n_close_hooks;

void on_controller_reset(ctrl_hook_t hook)
{
    if (n_reset_hooks < MAX_HOOKS)
        reset_hooks[n_reset_hooks++] = hook;
}

void on_controller_close(ctrl_hook_t hook)
{
    if (n_close_hooks < MAX_HOOKS)
        close_hooks[n_close_hooks++] = hook;
}

void controller_reset(controller_t *c)
{
    for (int i = 0; i < CFG_AXES; i++) {
        axis_t *a = &c->axes[i];
        memset(a, 0, sizeof *a);
        a->vel = 10000; a->acc = 100000; a->dec = 100000; a->jerk = 1000000; a->kdec = 1000000;
        a->group = -1; a->master = -1; a->in_position = 1;
    }
    for (int b = 0; b <= CFG_BUFFERS; b++) {
        free(c->buffers[b].text);
        memset(&c->buffers[b], 0, sizeof c->buffers[b]);
    }
    clear_user_vars(c, 0);
    memset(c->in_ports, 0, sizeof c->in_ports);
    memset(c->out_ports, 0, sizeof c->out_ports);
    memset(c->ain, 0, sizeof c->ain);
    memset(c->aout, 0, sizeof c->aout);
    memset(c->ext_in, 0, sizeof c->ext_in);
    memset(c->ext_out, 0, sizeof c->ext_out);
    memset(c->safety_in, 0, sizeof c->safety_in);
    memset(c->safety_inv, 0, sizeof c->safety_inv);
    memset(c->dpram, 0, sizeof c->dpram);
    for (int i = 0; i < n_reset_hooks; i++)
        reset_hooks[i](c);
}

controller_t *ctrl(intptr_t handle)
{
    if (handle > 0)
        for (int i = 0; i < CFG_MAX_CONTROLLERS; i++)
            if (controllers[i] && controllers[i]->handle == handle)
                return controllers[i];
    fail(E_INVALIDHANDLE);
    return NULL;
}

controller_t *ctrl_at(int index)
{
    if (index < 0 || index >= CFG_MAX_CONTROLLERS)
        return NULL;
    return controllers[index];
}

intptr_t ctrl_handle(controller_t *c)
{
    return c->handle;
}

int ctrl_index(controller_t *c)
{
    for (int i = 0; i < CFG_MAX_CONTROLLERS; i++)
        if (controllers[i] == c)
            return i;
    return -1;
}

static intptr_t last_handle;

static intptr_t open_controller(int kind, const char *address, int port)
{
    pthread_mutex_lock(&table_lock);
    for (int i = 0; i < CFG_MAX_CONTROLLERS; i++) {
        if (controllers[i])
            continue;
        controller_t *c = calloc(1, sizeof *c);
        c->in_use = 1;
        c->kind = kind;
        snprintf(c->address, sizeof c->address, "%s", address ? address : "");
        c->port = port;
        c->timeout = CFG_DEFAULT_TIMEOUT;
        c->iterations = 1;
        c->queue_timeout = CFG_DEFAULT_TIMEOUT;
        c->handle = ++last_handle;
        controllers[i] = c;
        pthread_mutex_unlock(&table_lock);
        controller_reset(c);
        return c->handle;
    }
    pthread_mutex_unlock(&table_lock);
    fail(E_INVALIDHANDLE);
    return -1;
}

static void close_controller(int index)
{
    controller_t *c = controllers[index];
    for (int i = 0; i < n_close_hooks; i++)
        close_hooks[i](c);
    clear_user_vars(c, 0);
    for (int b = 0; b <= CFG_BUFFERS; b++)
        free(c->buffers[b].text);
    free(c->messages);
    free(c->history);
    free(c->pending_reply);
    pthread_mutex_lock(&table_lock);
    controllers[index] = NULL;
    pthread_mutex_unlock(&table_lock);
    free(c);
}

/* Connection kinds: the values of ACSC_CONNECTION_TYPE. */
enum { CONN_SERIAL = 1, CONN_PCI = 2, CONN_ETHERNET = 3, CONN_DIRECT = 4 };

EXPORT intptr_t acsc_OpenCommSerial(int port, int baud)
{
    char address[32];
    snprintf(address, sizeof address, "COM%d", port);
    return open_controller(CONN_SERIAL, address, baud);
}

enum { PROTOCOL_UDP = 0x2BC, PROTOCOL_TCP = 0x2BD };

static intptr_t open_ethernet(const char *address, int port, int protocol)
{
    if (!address || !*address) {
        fail(E_INVALIDPARAMETERS);
        return -1;
    }
    intptr_t h = open_controller(CONN_ETHERNET, address, port);
    if (h > 0)
        ctrl(h)->protocol = protocol;
    return h;
}

EXPORT intptr_t acsc_OpenCommEthernet(const char *address, int port)
{
    return open_ethernet(address, port, port == PROTOCOL_UDP ? PROTOCOL_UDP : PROTOCOL_TCP);
}

EXPORT intptr_t acsc_OpenCommEthernetTCP(const char *address, int port)
{
    return open_ethernet(address, port, PROTOCOL_TCP);
}

EXPORT intptr_t acsc_OpenCommEthernetUDP(const char *address, int port)
{
    return open_ethernet(address, port, PROTOCOL_UDP);
}

EXPORT intptr_t acsc_OpenCommPCI(int slot)
{
    char address[32];
    snprintf(address, sizeof address, "PCI%d", slot);
    return open_controller(CONN_PCI, address, slot);
}

EXPORT intptr_t acsc_OpenCommSimulator(void)
{
    intptr_t h = open_controller(CONN_DIRECT, "SIMULATOR", 0);
    if (h > 0) {
        ctrl(h)->simulator = 1;
        simulator_running = 1;
    }
    return h;
}

EXPORT int acsc_CloseComm(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    raise_interrupt(c, INTR_COMM_CHANNEL_CLOSED, 0);
    close_controller(ctrl_index(c));
    return ok();
}

/* Closes the simulator and every connection still open to it. */
EXPORT int acsc_CloseSimulator(void)
{
    if (!simulator_running)
        return fail(E_SIMULATOR_NOT_RUN);
    for (int i = 0; i < CFG_MAX_CONTROLLERS; i++)
        if (controllers[i] && controllers[i]->simulator)
            close_controller(i);
    simulator_running = 0;
    return ok();
}

EXPORT unsigned int acsc_GetLibraryVersion(void)
{
    return CFG_LIBRARY_VERSION;
}

/* ---- Timing and communication settings -------------------------------------------------- */

EXPORT int acsc_SetTimeout(intptr_t handle, int timeout)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (timeout < 0)
        return fail(E_INVALIDPARAMETERS);
    c->timeout = timeout;
    return ok();
}

EXPORT int acsc_GetTimeout(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    return c ? c->timeout : -1;
}

EXPORT int acsc_GetDefaultTimeout(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    return c ? CFG_DEFAULT_TIMEOUT : -1;
}

EXPORT int acsc_SetIterations(intptr_t handle, int iterations)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (iterations < 0)
        return fail(E_INVALIDPARAMETERS);
    c->iterations = iterations;
    return ok();
}

EXPORT int acsc_SetCommOptions(intptr_t handle, int options)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    c->comm_options = options;
    return ok();
}

EXPORT int acsc_GetCommOptions(intptr_t handle, int *options)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    *options = c->comm_options;
    return ok();
}

EXPORT int acsc_SetQueueOverflowTimeout(intptr_t handle, int timeout)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (timeout < 0)
        return fail(E_INVALIDPARAMETERS);
    c->queue_timeout = timeout;
    return ok();
}

EXPORT int acsc_GetQueueOverflowTimeout(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    return c ? c->queue_timeout : -1;
}

/* ---- Wait blocks ------------------------------------------------------------------------ */

typedef struct {
    int type;
    int size;
    unsigned char *data;
    int error;              /* 0 when the call succeeded */
} wb_record_t;

int wb_finish(WAITBLOCK *wb, int success, int type, const void *data, int size)
{
    if (!wb)
        return success;
    wb_record_t *r = calloc(1, sizeof *r);
    r->type = type;
    r->error = success ? 0 : g_last_error;
    if (success && data && size > 0) {
        r->data = heap_copy(data, (size_t)size);
        r->size = size;
    }
    wb->record = r;
    wb->ret = r->error;
    /* The call itself is accepted: its outcome is what the block keeps. */
    return 1;
}

int wb_int(WAITBLOCK *wb, int success, int value)
{
    return wb_finish(wb, success, RT_INTEGER, &value, sizeof value);
}

int wb_real(WAITBLOCK *wb, int success, double value)
{
    return wb_finish(wb, success, RT_REAL, &value, sizeof value);
}

int wb_void(WAITBLOCK *wb, int success)
{
    return wb_finish(wb, success, RT_DEFAULT, NULL, 0);
}

int reply_text(const char *text, char *out, int size, int *quantity, WAITBLOCK *wb)
{
    int n = (int)strlen(text);
    if (wb)
        return wb_finish(wb, 1, RT_DEFAULT, text, n);
    if (!out || size <= n)
        return fail(E_RECEIVEDTOOSMALL);
    memcpy(out, text, (size_t)n + 1);
    if (quantity)
        *quantity = n;
    return ok();
}

/* Hands back the result kept in the block: a malloc'd copy the caller frees with HeapFree. */
EXPORT int acsc_WaitForResult(intptr_t handle, void **data, int *size, int *type, WAITBLOCK *wb,
                              int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c || !wb || !wb->record) {
        if (c)
            fail(E_WAITFAILED);
        if (wb)
            wb->ret = g_last_error;
        return 0;
    }
    wb_record_t *r = wb->record;
    wb->record = NULL;
    if (r->error) {
        wb->ret = r->error;
        fail(r->error);
        free(r->data);
        free(r);
        return 0;
    }
    *data = r->data;
    *size = r->size;
    *type = r->type;
    free(r);
    return ok();
}

/* Every call completes at once, so there is nothing left to cancel but the kept result: the
 * block keeps the abort in its place, for the wait to hand back. */
EXPORT int acsc_CancelOperation(intptr_t handle, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    if (!wb || !wb->record)
        return fail(E_INVALIDPARAMETERS);
    wb_record_t *r = wb->record;
    free(r->data);
    r->data = NULL;
    r->size = 0;
    r->error = wb->ret = E_OPERATIONABORTED;
    return ok();
}

/* ---- Messages and history --------------------------------------------------------------- */

static void append_text(char **buf, size_t *len, int limit, const char *text)
{
    size_t n = strlen(text);
    char *p = realloc(*buf, *len + n + 1);
    memcpy(p + *len, text, n + 1);
    *buf = p;
    *len += n;
    if (limit > 0 && *len > (size_t)limit) {        /* keep the newest text */
        size_t drop = *len - (size_t)limit;
        memmove(p, p + drop, *len - drop + 1);
        *len -= drop;
    }
}

void post_message(controller_t *c, const char *text)
{
    if (c->messages_open) {
        append_text(&c->messages, &c->messages_len, c->messages_size, text);
        append_text(&c->messages, &c->messages_len, c->messages_size, "\r");
    }
    raise_interrupt(c, INTR_MESSAGE, 0);
}

void record_history(controller_t *c, const char *sent, const char *reply)
{
    if (!c->history_open)
        return;
    append_text(&c->history, &c->history_len, c->history_size, sent);
    size_t n = strlen(sent);
    if (!n || (sent[n - 1] != '\r' && sent[n - 1] != '\n'))
        append_text(&c->history, &c->history_len, c->history_size, "\r");
    if (reply && *reply)
        append_text(&c->history, &c->history_len, c->history_size, reply);
}

/* ---- Commands and transactions ---------------------------------------------------------- */

/* Runs the text of a command line: statements separated by line ends. The reply collects the
 * replies of queries. */
static int run_text(controller_t *c, const char *text, int length, char *reply, size_t size)
{
    size_t n = length >= 0 ? (size_t)length : strlen(text);
    char *copy = malloc(n + 1);
    memcpy(copy, text, n);
    copy[n] = 0;
    if (reply && size)
        reply[0] = 0;
    int result = 1;
    char *save = NULL, *lines = xstrdup(copy);
    for (char *line = strtok_r(lines, "\r\n", &save); line; line = strtok_r(NULL, "\r\n", &save)) {
        char one[4096];
        one[0] = 0;
        trim(line);
        if (!*line)
            continue;
        if (!interp_exec(c, -1, line, one, sizeof one)) {
            result = 0;
            break;
        }
        if (reply && *one) {
            size_t used = strlen(reply);
            snprintf(reply + used, size - used, "%s\r\n", one);
        }
    }
    record_history(c, copy, reply);
    log_exchange(c, copy, reply);
    free(lines);
    free(copy);
    return result;
}

EXPORT int acsc_Command(intptr_t handle, const char *command, int length, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    if (!command)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    int r = run_text(c, command, length, NULL, 0);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_Transaction(intptr_t handle, const char *command, int length, char *response,
                            int size, int *received, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    if (!command)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    char reply[65536];
    int r = run_text(c, command, length, reply, sizeof reply);
    if (!r)
        return wb ? wb_void(wb, 0) : 0;
    return reply_text(reply, response, size, received, wb);
}

/* A BSTR as the .NET runtime keeps it off Windows: a malloc'd block of a pointer-sized header
 * whose last four bytes hold the byte length, then UTF-16 text and a terminator; the string
 * points past the header. */
static void set_bstr(uint16_t **target, const char *text)
{
    if (*target)
        free((char *)*target - sizeof(void *));
    size_t n = strlen(text);
    char *block = malloc(sizeof(void *) + n * 2 + 2);
    uint16_t *s = (uint16_t *)(block + sizeof(void *));
    ((uint32_t *)s)[-1] = (uint32_t)(n * 2);
    for (size_t i = 0; i < n; i++)
        s[i] = (unsigned char)text[i];
    s[n] = 0;
    *target = s;
}

static int transaction_bstr(intptr_t handle, const char *command, int length, uint16_t **response,
                            WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    if (!command || !response)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    char reply[65536];
    int r = run_text(c, command, length, reply, sizeof reply);
    if (r)
        set_bstr(response, reply);
    if (wb)
        return wb_finish(wb, r, RT_DEFAULT, reply, (int)strlen(reply));
    return r;
}

EXPORT int acsc_RawTransaction(intptr_t handle, const char *command, int length,
                               uint16_t **response, WAITBLOCK *wb)
{
    return transaction_bstr(handle, command, length, response, wb);
}

EXPORT int acsc_Transaction2(intptr_t handle, const char *command, int length,
                             uint16_t **response, WAITBLOCK *wb)
{
    return transaction_bstr(handle, command, length, response, wb);
}

/* The binary transaction: the reply text as bytes, in a buffer the caller frees. */
EXPORT int acsc_Transaction3(intptr_t handle, const char *command, int length, void **result,
                             unsigned int *result_size, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    if (!command || length < 0)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    char reply[65536];
    int r = run_text(c, command, length, reply, sizeof reply);
    size_t n = strlen(reply);
    if (r) {
        *result = heap_copy(reply, n);
        *result_size = (unsigned int)n;
    }
    if (wb)
        return wb_finish(wb, r, RT_BINARY, reply, (int)n);
    return r;
}

/* Send runs the text and keeps its reply for Receive. */
EXPORT int acsc_Send(intptr_t handle, const char *command, int length, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    if (!command)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    char reply[65536];
    int r = run_text(c, command, length, reply, sizeof reply);
    if (r) {
        size_t old = c->pending_reply ? strlen(c->pending_reply) : 0;
        c->pending_reply = realloc(c->pending_reply, old + strlen(reply) + 1);
        strcpy(c->pending_reply + old, reply);
    }
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_Receive(intptr_t handle, char *response, int size, int *received, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return wb_void(wb, 0);
    const char *text = c->pending_reply ? c->pending_reply : "";
    size_t n = strlen(text);
    if (wb) {
        wb_finish(wb, 1, RT_DEFAULT, text, (int)n);
    } else {
        if (!response || size <= 0)
            return fail(E_INVALIDPARAMETERS);
        if ((int)n >= size)
            n = (size_t)size - 1;
        memcpy(response, text, n);
        response[n] = 0;
        if (received)
            *received = (int)n;
    }
    if (c->pending_reply) {
        memmove(c->pending_reply, c->pending_reply + n, strlen(c->pending_reply + n) + 1);
        if (!*c->pending_reply) {
            free(c->pending_reply);
            c->pending_reply = NULL;
        }
    }
    return ok();
}
