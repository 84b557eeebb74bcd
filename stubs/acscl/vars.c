/*
 * Stand-in of the native library (see standin.h): the controller's variable store. User
 * variables are declared (by command or acsc_DeclareVariable) and hold integer or real scalars,
 * vectors and matrices; standard variables map onto controller state through the table areas
 * register. Not the real product.
 */
#include "standin.h"
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ---- Standard variables --------------------------------------------------------------- */

#define MAX_STDVAR_TABLES 32
static const stdvar_t *std_tables[MAX_STDVAR_TABLES];
static int std_counts[MAX_STDVAR_TABLES];
static int n_std_tables;

void register_stdvars(const stdvar_t *table, int count)
{
    if (n_std_tables < MAX_STDVAR_TABLES) {
        std_tables[n_std_tables] = table;
        std_counts[n_std_tables++] = count;
    }
}

const stdvar_t *find_stdvar(const char *name)
{
    for (int t = 0; t < n_std_tables; t++)
        for (int i = 0; i < std_counts[t]; i++)
            if (streq_nocase(std_tables[t][i].name, name))
                return &std_tables[t][i];
    return NULL;
}

/* Axis motion state and parameters. */
#define AXIS_GET(field) \
    static double get_##field(controller_t *c, int i) { return c->axes[i].field; }
#define AXIS_SET(field) \
    static int set_##field(controller_t *c, int i, double v) { c->axes[i].field = v; return 1; }
AXIS_GET(rpos) AXIS_GET(fpos) AXIS_GET(fvel) AXIS_GET(rvel)
AXIS_GET(vel) AXIS_GET(acc) AXIS_GET(dec) AXIS_GET(jerk) AXIS_GET(kdec)
AXIS_SET(vel) AXIS_SET(acc) AXIS_SET(dec) AXIS_SET(jerk) AXIS_SET(kdec)

/* The feedback follows the reference of a still axis (see axis_settle); setting the feedback
 * moves the reference's origin by the same amount. */
static int set_rpos(controller_t *c, int i, double v)
{
    if (c->axes[i].moving)
        c->axes[i].fpos += v - c->axes[i].rpos;
    c->axes[i].rpos = v;
    if (!c->axes[i].moving)
        axis_settle(c, i);
    return 1;
}

static int set_fpos(controller_t *c, int i, double v)
{
    c->axes[i].rpos += v - c->axes[i].fpos;
    c->axes[i].fpos = v;
    return 1;
}

static const stdvar_t axis_vars[] = {
    { "RPOS", 1, CFG_AXES, get_rpos, set_rpos },
    { "FPOS", 1, CFG_AXES, get_fpos, set_fpos },
    { "FVEL", 1, CFG_AXES, get_fvel, NULL },
    { "RVEL", 1, CFG_AXES, get_rvel, NULL },
    { "VEL", 1, CFG_AXES, get_vel, set_vel },
    { "ACC", 1, CFG_AXES, get_acc, set_acc },
    { "DEC", 1, CFG_AXES, get_dec, set_dec },
    { "JERK", 1, CFG_AXES, get_jerk, set_jerk },
    { "KDEC", 1, CFG_AXES, get_kdec, set_kdec },
};

__attribute__((constructor)) static void register_axis_vars(void)
{
    register_stdvars(axis_vars, sizeof axis_vars / sizeof axis_vars[0]);
}

/* ---- User variables ------------------------------------------------------------------- */

var_t *find_var(controller_t *c, const char *name, int buffer)
{
    var_t *global = NULL;
    for (var_t *v = c->vars; v; v = v->next) {
        if (!streq_nocase(v->name, name))
            continue;
        if (v->buffer == buffer && buffer >= 0)
            return v;
        if (v->buffer < 0 || v->buffer == CFG_DBUFFER)
            global = v;
    }
    return global;
}

var_t *declare_var(controller_t *c, const char *name, int is_real, int d1, int d2, int buffer)
{
    if (!*name || !(isalpha((unsigned char)name[0]) || name[0] == '_') || strlen(name) >= 64) {
        fail(E_SYNTAX);
        return NULL;
    }
    for (const char *p = name; *p; p++)
        if (!isalnum((unsigned char)*p) && *p != '_') {
            fail(E_SYNTAX);
            return NULL;
        }
    if (find_stdvar(name)) {
        fail(E_REDECLARED);
        return NULL;
    }
    var_t *old = find_var(c, name, buffer);
    if (old && old->buffer == buffer) {
        /* The same declaration again is accepted; another shape is not. */
        if (old->is_real == is_real && old->d1 == d1 && old->d2 == d2)
            return old;
        fail(E_REDECLARED);
        return NULL;
    }
    if (d1 < 0 || d2 < 0 || (d1 == 0 && d2 > 0)) {
        fail(E_INDEX_RANGE);
        return NULL;
    }
    var_t *v = calloc(1, sizeof *v);
    snprintf(v->name, sizeof v->name, "%s", name);
    v->is_real = is_real;
    v->d1 = d1;
    v->d2 = d2;
    v->buffer = buffer;
    v->v = calloc((size_t)(d1 ? d1 : 1) * (size_t)(d2 ? d2 : 1), sizeof(double));
    v->next = c->vars;
    c->vars = v;
    return v;
}

/* Removes user variables; keep_dbuffer keeps those the D-buffer declares. */
void clear_user_vars(controller_t *c, int keep_dbuffer)
{
    var_t **pp = &c->vars;
    while (*pp) {
        var_t *v = *pp;
        if (keep_dbuffer && v->buffer == CFG_DBUFFER) {
            pp = &v->next;
            continue;
        }
        *pp = v->next;
        free(v->v);
        free(v);
    }
}

int var_shape(controller_t *c, int buffer, const char *name, int *d1, int *d2, int *is_real)
{
    if (!name || !*name)
        return fail(E_EMPTYNAMEVAR);
    const stdvar_t *s = find_stdvar(name);
    if (s) {
        *d1 = s->d1;
        *d2 = 0;
        *is_real = s->is_real;
        return ok();
    }
    var_t *v = find_var(c, name, buffer);
    if (!v)
        return fail(E_UNDEFINED_VAR);
    *d1 = v->d1;
    *d2 = v->d2;
    *is_real = v->is_real;
    return ok();
}

/* An absent dimension accepts the index -1 or 0. */
static int check_index(int dim, int index)
{
    if (dim == 0)
        return index == -1 || index == 0;
    return index >= 0 && index < dim;
}

int var_get(controller_t *c, int buffer, const char *name, int i, int j, double *out, int *is_real)
{
    if (!name || !*name)
        return fail(E_EMPTYNAMEVAR);
    const stdvar_t *s = find_stdvar(name);
    if (s) {
        if (!check_index(s->d1, i) || !check_index(0, j))
            return fail(E_INDEX_RANGE);
        *out = s->get(c, i < 0 ? 0 : i);
        if (is_real)
            *is_real = s->is_real;
        return ok();
    }
    var_t *v = find_var(c, name, buffer);
    if (!v)
        return fail(E_UNDEFINED_VAR);
    if (!check_index(v->d1, i) || !check_index(v->d2, j))
        return fail(E_INDEX_RANGE);
    int cols = v->d2 ? v->d2 : 1;
    *out = v->v[(i < 0 ? 0 : i) * cols + (j < 0 ? 0 : j)];
    if (is_real)
        *is_real = v->is_real;
    return ok();
}

#define MAX_VAR_HOOKS 8
static var_hook_t var_hooks[MAX_VAR_HOOKS];
static int n_var_hooks;

void on_variable_written(var_hook_t hook)
{
    if (n_var_hooks < MAX_VAR_HOOKS)
        var_hooks[n_var_hooks++] = hook;
}

static int store(controller_t *c, int buffer, const char *name, int i, int j, double value)
{
    const stdvar_t *s = find_stdvar(name);
    if (s) {
        if (!check_index(s->d1, i) || !check_index(0, j))
            return fail(E_INDEX_RANGE);
        if (!s->set)
            return fail(E_READ_ONLY);
        if (!s->is_real)
            value = (double)(int)value;
        return s->set(c, i < 0 ? 0 : i, value);
    }
    var_t *v = find_var(c, name, buffer);
    if (!v)
        return fail(E_UNDEFINED_VAR);
    if (!check_index(v->d1, i) || !check_index(v->d2, j))
        return fail(E_INDEX_RANGE);
    int cols = v->d2 ? v->d2 : 1;
    v->v[(i < 0 ? 0 : i) * cols + (j < 0 ? 0 : j)] = v->is_real ? value : (double)(int)value;
    return ok();
}

int var_set(controller_t *c, int buffer, const char *name, int i, int j, double value)
{
    if (!name || !*name)
        return fail(E_EMPTYNAMEVAR);
    if (!store(c, buffer, name, i, j, value))
        return 0;
    double stored;
    if (n_var_hooks && var_get(c, buffer, name, i, j, &stored, NULL))
        for (int k = 0; k < n_var_hooks; k++)
            var_hooks[k](c, name, i, j, stored);
    return ok();
}

/* ---- Ranges --------------------------------------------------------------------------- */

/* Resolves [from..to] of a dimension of size dim: -1 on both ends means the whole dimension
 * (one element when absent). Returns the element count, or 0 when the range is bad. */
static int resolve_range(int dim, int *from, int *to)
{
    if (*from == -1 && *to == -1) {
        *from = dim ? 0 : -1;
        *to = dim ? dim - 1 : -1;
        return dim ? dim : 1;
    }
    if (*from == -1 || *to == -1 || *to < *from)
        return 0;
    if (dim == 0)
        return (*from == 0 && *to == 0) ? 1 : 0;
    if (*from < 0 || *to >= dim)
        return 0;
    return *to - *from + 1;
}

/* Collects a rectangle of values, row-major. Returns the count or 0 with the last error. */
static int read_range(controller_t *c, int buffer, const char *name, int *f1, int *t1, int *f2,
                      int *t2, double **values, int *rows, int *cols, int *is_real)
{
    int d1, d2;
    if (!var_shape(c, buffer, name, &d1, &d2, is_real))
        return 0;
    int n1 = resolve_range(d1, f1, t1), n2 = resolve_range(d2, f2, t2);
    if (!n1 || !n2)
        return fail(E_INDEX_RANGE);
    double *out = malloc(sizeof(double) * (size_t)n1 * (size_t)n2);
    for (int a = 0; a < n1; a++)
        for (int b = 0; b < n2; b++)
            if (!var_get(c, buffer, name, *f1 < 0 ? -1 : *f1 + a, *f2 < 0 ? -1 : *f2 + b,
                         &out[a * n2 + b], NULL)) {
                free(out);
                return 0;
            }
    *values = out;
    *rows = n1;
    *cols = n2;
    return n1 * n2;
}

static int write_range(controller_t *c, int buffer, const char *name, int f1, int t1, int f2,
                       int t2, const double *values)
{
    int d1, d2, is_real;
    if (!var_shape(c, buffer, name, &d1, &d2, &is_real))
        return 0;
    int n1 = resolve_range(d1, &f1, &t1), n2 = resolve_range(d2, &f2, &t2);
    if (!n1 || !n2)
        return fail(E_INDEX_RANGE);
    for (int a = 0; a < n1; a++)
        for (int b = 0; b < n2; b++)
            if (!var_set(c, buffer, name, f1 < 0 ? -1 : f1 + a, f2 < 0 ? -1 : f2 + b,
                         values[a * n2 + b]))
                return 0;
    return ok();
}

/* ---- Typed reads and writes ----------------------------------------------------------- */

EXPORT int acsc_ReadInteger(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                            int t2, int *values, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double *v;
    int rows, cols, is_real;
    int n = read_range(c, buffer, name, &f1, &t1, &f2, &t2, &v, &rows, &cols, &is_real);
    if (!n)
        return wb_void(wb, 0);
    int *ints = malloc(sizeof(int) * (size_t)n);
    for (int k = 0; k < n; k++)
        ints[k] = (int)v[k];
    if (values)
        memcpy(values, ints, sizeof(int) * (size_t)n);
    int r = wb ? wb_finish(wb, 1, RT_INTEGER, ints, (int)sizeof(int) * n) : ok();
    free(ints);
    free(v);
    return r;
}

EXPORT int acsc_ReadReal(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                         int t2, double *values, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double *v;
    int rows, cols, is_real;
    int n = read_range(c, buffer, name, &f1, &t1, &f2, &t2, &v, &rows, &cols, &is_real);
    if (!n)
        return wb_void(wb, 0);
    if (values)
        memcpy(values, v, sizeof(double) * (size_t)n);
    int r = wb ? wb_finish(wb, 1, RT_REAL, v, (int)sizeof(double) * n) : ok();
    free(v);
    return r;
}

static int count_range(controller_t *c, int buffer, const char *name, int f1, int t1, int f2,
                       int t2)
{
    int d1, d2, is_real;
    if (!var_shape(c, buffer, name, &d1, &d2, &is_real))
        return 0;
    int n1 = resolve_range(d1, &f1, &t1), n2 = resolve_range(d2, &f2, &t2);
    if (!n1 || !n2)
        return fail(E_INDEX_RANGE);
    return n1 * n2;
}

EXPORT int acsc_WriteInteger(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                             int t2, const int *values, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!values)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    int n = count_range(c, buffer, name, f1, t1, f2, t2);
    if (!n)
        return wb_void(wb, 0);
    double *v = malloc(sizeof(double) * (size_t)n);
    for (int k = 0; k < n; k++)
        v[k] = values[k];
    int r = write_range(c, buffer, name, f1, t1, f2, t2, v);
    free(v);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_WriteReal(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                          int t2, const double *values, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!values)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    int r = write_range(c, buffer, name, f1, t1, f2, t2, values);
    return wb ? wb_void(wb, r) : r;
}

/* ---- Typeless reads -------------------------------------------------------------------- */

/* The reply of a typeless read: a 16-byte header (its size, the sample size, then the row and
 * column counts at offsets 8 and 12) followed by the samples, row-major. */
#define TYPELESS_HEADER 16

static unsigned char *typeless_reply(const double *v, int rows, int cols, int d2, int is_real,
                                     int *size, int *rows_out, int *cols_out)
{
    int sample = is_real ? 8 : 4;
    int n = rows * cols;
    /* A vector read of a one-dimensional variable has rows samples and no columns. */
    int hdr_rows = rows, hdr_cols = d2 ? cols : 0;
    if (rows == 1 && !d2)
        hdr_cols = 0;
    *size = TYPELESS_HEADER + sample * n;
    unsigned char *p = calloc(1, (size_t)*size);
    p[0] = TYPELESS_HEADER;
    p[1] = (unsigned char)sample;
    memcpy(p + 8, &hdr_rows, 4);
    memcpy(p + 12, &hdr_cols, 4);
    for (int k = 0; k < n; k++) {
        if (is_real)
            memcpy(p + TYPELESS_HEADER + 8 * k, &v[k], 8);
        else {
            int x = (int)v[k];
            memcpy(p + TYPELESS_HEADER + 4 * k, &x, 4);
        }
    }
    *rows_out = hdr_rows;
    *cols_out = hdr_cols;
    return p;
}

static int read_typeless(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                         int t2, void **data, int *sample_size, int *count1, int *count2,
                         int *header_size, int type, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double *v;
    int rows, cols, is_real, d1, d2;
    if (!var_shape(c, buffer, name, &d1, &d2, &is_real))
        return wb_void(wb, 0);
    if (!read_range(c, buffer, name, &f1, &t1, &f2, &t2, &v, &rows, &cols, &is_real))
        return wb_void(wb, 0);
    int size, r_out, c_out;
    unsigned char *reply = typeless_reply(v, rows, cols, d2, is_real, &size, &r_out, &c_out);
    free(v);
    if (sample_size) *sample_size = is_real ? 8 : 4;
    if (count1) *count1 = r_out;
    if (count2) *count2 = c_out;
    if (header_size) *header_size = TYPELESS_HEADER;
    if (wb) {
        wb_finish(wb, 1, type, reply, size);
        free(reply);
        if (data)
            *data = NULL;
        return 1;
    }
    if (data)
        *data = reply;
    else
        free(reply);
    return ok();
}

EXPORT int acsc_ReadTypeless(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                             int t2, void **data, int *sample_size, int *count1, int *count2,
                             int *header_size, WAITBLOCK *wb)
{
    return read_typeless(handle, buffer, name, f1, t1, f2, t2, data, sample_size, count1, count2,
                         header_size, RT_TYPELESS, wb);
}

EXPORT int acsc_ReadTypeless2(intptr_t handle, int buffer, const char *name, int f1, int t1,
                              int f2, int t2, void **data, int *sample_size, int *count1,
                              int *count2, int *header_size, int type, WAITBLOCK *wb)
{
    return read_typeless(handle, buffer, name, f1, t1, f2, t2, data, sample_size, count1, count2,
                         header_size, type, wb);
}

/* ---- Declarations --------------------------------------------------------------------- */

/* Parses "NAME", "NAME(n)" or "NAME(n)(m)". */
int parse_declaration(const char *text, char *name, size_t name_size, int *d1, int *d2)
{
    const char *p = text;
    while (isspace((unsigned char)*p))
        p++;
    size_t n = 0;
    while (isalnum((unsigned char)p[n]) || p[n] == '_')
        n++;
    if (!n || n >= name_size)
        return fail(E_SYNTAX);
    memcpy(name, p, n);
    name[n] = 0;
    p += n;
    *d1 = *d2 = 0;
    for (int dim = 0; dim < 2; dim++) {
        while (isspace((unsigned char)*p))
            p++;
        if (*p != '(')
            break;
        char *end;
        long size = strtol(p + 1, &end, 10);
        while (isspace((unsigned char)*end))
            end++;
        if (end == p + 1 || *end != ')' || size <= 0)
            return fail(E_SYNTAX);
        if (dim == 0) *d1 = (int)size; else *d2 = (int)size;
        p = end + 1;
    }
    while (isspace((unsigned char)*p))
        p++;
    if (*p)
        return fail(E_SYNTAX);
    return ok();
}

/* Variable types (AcsplVariableType). */
enum { VT_INT = 1, VT_REAL = 2, VT_STATIC_INT = 3, VT_STATIC_REAL = 4 };

EXPORT int acsc_DeclareVariable(intptr_t handle, int type, const char *statement, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    char name[64];
    int d1, d2, r = 1;
    if (type < VT_INT || type > VT_STATIC_REAL || !statement)
        r = fail(E_INVALIDPARAMETERS);
    else if (!parse_declaration(statement, name, sizeof name, &d1, &d2))
        r = 0;
    else if (!declare_var(c, name, type == VT_REAL || type == VT_STATIC_REAL, d1, d2, -1))
        r = 0;
    return wb ? wb_void(wb, r) : r;
}

/* Clears the variables declared from the host; those the D-buffer declares stay. */
EXPORT int acsc_ClearVariables(intptr_t handle, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    clear_user_vars(c, 1);
    return wb ? wb_void(wb, 1) : ok();
}

/* ---- Shared memory and DPRAM ---------------------------------------------------------- */

/* Variables sit in the controller's shared area in declaration order, 8 bytes an element; the
 * list runs newest first, so a variable's place is the size of those after it. */
static unsigned int shared_size(const var_t *v)
{
    return (unsigned int)(8 * (v->d1 ? v->d1 : 1) * (v->d2 ? v->d2 : 1));
}

static unsigned int shared_offset(const var_t *v)
{
    unsigned int offset = 0;
    for (v = v->next; v; v = v->next)
        offset += shared_size(v);
    return offset;
}

/* A variable's shared-memory address: its place in the controller's shared area. */
EXPORT int acsc_GetSharedMemoryAddress(intptr_t handle, int buffer, const char *name,
                                       unsigned int *address, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    var_t *target = name && *name ? find_var(c, name, buffer) : NULL;
    if (!target)
        return wb_int(wb, fail(name && *name ? E_UNDEFINED_VAR : E_EMPTYNAMEVAR), 0);
    unsigned int offset = shared_offset(target);
    if (offset >= CFG_SHARED_MEMORY)
        return wb_int(wb, fail(E_INVALIDPARAMETERS), 0);
    if (address)
        *address = offset;
    return wb ? wb_int(wb, 1, (int)offset) : ok();
}

/* An access at an address reads or writes the elements of the variable that lies there, 8 bytes
 * (reals) or 4 bytes (integers) each in values: [from1..to1] x [from2..to2] of the variable, in
 * a row-major block with to2-from2+1 columns, counted from the element the address names. */
static int shared_access(intptr_t handle, unsigned int address, int f1, int t1, int f2, int t2,
                         int element, void *values, int write)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int n1 = (f1 == -1 && t1 == -1) ? 1 : t1 - f1 + 1;
    int n2 = (f2 == -1 && t2 == -1) ? 1 : t2 - f2 + 1;
    if (n1 <= 0 || n2 <= 0 || f1 < -1 || f2 < -1 || !values)
        return fail(E_INDEX_RANGE);
    var_t *v = c->vars;
    while (v && (address < shared_offset(v) || address >= shared_offset(v) + shared_size(v)))
        v = v->next;
    if (!v)
        return fail(E_INDEX_RANGE);
    int cols = v->d2 ? v->d2 : 1, base = (int)(address - shared_offset(v)) / 8;
    for (int a = 0; a < n1; a++)
        for (int b = 0; b < n2; b++) {
            int k = base + ((f1 < 0 ? 0 : f1) + a) * cols + (f2 < 0 ? 0 : f2) + b, at = a * n2 + b;
            double d = !write ? 0 : element == 4 ? ((int *)values)[at] : ((double *)values)[at];
            if (write ? !var_set(c, v->buffer, v->name, k / cols, k % cols, d)
                      : !var_get(c, v->buffer, v->name, k / cols, k % cols, &d, NULL))
                return 0;
            if (!write && element == 4)
                ((int *)values)[at] = (int)d;
            else if (!write)
                ((double *)values)[at] = d;
        }
    return ok();
}

EXPORT int acsc_ReadSharedMemoryReal(intptr_t handle, unsigned int address, int f1, int t1, int f2,
                                     int t2, double *values)
{
    return shared_access(handle, address, f1, t1, f2, t2, 8, values, 0);
}

EXPORT int acsc_ReadSharedMemoryInteger(intptr_t handle, unsigned int address, int f1, int t1,
                                        int f2, int t2, int *values)
{
    return shared_access(handle, address, f1, t1, f2, t2, 4, values, 0);
}

EXPORT int acsc_WriteSharedMemoryReal(intptr_t handle, unsigned int address, int f1, int t1,
                                      int f2, int t2, double *values)
{
    return shared_access(handle, address, f1, t1, f2, t2, 8, values, 1);
}

EXPORT int acsc_WriteSharedMemoryInteger(intptr_t handle, unsigned int address, int f1, int t1,
                                         int f2, int t2, int *values)
{
    return shared_access(handle, address, f1, t1, f2, t2, 4, values, 1);
}

static int dpram_check(controller_t *c, int address, int size)
{
    (void)c;
    if (address < 0 || address + size > CFG_DPRAM)
        return fail(E_INVALIDPARAMETERS);
    return ok();
}

EXPORT int acsc_ReadDPRAMInteger(intptr_t handle, int address, int *value)
{
    controller_t *c = ctrl(handle);
    if (!c || !dpram_check(c, address, 4))
        return 0;
    memcpy(value, c->dpram + address, 4);
    return ok();
}

EXPORT int acsc_WriteDPRAMInteger(intptr_t handle, int address, int value)
{
    controller_t *c = ctrl(handle);
    if (!c || !dpram_check(c, address, 4))
        return 0;
    memcpy(c->dpram + address, &value, 4);
    return ok();
}

EXPORT int acsc_ReadDPRAMReal(intptr_t handle, int address, double *value)
{
    controller_t *c = ctrl(handle);
    if (!c || !dpram_check(c, address, 8))
        return 0;
    memcpy(value, c->dpram + address, 8);
    return ok();
}

EXPORT int acsc_WriteDPRAMReal(intptr_t handle, int address, double value)
{
    controller_t *c = ctrl(handle);
    if (!c || !dpram_check(c, address, 8))
        return 0;
    memcpy(c->dpram + address, &value, 8);
    return ok();
}

/* ---- Strings ---------------------------------------------------------------------------- */

/* A string lives in an integer array, one character per element of [from1..to1]. */
EXPORT int acsc_WriteString(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                            int t2, const char *text, unsigned short length, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    if (!text)
        return wb_void(wb, fail(E_INVALIDPARAMETERS));
    int n = count_range(c, buffer, name, f1, t1, f2, t2);
    if (!n)
        return wb_void(wb, 0);
    double *v = calloc((size_t)n, sizeof(double));
    size_t len = strnlen(text, length);
    for (int k = 0; k < n && (size_t)k < len; k++)
        v[k] = (unsigned char)text[k];
    int r = write_range(c, buffer, name, f1, t1, f2, t2, v);
    free(v);
    return wb ? wb_void(wb, r) : r;
}

/* Reads the characters up to the first zero element into text, also the wait block's result. */
EXPORT int acsc_ReadString(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2,
                           int t2, char *text, unsigned short length, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    double *v;
    int rows, cols, is_real;
    int n = read_range(c, buffer, name, &f1, &t1, &f2, &t2, &v, &rows, &cols, &is_real);
    if (!n)
        return wb_void(wb, 0);
    char *s = calloc((size_t)n + 1, 1);
    int k = 0;
    for (; k < n && (int)v[k] != 0; k++)
        s[k] = (char)(int)v[k];
    free(v);
    if (text && length)
        snprintf(text, length, "%s", s);
    int r = wb ? wb_finish(wb, 1, RT_DEFAULT, s, k) : ok();
    free(s);
    return r;
}
