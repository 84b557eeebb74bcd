/*
 * Stand-in of the native library (see standin.h): the controller's file system, a list of named
 * files of bytes per controller (in its non-volatile memory: a reboot keeps them, a factory
 * default empties them), and local text files of
 * numbers loaded into and uploaded from the controller's variables. Numbers in a data file are
 * separated by blanks, commas or line ends; a range [from..to] of -1..-1 is the whole dimension,
 * as for variable reads. The number-format codes (int) of LoadDataToController and
 * UploadDataFromController are not used: the stand-in's data files are always text. Not the
 * real product.
 */
#include "files.h"
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Error codes of this area. */
#define E_FILE_EXISTS     1220  /* the controller already has a file of that name */
#define E_NOT_A_NUMBER    1221  /* a data file holds text that is not a number of the kind */
#define E_FILE_TOO_SHORT  1222  /* a data file holds fewer numbers than the range */
#define E_NUMBER_FORMAT   1223  /* a number format that is not one conversion of a real */
#define E_FILE_WRITE      1224  /* the local file cannot be written */

static cfile_t *stores[CFG_MAX_CONTROLLERS];

cfile_t *cfile_list(controller_t *c)
{
    return stores[ctrl_index(c)];
}

cfile_t *cfile_find(controller_t *c, const char *name)
{
    for (cfile_t *f = stores[ctrl_index(c)]; f; f = f->next)
        if (streq_nocase(f->name, name))
            return f;
    return NULL;
}

void cfile_put(controller_t *c, const char *name, const void *data, size_t size)
{
    cfile_t *f = cfile_find(c, name);
    if (f)
        free(f->data);
    else {
        cfile_t **pp = &stores[ctrl_index(c)];
        while (*pp)
            pp = &(*pp)->next;
        *pp = f = calloc(1, sizeof *f);
        f->name = xstrdup(name);
    }
    f->data = heap_copy(data, size);
    f->size = size;
}

static int cfile_delete(controller_t *c, const char *name)
{
    for (cfile_t **pp = &stores[ctrl_index(c)]; *pp; pp = &(*pp)->next)
        if (streq_nocase((*pp)->name, name)) {
            cfile_t *f = *pp;
            *pp = f->next;
            free(f->name);
            free(f->data);
            free(f);
            return ok();
        }
    return fail(E_FILE_NOT_FOUND);
}

void files_clear(controller_t *c)
{
    while (cfile_list(c))
        cfile_delete(c, cfile_list(c)->name);
}

__attribute__((constructor)) static void register_files(void)
{
    on_controller_close(files_clear);
    register_error_text(E_FILE_EXISTS, "The controller already has a file of that name");
    register_error_text(E_NOT_A_NUMBER, "The data file holds text that is not a number of that kind");
    register_error_text(E_FILE_TOO_SHORT, "The data file holds fewer numbers than the range");
    register_error_text(E_NUMBER_FORMAT, "The number format is not one conversion of a real");
    register_error_text(E_FILE_WRITE, "The local file cannot be written");
}

unsigned char *read_local_file(const char *path, size_t *size)
{
    FILE *f = path && *path ? fopen(path, "rb") : NULL;
    if (!f) {
        fail(path && *path ? E_FILE_NOT_FOUND : E_INVALIDPARAMETERS);
        return NULL;
    }
    size_t n = 0, cap = 4096, got;
    unsigned char *data = malloc(cap + 1);
    while ((got = fread(data + n, 1, cap - n, f)) > 0)
        if ((n += got) == cap)
            data = realloc(data, (cap *= 2) + 1);
    fclose(f);
    data[n] = 0;
    *size = n;
    return data;
}

/* ---- Copy and delete -------------------------------------------------------------------- */

EXPORT int acsc_CopyFileToController(intptr_t handle, const char *source, const char *destination,
                                     WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    unsigned char *data = NULL;
    size_t size;
    int r = 1;
    if (!destination || !*destination)
        r = fail(E_INVALIDPARAMETERS);
    else if (!(data = read_local_file(source, &size)))
        r = 0;
    else if (cfile_find(c, destination))
        r = fail(E_FILE_EXISTS);
    else
        cfile_put(c, destination, data, size);
    free(data);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_DeleteFileFromController(intptr_t handle, const char *name, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = name && *name ? cfile_delete(c, name) : fail(E_INVALIDPARAMETERS);
    return wb ? wb_void(wb, r) : r;
}

/* ---- Data files and variables ----------------------------------------------------------- */

/* Resolves [from..to] of a dimension of size dim (0 when absent); returns the count or 0. */
static int range_count(int dim, int *from, int *to)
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
    return *from < 0 || *to >= dim ? 0 : *to - *from + 1;
}

/* The numbers of a text (integers only when asked); the count, or -1 with the last error. */
static int parse_numbers(const char *text, int integers, double **out)
{
    int n = 0, cap = 64;
    double *v = malloc(sizeof(double) * (size_t)cap);
    for (const char *p = text;;) {
        while (*p && (isspace((unsigned char)*p) || *p == ','))
            p++;
        if (!*p)
            break;
        char *end;
        double x = integers ? (double)strtol(p, &end, 10) : strtod(p, &end);
        if (end == p || (*end && !isspace((unsigned char)*end) && *end != ',')) {
            free(v);
            fail(E_NOT_A_NUMBER);
            return -1;
        }
        if (n == cap)
            v = realloc(v, sizeof(double) * (size_t)(cap *= 2));
        v[n++] = x;
        p = end;
    }
    *out = v;
    return n;
}

/* Writes a local file of numbers into [f1..t1] x [f2..t2] of a variable, row by row (column by
 * column when transposed). */
static int file_to_variable(controller_t *c, int buffer, const char *name, int f1, int t1, int f2,
                            int t2, const char *path, int integers, int transpose)
{
    int d1, d2, is_real;
    if (!var_shape(c, buffer, name, &d1, &d2, &is_real))
        return 0;
    int n1 = range_count(d1, &f1, &t1), n2 = range_count(d2, &f2, &t2);
    if (!n1 || !n2)
        return fail(E_INDEX_RANGE);
    size_t size;
    unsigned char *text = read_local_file(path, &size);
    double *v = NULL;
    int n = text ? parse_numbers((const char *)text, integers, &v) : -1, r = n >= 0;
    free(text);
    if (r && n < n1 * n2)
        r = fail(E_FILE_TOO_SHORT);
    for (int a = 0; r && a < n1; a++)
        for (int b = 0; r && b < n2; b++)
            r = var_set(c, buffer, name, f1 < 0 ? -1 : f1 + a, f2 < 0 ? -1 : f2 + b,
                        v[transpose ? b * n1 + a : a * n2 + b]);
    free(v);
    return r;
}

/* The integer form loads integer variables, the real form real ones. */
static int load_file(intptr_t handle, int buffer, const char *name, int f1, int t1, int f2, int t2,
                     const char *path, int integers, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int d1, d2, is_real, r = var_shape(c, buffer, name, &d1, &d2, &is_real);
    if (r && is_real == integers)
        r = fail(E_TYPE_MISMATCH);
    if (r)
        r = file_to_variable(c, buffer, name, f1, t1, f2, t2, path, integers, 0);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_LoadFileToIntegerVariable(intptr_t handle, int buffer, const char *name, int f1,
                                          int t1, int f2, int t2, const char *path, WAITBLOCK *wb)
{
    return load_file(handle, buffer, name, f1, t1, f2, t2, path, 1, wb);
}

EXPORT int acsc_LoadFileToRealVariable(intptr_t handle, int buffer, const char *name, int f1,
                                       int t1, int f2, int t2, const char *path, WAITBLOCK *wb)
{
    return load_file(handle, buffer, name, f1, t1, f2, t2, path, 0, wb);
}

EXPORT int acsc_LoadDataToController(intptr_t handle, int buffer, const char *name, int f1, int t1,
                                     int f2, int t2, const char *path, int num_format,
                                     int transpose, WAITBLOCK *wb)
{
    (void)num_format;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = file_to_variable(c, buffer, name, f1, t1, f2, t2, path, 0, transpose);
    return wb ? wb_void(wb, r) : r;
}

/* One printf conversion of a real: %[flags][width][.precision] and one of e, f, g. */
static int real_format(const char *f)
{
    if (*f++ != '%')
        return 0;
    f += strspn(f, "-+ #0");
    f += strspn(f, "0123456789");
    if (*f == '.')
        f += 1 + strspn(f + 1, "0123456789");
    return *f && strchr("eEfFgG", *f) && !f[1];
}

/* Writes [f1..t1] x [f2..t2] of a variable to a local text file: a line per row (per column when
 * transposed), each number in num_format (NULL or empty: as many digits as a real holds). */
EXPORT int acsc_UploadDataFromController(intptr_t handle, int buffer, const char *name,
                                         int src_format, int f1, int t1, int f2, int t2,
                                         const char *path, const char *num_format, int transpose,
                                         WAITBLOCK *wb)
{
    (void)src_format;
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    const char *format = num_format && *num_format ? num_format : "%.17g";
    int d1, d2, is_real, n1 = 0, n2 = 0;
    int r = var_shape(c, buffer, name, &d1, &d2, &is_real);
    if (r && (!(n1 = range_count(d1, &f1, &t1)) || !(n2 = range_count(d2, &f2, &t2))))
        r = fail(E_INDEX_RANGE);
    else if (r && !real_format(format))
        r = fail(E_NUMBER_FORMAT);
    double *v = r ? malloc(sizeof(double) * (size_t)n1 * (size_t)n2) : NULL;
    for (int a = 0; r && a < n1; a++)
        for (int b = 0; r && b < n2; b++)
            r = var_get(c, buffer, name, f1 < 0 ? -1 : f1 + a, f2 < 0 ? -1 : f2 + b,
                        &v[a * n2 + b], NULL);
    FILE *out = r && path && *path ? fopen(path, "w") : NULL;
    if (r && !out)
        r = fail(path && *path ? E_FILE_WRITE : E_INVALIDPARAMETERS);
    int lines = transpose ? n2 : n1, per_line = transpose ? n1 : n2;
    for (int l = 0; r && l < lines; l++)
        for (int k = 0; k < per_line; k++) {
            fprintf(out, format, v[transpose ? k * n2 + l : l * n2 + k]);
            fputc(k + 1 < per_line ? ' ' : '\n', out);
        }
    if (out && fclose(out) != 0 && r)
        r = fail(E_FILE_WRITE);
    free(v);
    return wb ? wb_void(wb, r) : r;
}
