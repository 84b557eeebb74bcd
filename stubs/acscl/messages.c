/*
 * Stand-in of the native library (see standin.h): the message buffer (texts the controller sends
 * unasked, such as a program's DISP lines), the communication history and the log files. Not the
 * real product.
 */
#include "standin.h"
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define E_ENOENTLOGFILE 102   /* the library's code: the log file cannot be opened */
#define E_EBADFLOGFILE  109   /* the library's code: no log file is open */

typedef struct {
    FILE *file[2];            /* the communication log and the soft controller's log */
    char *path[2];
    char *data;               /* what the log holds since it was opened, for GetLogData */
    size_t data_len;
    int detail, presentation; /* SetLogFileOptions */
} log_state_t;

static log_state_t *logs(controller_t *c)
{
    if (!c->area[AREA_LOG])
        c->area[AREA_LOG] = calloc(1, sizeof(log_state_t));
    return c->area[AREA_LOG];
}

static void close_logs(controller_t *c)
{
    log_state_t *l = c->area[AREA_LOG];
    if (!l)
        return;
    for (int k = 0; k < 2; k++) {
        if (l->file[k])
            fclose(l->file[k]);
        free(l->path[k]);
    }
    free(l->data);
    free(l);
    c->area[AREA_LOG] = NULL;
}

static void reset_messages(controller_t *c)
{
    free(c->messages);
    c->messages = NULL;
    c->messages_len = 0;
    c->messages_open = 0;
    free(c->history);
    c->history = NULL;
    c->history_len = 0;
    c->history_open = 0;
}

/* ---- DISP: a program's display line goes to the message buffer ------------------------- */

static int cmd_disp(controller_t *c, int buffer, const char *args, char *reply, size_t size,
                    int check_only)
{
    char text[1024];
    const char *p = args;
    while (isspace((unsigned char)*p))
        p++;
    if (*p == '"') {
        const char *end = strchr(p + 1, '"');
        if (!end || end[1])
            return fail(E_SYNTAX);
        snprintf(text, sizeof text, "%.*s", (int)(end - p - 1), p + 1);
    } else {
        double v;
        if (!*p)
            return fail(E_SYNTAX);
        if (check_only)
            return ok();
        if (!interp_eval(c, buffer, p, &v))
            return 0;
        snprintf(text, sizeof text, "%.15g", v);
    }
    if (!check_only)
        post_message(c, text);
    return ok();
}

__attribute__((constructor)) static void register_messages(void)
{
    register_command("DISP", cmd_disp);
    on_controller_reset(reset_messages);
    on_controller_close(close_logs);
}

/* ---- Message buffer -------------------------------------------------------------------- */

EXPORT int acsc_OpenMessageBuffer(intptr_t handle, int size)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (size <= 0)
        return fail(E_INVALIDBUFSIZE);
    c->messages_open = 1;
    c->messages_size = size;
    return ok();
}

EXPORT int acsc_CloseMessageBuffer(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!c->messages_open)
        return fail(E_CLOSEDMESSAGEBUF);
    free(c->messages);
    c->messages = NULL;
    c->messages_len = 0;
    c->messages_open = 0;
    return ok();
}

/* Copies up to size bytes of text; clear drops what was copied. */
static int take_text(char **text, size_t *len, unsigned char *out, int size, int *quantity,
                     int clear)
{
    if (!out || size < 0)
        return fail(E_INVALIDPARAMETERS);
    size_t n = *len < (size_t)size ? *len : (size_t)size;
    if (n)
        memcpy(out, *text, n);
    *quantity = (int)n;
    if (clear && n) {
        memmove(*text, *text + n, *len - n + 1);
        *len -= n;
    }
    return ok();
}

EXPORT int acsc_GetMessage(intptr_t handle, unsigned char *out, int size, int *quantity, int clear)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!c->messages_open)
        return fail(E_CLOSEDMESSAGEBUF);
    return take_text(&c->messages, &c->messages_len, out, size, quantity, clear);
}

/* The oldest message, without its line end; none waiting is a timeout. */
EXPORT int acsc_GetSingleMessage(intptr_t handle, unsigned char *out, int size, int *quantity,
                                 int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!c->messages_open)
        return fail(E_CLOSEDMESSAGEBUF);
    if (!c->messages_len)
        return fail(E_TIMEOUT);
    size_t n = strcspn(c->messages, "\r");
    if (!out || n > (size_t)size)
        return fail(E_RECEIVEDTOOSMALL);
    memcpy(out, c->messages, n);
    *quantity = (int)n;
    size_t drop = n < c->messages_len ? n + 1 : n;
    memmove(c->messages, c->messages + drop, c->messages_len - drop + 1);
    c->messages_len -= drop;
    return ok();
}

/* ---- History buffer -------------------------------------------------------------------- */

EXPORT int acsc_OpenHistoryBuffer(intptr_t handle, int size)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (size <= 0)
        return fail(E_INVALIDBUFSIZE);
    c->history_open = 1;
    c->history_size = size;
    return ok();
}

EXPORT int acsc_CloseHistoryBuffer(intptr_t handle)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!c->history_open)
        return fail(E_CLOSEDHISTORYBUF);
    free(c->history);
    c->history = NULL;
    c->history_len = 0;
    c->history_open = 0;
    return ok();
}

EXPORT int acsc_GetHistory(intptr_t handle, unsigned char *out, int size, int *quantity, int clear)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!c->history_open)
        return fail(E_CLOSEDHISTORYBUF);
    return take_text(&c->history, &c->history_len, out, size, quantity, clear);
}

/* ---- Log files ------------------------------------------------------------------------- */

/* Each exchange of a controller that logs goes to its open log files and its log data. */
void log_exchange(controller_t *c, const char *sent, const char *reply)
{
    log_state_t *l = c->area[AREA_LOG];
    if (!l || (!l->file[0] && !l->file[1]))
        return;
    char line[8192];
    snprintf(line, sizeof line, ">%s\n<%s\n", sent, reply ? reply : "");
    for (char *p = line; *p; p++)
        if (*p == '\r')
            *p = ' ';
    for (int k = 0; k < 2; k++)
        if (l->file[k])
            fputs(line, l->file[k]);
    size_t n = strlen(line);
    l->data = realloc(l->data, l->data_len + n + 1);
    memcpy(l->data + l->data_len, line, n + 1);
    l->data_len += n;
}

static int open_log(intptr_t handle, const char *path, int k)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!path || !*path)
        return fail(E_INVALIDPARAMETERS);
    log_state_t *l = logs(c);
    FILE *f = fopen(path, "w");
    if (!f)
        return fail(E_ENOENTLOGFILE);
    if (l->file[k])
        fclose(l->file[k]);
    free(l->path[k]);
    l->file[k] = f;
    l->path[k] = xstrdup(path);
    return ok();
}

static int close_log(intptr_t handle, int k)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    log_state_t *l = logs(c);
    if (!l->file[k])
        return fail(E_EBADFLOGFILE);
    fclose(l->file[k]);
    free(l->path[k]);
    l->file[k] = NULL;
    l->path[k] = NULL;
    return ok();
}

static int write_log(intptr_t handle, const char *text, int length, int k)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    log_state_t *l = logs(c);
    if (!l->file[k])
        return fail(E_EBADFLOGFILE);
    if (!text || length < 0)
        return fail(E_INVALIDPARAMETERS);
    fprintf(l->file[k], "%.*s\n", length, text);
    return ok();
}

/* Writes out what is buffered for the log file open under that path. */
static int flush_log(const char *path, int k)
{
    if (!path)
        return fail(E_INVALIDPARAMETERS);
    for (int i = 0; i < CFG_MAX_CONTROLLERS; i++) {
        controller_t *c = ctrl_at(i);
        log_state_t *l = c ? c->area[AREA_LOG] : NULL;
        if (l && l->file[k] && !strcmp(l->path[k], path)) {
            fflush(l->file[k]);
            return ok();
        }
    }
    return fail(E_EBADFLOGFILE);
}

EXPORT int acsc_OpenLogFile(intptr_t handle, const char *path) { return open_log(handle, path, 0); }
EXPORT int acsc_OpenSCLogFile(intptr_t handle, const char *path) { return open_log(handle, path, 1); }
EXPORT int acsc_CloseLogFile(intptr_t handle) { return close_log(handle, 0); }
EXPORT int acsc_CloseSCLogFile(intptr_t handle) { return close_log(handle, 1); }

EXPORT int acsc_WriteLogFile(intptr_t handle, const char *text, int length)
{
    return write_log(handle, text, length, 0);
}

EXPORT int acsc_WriteSCLogFile(intptr_t handle, const char *text, int length)
{
    return write_log(handle, text, length, 1);
}

EXPORT int acsc_FlushLogFile(const char *path) { return flush_log(path, 0); }

EXPORT int acsc_FlushSCLogFile(const char *path, int immediately)
{
    (void)immediately;
    return flush_log(path, 1);
}

/* The exchanges logged since a log file was opened. */
EXPORT int acsc_GetLogData(intptr_t handle, char *out, int size, int *quantity, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    log_state_t *l = logs(c);
    return reply_text(l->data ? l->data : "", out, size, quantity, wb);
}

/* Detail levels and presentations of the library's ACSC_LOG_* enums. */
EXPORT int acsc_SetLogFileOptions(intptr_t handle, int detail, int presentation)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    log_state_t *l = logs(c);
    l->detail = detail;
    l->presentation = presentation;
    return ok();
}
