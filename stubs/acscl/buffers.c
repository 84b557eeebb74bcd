/*
 * Stand-in of the native library (see standin.h): program buffers. Each buffer keeps its program
 * text (lines ended by '\n'), its compiled flag, run state, program error and breakpoints.
 * Compiling checks each line with the interpreter (the D-buffer's declarations then take effect);
 * running executes the lines in order through it, at once, until the end, a STOP line or a
 * breakpoint, where the program is suspended until it is run again or stopped. Lines "NAME:" are
 * labels a run may start at; lines starting with '#' are service lines, which programs skip.
 * The program error is the line a program failed at (0 for none); the call that compiled or ran
 * it fails with the error code of that line. Not the real product.
 */
#include "standin.h"
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Error codes of this area. */
#define E_NOT_RUNNING        1100  /* the buffer is not running */
#define E_NO_LABEL           1101  /* no such label in the buffer */
#define E_BAD_LINE           1102  /* line outside the buffer's program */
#define E_BREAKPOINTS_FULL   1103  /* no room for another breakpoint */
#define E_NO_BUFFER_SECTION  1104  /* a program file without a "#n" section per buffer */
#define E_SOURCE_PROTECTED   1105  /* the buffer's source is hidden by controller protection */

#define BUFFER_ALL (-2)            /* ProgramBuffer.ACSC_BUFFER_ALL */
#define LINE_ALL   (-1)            /* every line, for ClearBreakpoints */
enum { PST_COMPILED = 0x1, PST_RUN = 0x2, PST_SUSPEND = 0x4 };

static int cmd_stop(controller_t *c, int buffer, const char *args, char *reply, size_t size,
                    int check_only)
{
    (void)reply; (void)size;
    if (*args || buffer < 0)
        return fail(E_SYNTAX);
    if (!check_only)
        c->buffers[buffer].running = 0;
    return ok();
}

__attribute__((constructor)) static void register_buffers(void)
{
    register_command("STOP", cmd_stop);
    register_error_text(E_NOT_RUNNING, "The buffer is not running");
    register_error_text(E_NO_LABEL, "No such label in the buffer");
    register_error_text(E_BAD_LINE, "The line is outside the buffer's program");
    register_error_text(E_BREAKPOINTS_FULL, "No room for another breakpoint in the buffer");
    register_error_text(E_NO_BUFFER_SECTION, "The file holds no \"#n\" section for each buffer");
    register_error_text(E_SOURCE_PROTECTED, "The buffer's source is protected");
}

/* ---- Program text ----------------------------------------------------------------------- */

static buffer_t *buf(controller_t *c, int b)
{
    if (b < 0 || b > CFG_DBUFFER) {
        fail(E_BAD_BUFFER);
        return NULL;
    }
    return &c->buffers[b];
}

static int is_service(const char *line, size_t n)
{
    size_t k = 0;
    while (k < n && isspace((unsigned char)line[k]))
        k++;
    return k < n && line[k] == '#';
}

/* Appends the lines of src[0..n) to *dst, each ended by '\n' ("\r\n" and "\r" end lines too). */
static void add_lines(char **dst, const char *src, size_t n, int skip_service)
{
    size_t o = *dst ? strlen(*dst) : 0;
    char *out = malloc(o + n + 2);
    if (o)
        memcpy(out, *dst, o);
    for (size_t i = 0; i < n;) {
        size_t s = i;
        while (i < n && src[i] != '\r' && src[i] != '\n')
            i++;
        size_t e = i;
        if (i < n)
            i += (src[i] == '\r' && i + 1 < n && src[i + 1] == '\n') ? 2 : 1;
        if (skip_service && is_service(src + s, e - s))
            continue;
        memcpy(out + o, src + s, e - s);
        o += e - s;
        out[o++] = '\n';
    }
    out[o] = 0;
    free(*dst);
    *dst = out;
}

static int line_count(const char *text)
{
    int n = 0;
    for (const char *p = text; p && *p; p++)
        n += *p == '\n';
    return n;
}

/* Start of line k (1-based) and its length without the '\n'. */
static const char *line_at(const char *text, int k, size_t *len)
{
    const char *p = text;
    for (int i = 1; i < k; i++)
        p = strchr(p, '\n') + 1;
    *len = (size_t)(strchr(p, '\n') - p);
    return p;
}

static void copy_line(const char *text, int k, char *out, size_t size)
{
    size_t n;
    const char *p = line_at(text, k, &n);
    if (n >= size)
        n = size - 1;
    memcpy(out, p, n);
    out[n] = 0;
}

/* A label line: NAME: (a comment may follow). */
static int is_label(const char *line, const char *name)
{
    char text[256];
    snprintf(text, sizeof text, "%s", line);
    char *bang = strchr(text, '!');
    if (bang)
        *bang = 0;
    trim(text);
    size_t n = 0;
    while (isalnum((unsigned char)text[n]) || text[n] == '_')
        n++;
    if (!n || isdigit((unsigned char)text[0]) || text[n] != ':' || text[n + 1])
        return 0;
    text[n] = 0;
    return !name || streq_nocase(text, name);
}

/* A line the interpreter does not see: a label or a service line. */
static int skipped(const char *line)
{
    return is_label(line, NULL) || is_service(line, strlen(line));
}

/* Gives the buffer new text: it is no longer compiled; load_all also drops its breakpoints. */
static void set_text(buffer_t *p, char *text, int load_all)
{
    if (p->text != text)
        free(p->text);
    p->text = text;
    p->compiled = 0;
    p->error = p->error_line = 0;
    if (load_all)
        p->n_breakpoints = 0;
}

static int load(intptr_t handle, int b, const char *text, int count, int append, int skip_service,
                WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, b);
    int r = p != NULL;
    if (p && p->running)
        r = fail(E_RUNNING);
    else if (p) {
        char *t = append && p->text ? xstrdup(p->text) : NULL;
        size_t n = text ? strlen(text) : 0;
        if (count >= 0 && (size_t)count < n)
            n = (size_t)count;
        add_lines(&t, text ? text : "", n, skip_service);
        set_text(p, t, !append);
    }
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_LoadBuffer(intptr_t handle, int buffer, const char *text, int count, WAITBLOCK *wb)
{
    return load(handle, buffer, text, count, 0, 0, wb);
}

EXPORT int acsc_LoadBufferIgnoreServiceLines(intptr_t handle, int buffer, const char *text,
                                             int count, WAITBLOCK *wb)
{
    return load(handle, buffer, text, count, 0, 1, wb);
}

EXPORT int acsc_AppendBuffer(intptr_t handle, int buffer, const char *text, int count,
                             WAITBLOCK *wb)
{
    return load(handle, buffer, text, count, 1, 0, wb);
}

/* A download adds its text to the end of the buffer, as a transfer in pieces does. */
EXPORT int acsc_DownloadBuffer(intptr_t handle, int buffer, const char *text, int count,
                               WAITBLOCK *wb)
{
    return load(handle, buffer, text, count, 1, 0, wb);
}

/* "#n" alone on a line heads the section of buffer n; returns n, or -1 for any other line. */
static int section_header(const char *line, size_t n)
{
    char text[32];
    if (n >= sizeof text)
        return -1;
    memcpy(text, line, n);
    text[n] = 0;
    trim(text);
    if (text[0] != '#' || !isdigit((unsigned char)text[1]))
        return -1;
    char *end;
    long b = strtol(text + 1, &end, 10);
    return *end || b > 1000000 ? -1 : (int)b;
}

/* Checks every section (pass 0), then loads each buffer with its section's lines (pass 1). */
static int load_sections(controller_t *c, const char *all)
{
    int lines = line_count(all), sections = 0;
    for (int pass = 0; pass < 2; pass++) {
        buffer_t *p = NULL;
        for (int k = 1; k <= lines; k++) {
            size_t n;
            const char *line = line_at(all, k, &n);
            int b = section_header(line, n);
            if (b >= 0) {
                if (pass)
                    p = &c->buffers[b];
                else if (!(p = buf(c, b)))
                    return 0;
                else if (p->running)
                    return fail(E_RUNNING);
                if (pass)
                    set_text(p, xstrdup(""), 1);
                sections++;
            } else if (!p) {
                size_t s = 0;
                while (s < n && isspace((unsigned char)line[s]))
                    s++;
                if (s < n)
                    return fail(E_NO_BUFFER_SECTION);
            } else if (pass) {
                add_lines(&p->text, line, n + 1, 0);
            }
        }
        if (!sections)
            return fail(E_NO_BUFFER_SECTION);
    }
    return ok();
}

EXPORT int acsc_LoadBuffersFromFile(intptr_t handle, const char *path, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    FILE *f = path && *path ? fopen(path, "rb") : NULL;
    if (!f)
        return wb_void(wb, fail(path ? E_FILE_NOT_FOUND : E_INVALIDPARAMETERS));
    char *data = NULL, chunk[4096];
    size_t n = 0, got;
    while ((got = fread(chunk, 1, sizeof chunk, f)) > 0) {
        data = realloc(data, n + got);
        memcpy(data + n, chunk, got);
        n += got;
    }
    fclose(f);
    char *all = NULL;
    add_lines(&all, data ? data : "", n, 0);
    free(data);
    int r = load_sections(c, all);
    free(all);
    return wb ? wb_void(wb, r) : r;
}

/* Drops the breakpoints of lines from..to; shift moves those below up by the lines removed. */
static void drop_breakpoints(buffer_t *p, int from, int to, int shift)
{
    int k = 0;
    for (int i = 0; i < p->n_breakpoints; i++) {
        int line = p->breakpoints[i];
        if (line >= from && line <= to)
            continue;
        p->breakpoints[k++] = shift && line > to ? line - (to - from + 1) : line;
    }
    p->n_breakpoints = k;
}

/* Removes lines from..to (1-based, to past the end meaning the end). */
EXPORT int acsc_ClearBuffer(intptr_t handle, int buffer, int from, int to, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int r = p != NULL;
    if (p && p->running)
        r = fail(E_RUNNING);
    else if (p && (from < 1 || to < from))
        r = fail(E_BAD_LINE);
    else if (p) {
        int n = line_count(p->text);
        if (to > n)
            to = n;
        if (from <= to) {
            size_t len;
            char *start = (char *)line_at(p->text, from, &len);
            const char *end = line_at(p->text, to, &len) + len + 1;
            memmove(start, end, strlen(end) + 1);
            drop_breakpoints(p, from, to, 1);
        }
        set_text(p, p->text, 0);
    }
    return wb ? wb_void(wb, r) : r;
}

/* ---- Compiling and running -------------------------------------------------------------- */

/* Records the failing line as the program error; returns 0 with the line's error code. */
static int program_error(buffer_t *p, int line, int code)
{
    p->error = code;
    p->error_line = line;
    return fail(code);
}

static int compile(controller_t *c, int b)
{
    buffer_t *p = &c->buffers[b];
    int n = line_count(p->text);
    char line[4096];
    p->compiled = 0;
    p->error = p->error_line = 0;
    for (int k = 1; k <= n; k++) {
        copy_line(p->text, k, line, sizeof line);
        if (!skipped(line) && !interp_check(c, b, line))
            return program_error(p, k, last_error());
    }
    /* The D-buffer's declarations are global: they take effect when it compiles. */
    for (int k = 1; b == CFG_DBUFFER && k <= n; k++) {
        copy_line(p->text, k, line, sizeof line);
        if (!skipped(line) && !interp_exec(c, b, line, NULL, 0))
            return program_error(p, k, last_error());
    }
    p->compiled = 1;
    return ok();
}

EXPORT int acsc_CompileBuffer(intptr_t handle, int buffer, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int r = p != NULL;
    if (p && p->running)
        r = fail(E_RUNNING);
    else if (p)
        r = compile(c, buffer);
    return wb ? wb_void(wb, r) : r;
}

static void end_run(controller_t *c, int b)
{
    buffer_t *p = &c->buffers[b];
    p->running = p->suspended = 0;
    p->pc = 0;
    raise_interrupt(c, INTR_PROGRAM_END, 1ULL << b);
}

static int has_breakpoint(buffer_t *p, int line)
{
    for (int i = 0; i < p->n_breakpoints; i++)
        if (p->breakpoints[i] == line)
            return 1;
    return 0;
}

/* Runs from line 'line' until the end, a STOP or a breakpoint; a resumed run passes the
 * breakpoint it stopped at. */
static int run_from(controller_t *c, int b, int line, int resume)
{
    buffer_t *p = &c->buffers[b];
    int n = line_count(p->text);
    char text[4096];
    p->running = 1;
    p->suspended = 0;
    for (; line <= n; line++, resume = 0) {
        if (!resume && has_breakpoint(p, line)) {
            p->suspended = 1;
            p->pc = line;
            return ok();
        }
        copy_line(p->text, line, text, sizeof text);
        if (skipped(text))
            continue;
        if (!interp_exec(c, b, text, NULL, 0)) {
            int code = last_error();
            program_error(p, line, code);
            end_run(c, b);
            return fail(code);
        }
        if (!p->running)      /* STOP */
            break;
    }
    end_run(c, b);
    return ok();
}

static int run(controller_t *c, int b, const char *label)
{
    buffer_t *p = &c->buffers[b];
    int from = 1;
    if (p->running) {
        if (!p->suspended || (label && *label))
            return fail(E_RUNNING);
        return run_from(c, b, p->pc, 1);
    }
    if (!p->compiled)
        return fail(E_NOT_COMPILED);
    if (label && *label) {
        int n = line_count(p->text);
        char text[4096];
        for (from = 1; from <= n; from++) {
            copy_line(p->text, from, text, sizeof text);
            if (is_label(text, label))
                break;
        }
        if (from > n)
            return fail(E_NO_LABEL);
    }
    p->error = p->error_line = 0;
    return run_from(c, b, from, 0);
}

EXPORT int acsc_RunBuffer(intptr_t handle, int buffer, const char *label, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = buf(c, buffer) && run(c, buffer, label);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_StopBuffer(intptr_t handle, int buffer, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = buffer == BUFFER_ALL || buf(c, buffer);
    for (int b = 0; r && b <= CFG_DBUFFER; b++)
        if ((buffer == BUFFER_ALL || b == buffer) && c->buffers[b].running)
            end_run(c, b);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_SuspendBuffer(intptr_t handle, int buffer, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int r = p != NULL;
    if (p && !p->running)
        r = fail(E_NOT_RUNNING);
    else if (p)
        p->suspended = 1;
    return wb ? wb_void(wb, r) : r;
}

/* Programs run at once: a buffer still running is suspended and will not end by itself. */
EXPORT int acsc_WaitProgramEnd(intptr_t handle, int buffer, int timeout)
{
    (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    if (!p)
        return 0;
    return p->running ? fail(E_TIMEOUT) : ok();
}

EXPORT int acsc_GetProgramState(intptr_t handle, int buffer, int *state, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int s = p ? (p->compiled ? PST_COMPILED : 0) | (p->running ? PST_RUN : 0) |
                (p->suspended ? PST_SUSPEND : 0) : 0;
    if (p && state)
        *state = s;
    return wb ? wb_int(wb, p != NULL, s) : p != NULL;
}

EXPORT int acsc_GetProgramError(intptr_t handle, int buffer, int *error, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int line = p ? p->error_line : 0;
    if (p && error)
        *error = line;
    return wb ? wb_int(wb, p != NULL, line) : p != NULL;
}

EXPORT int acsc_GetBuffersCount(intptr_t handle, double *value, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    if (value)
        *value = CFG_BUFFERS;
    return wb ? wb_real(wb, 1, CFG_BUFFERS) : ok();
}

EXPORT int acsc_GetDBufferIndex(intptr_t handle, double *value, WAITBLOCK *wb)
{
    if (!ctrl(handle))
        return 0;
    if (value)
        *value = CFG_DBUFFER;
    return wb ? wb_real(wb, 1, CFG_DBUFFER) : ok();
}

/* ---- Breakpoints ------------------------------------------------------------------------ */

EXPORT int acsc_SetBreakpoint(intptr_t handle, int buffer, int line, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int r = p != NULL;
    if (p && (line < 1 || line > line_count(p->text)))
        r = fail(E_BAD_LINE);
    else if (p && !has_breakpoint(p, line)) {
        int cap = (int)(sizeof p->breakpoints / sizeof p->breakpoints[0]);
        if (p->n_breakpoints == cap)
            r = fail(E_BREAKPOINTS_FULL);
        else {                                  /* kept in line order */
            int i = p->n_breakpoints++;
            for (; i > 0 && p->breakpoints[i - 1] > line; i--)
                p->breakpoints[i] = p->breakpoints[i - 1];
            p->breakpoints[i] = line;
        }
    }
    return wb ? wb_void(wb, r) : r;
}

/* Clears the breakpoint of a line, or of every line (-1), in a buffer or in all of them. */
EXPORT int acsc_ClearBreakpoints(intptr_t handle, int buffer, int line, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = buffer == BUFFER_ALL || buf(c, buffer);
    for (int b = 0; r && b <= CFG_DBUFFER; b++) {
        buffer_t *p = &c->buffers[b];
        if (buffer != BUFFER_ALL && b != buffer)
            continue;
        if (line == LINE_ALL)
            p->n_breakpoints = 0;
        else
            drop_breakpoints(p, line, line, 0);
    }
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_GetBreakpointsList(intptr_t handle, int buffer, int *lines, int size,
                                   int *quantity, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    buffer_t *p = buf(c, buffer);
    int r = p != NULL, n = 0;
    if (p && (!lines || size < 0 || !quantity))
        r = fail(E_INVALIDPARAMETERS);
    else if (p) {
        n = p->n_breakpoints < size ? p->n_breakpoints : size;
        memcpy(lines, p->breakpoints, sizeof(int) * (size_t)n);
        *quantity = n;
    }
    return wb ? wb_void(wb, r) : r;
}

/* ---- Upload ----------------------------------------------------------------------------- */

/* name is "<buffer>\n<most characters>" (a line end may close it); the reply is the buffer's text,
 * malloc'd for the caller to free. ret_type is not needed: the reply is always program text. */
EXPORT int acsc_UploadEntireBuffer(intptr_t handle, const char *name, int ret_type, void **data,
                                   unsigned int *size, WAITBLOCK *wb)
{
    (void)ret_type;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    char *end = NULL;
    long b = name ? strtol(name, &end, 10) : 0, most = -1;
    if (end && end != name && (*end == '\n' || *end == '\r'))
        most = strtol(end + 1, &end, 10);
    while (end && (*end == '\r' || *end == '\n'))
        end++;
    if (!end || end == name || *end || (!wb && (!data || !size)))
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    buffer_t *p = buf(c, (int)b);
    if (!p || (p->no_edit && !fail(E_SOURCE_PROTECTED)))
        return wb_void(wb, 0);
    size_t n = p->text ? strlen(p->text) : 0;
    if (most >= 0 && (size_t)most < n)
        n = (size_t)most;
    if (wb)
        return wb_finish(wb, 1, RT_BUFFER, p->text, (int)n);
    *data = n ? heap_copy(p->text, n) : NULL;
    *size = (unsigned int)n;
    return ok();
}

/* ---- Controller protection -------------------------------------------------------------- */

/* The buffers of the no-edit list (ended by -1) hide their source: an upload is refused. A new
 * definition replaces the last; the other settings are taken and not used. */
EXPORT int acsc_DefineControllerProtection(intptr_t handle, int flags, const int *no_edit,
                                           const int *no_view, const char *variables,
                                           const char *password, int timeout)
{
    (void)flags, (void)no_view, (void)variables, (void)password, (void)timeout;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    for (int k = 0; no_edit && no_edit[k] != -1; k++)
        if (!buf(c, no_edit[k]))
            return 0;
    for (int b = 0; b <= CFG_DBUFFER; b++)
        c->buffers[b].no_edit = 0;
    for (int k = 0; no_edit && no_edit[k] != -1; k++)
        c->buffers[no_edit[k]].no_edit = 1;
    return ok();
}
