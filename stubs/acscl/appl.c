/*
 * Stand-in of the native library (see standin.h): application files. An application file is the
 * stand-in's own plain container: the line "STANDIN APPLICATION 1", then records, each a line
 *   DESCRIPTION <n>  |  ATTRIBUTE <key n> <value n>  |  SECTION <type> <name n> <desc n> <size>
 * followed by that many bytes (name, description and data back to back) and a line end.
 * The controller's sections are its program buffers (ACSPL, "buffer<n>.prg"), its axis
 * parameters (PAR, "parameters.par": assignments the interpreter runs when loaded) and the files
 * of its file system (USER). SaveApplication writes the sections in use to a file (or, with no
 * file name, into the record's data); AnalyzeApplication reads a file (with no file name: the
 * controller) into a record laid out as the library's ACSC_APPSL_INFO_NATIVE; LoadApplication
 * puts the sections in use back into the controller (with the handle -1, a preview: only into
 * the record's data); FreeApplication releases the record and what the stand-in put in it.
 * Not the real product.
 */
#include "files.h"
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ACSC_APPSL_FILETYPE */
enum { T_ADJ = 0, T_SP, T_ACSPL, T_PAR, T_USER, T_PROT_STRING };

#define MAGIC     "STANDIN APPLICATION 1\n"
#define PAR_NAME  "parameters.par"

/* The record as the library's structures lay it out. */
typedef struct { int length; char *text; } appsl_string_t;
typedef struct { appsl_string_t key, value; } appsl_attribute_t;
typedef struct {
    int type;
    appsl_string_t filename, description;
    uint32_t size, offset, crc;
    int inuse, error;
    char *data;
} appsl_section_t;
typedef struct {
    appsl_string_t filename, description;
    int is_new_file, err_code;
    uint32_t attributes_num;
    appsl_attribute_t *attributes;
    uint32_t sections_num;
    appsl_section_t *sections;
} appsl_info_t;

/* A record handed out: the info first, then the blocks the stand-in allocated for it. */
typedef struct record {
    appsl_info_t info;
    void **owned;
    int n_owned;
    struct record *next;
} record_t;

static record_t *records;
static pthread_mutex_t records_lock = PTHREAD_MUTEX_INITIALIZER;

/* An application's content, read from a file or from the controller. */
typedef struct { int type; char *name, *desc, *data; size_t size; uint32_t offset; } part_t;
typedef struct {
    char *desc;
    int n_attrs, n_parts;
    char **keys, **values;
    part_t *parts;
} appl_t;

/* ---- Small helpers ---------------------------------------------------------------------- */

static uint32_t crc32(const char *data, size_t n)
{
    uint32_t crc = 0xFFFFFFFFu;
    for (size_t i = 0; i < n; i++) {
        crc ^= (unsigned char)data[i];
        for (int k = 0; k < 8; k++)
            crc = (crc >> 1) ^ (0xEDB88320u & -(crc & 1));
    }
    return ~crc;
}

static char *copy_bytes(const char *data, size_t n)
{
    char *p = malloc(n + 1);
    memcpy(p, data, n);
    p[n] = 0;
    return p;
}

static void *own(record_t *r, void *p)
{
    r->owned = realloc(r->owned, sizeof(void *) * (size_t)(r->n_owned + 1));
    r->owned[r->n_owned++] = p;
    return p;
}

static appsl_string_t record_string(record_t *r, const char *s)
{
    appsl_string_t out = { 0, NULL };
    if (s) {
        out.length = (int)strlen(s);
        out.text = own(r, xstrdup(s));
    }
    return out;
}

static const char *text_of(appsl_string_t s)
{
    return s.text ? s.text : "";
}

static record_t *find_record(void *info)
{
    pthread_mutex_lock(&records_lock);
    record_t *r = records;
    while (r && r != info)
        r = r->next;
    pthread_mutex_unlock(&records_lock);
    if (!r)
        fail(E_INVALIDPOINTER);
    return r;
}

static void add_part(appl_t *a, int type, const char *name, const char *desc, const char *data,
                     size_t size)
{
    a->parts = realloc(a->parts, sizeof(part_t) * (size_t)(a->n_parts + 1));
    part_t *p = &a->parts[a->n_parts++];
    p->type = type;
    p->name = xstrdup(name);
    p->desc = xstrdup(desc);
    p->data = copy_bytes(data, size);
    p->size = size;
    p->offset = 0;
}

static void add_attribute(appl_t *a, const char *key, const char *value)
{
    a->keys = realloc(a->keys, sizeof(char *) * (size_t)(a->n_attrs + 1));
    a->values = realloc(a->values, sizeof(char *) * (size_t)(a->n_attrs + 1));
    a->keys[a->n_attrs] = xstrdup(key);
    a->values[a->n_attrs++] = xstrdup(value);
}

static void appl_free(appl_t *a)
{
    for (int k = 0; k < a->n_parts; k++) {
        free(a->parts[k].name);
        free(a->parts[k].desc);
        free(a->parts[k].data);
    }
    for (int k = 0; k < a->n_attrs; k++) {
        free(a->keys[k]);
        free(a->values[k]);
    }
    free(a->parts);
    free(a->keys);
    free(a->values);
    free(a->desc);
    memset(a, 0, sizeof *a);
}

static part_t *find_part(appl_t *a, int type, const char *name)
{
    for (int k = 0; k < a->n_parts; k++)
        if (a->parts[k].type == type && streq_nocase(a->parts[k].name, name))
            return &a->parts[k];
    return NULL;
}

/* ---- The controller's sections ---------------------------------------------------------- */

/* The buffer of "buffer<n>.prg", or -1. */
static int buffer_of(const char *name)
{
    int b, end = -1;
    if (sscanf(name, "buffer%d.prg%n", &b, &end) != 1 || end < 0 || name[end])
        return -1;
    return b >= 0 && b <= CFG_BUFFERS ? b : -1;
}

static const char *axis_params[] = { "VEL", "ACC", "DEC", "JERK", "KDEC" };

/* The controller's content of one section; 0 with the error when it has none of that name. */
static int section_content(controller_t *c, int type, const char *name, appl_t *a)
{
    char desc[64];
    if (type == T_ACSPL) {
        int b = buffer_of(name);
        if (b < 0)
            return fail(E_BAD_BUFFER);
        const char *text = c->buffers[b].text ? c->buffers[b].text : "";
        snprintf(desc, sizeof desc, b == CFG_DBUFFER ? "D-buffer" : "Program buffer %d", b);
        add_part(a, type, name, desc, text, strlen(text));
    } else if (type == T_PAR && streq_nocase(name, PAR_NAME)) {
        char *text = malloc(CFG_AXES * 5 * 48 + 1);
        size_t n = 0;
        for (int x = 0; x < CFG_AXES; x++)
            for (int k = 0; k < 5; k++) {
                double v = 0;
                var_get(c, -1, axis_params[k], x, -1, &v, NULL);
                n += (size_t)sprintf(text + n, "%s(%d)=%.17g\n", axis_params[k], x, v);
            }
        add_part(a, type, PAR_NAME, "Axis parameters", text, n);
        free(text);
    } else if (type == T_USER) {
        cfile_t *f = cfile_find(c, name);
        if (!f)
            return fail(E_FILE_NOT_FOUND);
        add_part(a, type, f->name, "User file", (const char *)f->data, f->size);
    } else
        return fail(type == T_PAR ? E_NO_SUCH_OBJECT : E_APPSL_UNKNOWNFILE);
    return ok();
}

/* Every section of the controller: buffers that hold text, parameters, user files. */
static void controller_sections(controller_t *c, appl_t *a)
{
    char name[32];
    for (int b = 0; b <= CFG_BUFFERS; b++)
        if (c->buffers[b].text && *c->buffers[b].text) {
            snprintf(name, sizeof name, "buffer%d.prg", b);
            section_content(c, T_ACSPL, name, a);
        }
    section_content(c, T_PAR, PAR_NAME, a);
    for (cfile_t *f = cfile_list(c); f; f = f->next)
        section_content(c, T_USER, f->name, a);
}

/* Puts a section into the controller. */
static int put_section(controller_t *c, const part_t *p)
{
    if (p->type == T_ACSPL) {
        int b = buffer_of(p->name);
        if (b < 0)
            return fail(E_BAD_BUFFER);
        buffer_t *buf = &c->buffers[b];
        if (buf->running)
            return fail(E_RUNNING);
        free(buf->text);
        buf->text = copy_bytes(p->data, p->size);
        buf->compiled = buf->error = buf->error_line = buf->n_breakpoints = 0;
    } else if (p->type == T_PAR) {
        char line[256];
        for (const char *s = p->data; *s;) {
            size_t n = strcspn(s, "\n");
            snprintf(line, sizeof line, "%.*s", (int)n, s);
            trim(line);
            if (*line && !interp_exec(c, -1, line, NULL, 0))
                return 0;
            s += n + (s[n] == '\n');
        }
    } else if (p->type == T_USER)
        cfile_put(c, p->name, p->data, p->size);
    else
        return fail(E_APPSL_UNKNOWNFILE);
    return ok();
}

/* ---- The file ----------------------------------------------------------------------------- */

static int appl_write(const char *path, appl_t *a)
{
    FILE *f = fopen(path, "wb");
    if (!f)
        return fail(E_APPSL_FILEOPEN);
    long pos;
    fputs(MAGIC, f);
    fprintf(f, "DESCRIPTION %zu\n%s\n", strlen(a->desc ? a->desc : ""), a->desc ? a->desc : "");
    for (int k = 0; k < a->n_attrs; k++)
        fprintf(f, "ATTRIBUTE %zu %zu\n%s%s\n", strlen(a->keys[k]), strlen(a->values[k]),
                a->keys[k], a->values[k]);
    for (int k = 0; k < a->n_parts; k++) {
        part_t *p = &a->parts[k];
        fprintf(f, "SECTION %d %zu %zu %zu\n%s%s", p->type, strlen(p->name), strlen(p->desc),
                p->size, p->name, p->desc);
        pos = ftell(f);
        p->offset = pos < 0 ? 0 : (uint32_t)pos;
        fwrite(p->data, 1, p->size, f);
        fputc('\n', f);
    }
    return fclose(f) == 0 ? ok() : fail(E_APPSL_FILEOPEN);
}

static int appl_read(const char *path, appl_t *a)
{
    size_t size;
    char *all = (char *)read_local_file(path, &size);
    if (!all)
        return fail(path && *path ? E_APPSL_FILEOPEN : E_INVALIDPARAMETERS);
    size_t at = strlen(MAGIC);
    int r = size >= at && memcmp(all, MAGIC, at) == 0;
    while (r && at < size) {
        char tag[16];
        size_t n[4] = { 0, 0, 0, 0 }, need;
        int type = 0, used = -1;
        char *eol = memchr(all + at, '\n', size - at);
        if (!eol)
            r = 0;
        else if (sscanf(all + at, "DESCRIPTION %zu%n", &n[0], &used) == 1 ||
                 sscanf(all + at, "ATTRIBUTE %zu %zu%n", &n[0], &n[1], &used) == 2 ||
                 sscanf(all + at, "SECTION %d %zu %zu %zu%n", &type, &n[0], &n[1], &n[2],
                        &used) == 4) {
            sscanf(all + at, "%15s", tag);
            need = n[0] + n[1] + n[2];
            size_t start = (size_t)(eol - all) + 1;
            r = all + at + used == eol && n[0] <= size && n[1] <= size && n[2] <= size &&
                start + need < size && all[start + need] == '\n';
            const char *s = all + start;
            if (r && tag[0] == 'D')
                a->desc = copy_bytes(s, n[0]);
            else if (r && tag[0] == 'A') {
                char *key = copy_bytes(s, n[0]), *value = copy_bytes(s + n[0], n[1]);
                add_attribute(a, key, value);
                free(key);
                free(value);
            } else if (r) {
                char *name = copy_bytes(s, n[0]), *desc = copy_bytes(s + n[0], n[1]);
                add_part(a, type, name, desc, s + n[0] + n[1], n[2]);
                a->parts[a->n_parts - 1].offset = (uint32_t)(start + n[0] + n[1]);
                free(name);
                free(desc);
            }
            at = start + need + 1;
        } else
            r = 0;
    }
    free(all);
    if (!r) {
        appl_free(a);
        return fail(E_APPSL_UNKNOWNFILE);
    }
    return ok();
}

/* ---- Records ------------------------------------------------------------------------------ */

static void set_section_data(record_t *r, appsl_section_t *s, const part_t *p)
{
    s->data = own(r, copy_bytes(p->data, p->size));
    s->size = (uint32_t)p->size;
    s->offset = p->offset;
    s->crc = crc32(p->data, p->size);
}

static record_t *new_record(const appl_t *a, const char *path, int is_new)
{
    record_t *r = calloc(1, sizeof *r);
    appsl_info_t *info = &r->info;
    info->filename = record_string(r, path);
    info->description = record_string(r, a->desc ? a->desc : "");
    info->is_new_file = is_new;
    info->attributes_num = (uint32_t)a->n_attrs;
    info->attributes = own(r, calloc((size_t)a->n_attrs + 1, sizeof(appsl_attribute_t)));
    for (int k = 0; k < a->n_attrs; k++) {
        info->attributes[k].key = record_string(r, a->keys[k]);
        info->attributes[k].value = record_string(r, a->values[k]);
    }
    info->sections_num = (uint32_t)a->n_parts;
    info->sections = own(r, calloc((size_t)a->n_parts + 1, sizeof(appsl_section_t)));
    for (int k = 0; k < a->n_parts; k++) {
        appsl_section_t *s = &info->sections[k];
        s->type = a->parts[k].type;
        s->filename = record_string(r, a->parts[k].name);
        s->description = record_string(r, a->parts[k].desc);
        s->inuse = 1;
        set_section_data(r, s, &a->parts[k]);
    }
    pthread_mutex_lock(&records_lock);
    r->next = records;
    records = r;
    pthread_mutex_unlock(&records_lock);
    return r;
}

/* ---- Entry points --------------------------------------------------------------------------- */

EXPORT int acsc_AnalyzeApplication(intptr_t handle, const char *path, void **details,
                                   WAITBLOCK *wb)
{
    appl_t a = { 0 };
    int r, is_new = !(path && *path);
    if (!details)
        return fail(E_INVALIDPOINTER);
    *details = NULL;
    if (is_new) {
        controller_t *c = ctrl(handle);
        if ((r = c != NULL))
            controller_sections(c, &a);
    } else
        r = appl_read(path, &a);
    if (r)
        *details = new_record(&a, is_new ? NULL : path, is_new);
    appl_free(&a);
    return wb ? wb_void(wb, r) : r;
}

/* Saves the sections in use of the record (every section of the controller when there is no
 * record) with the record's description and attributes. */
EXPORT int acsc_SaveApplication(intptr_t handle, const char *path, void *details, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    record_t *rec = NULL;
    appl_t a = { 0 };
    int r = 1, first_error = 0, to_file = path && *path;
    if (details && !(rec = find_record(details)))
        r = 0;
    else if (!rec && !to_file)
        r = fail(E_INVALIDPARAMETERS);
    else if (!rec)
        controller_sections(c, &a);
    else {
        appsl_info_t *info = &rec->info;
        a.desc = xstrdup(text_of(info->description));
        for (uint32_t k = 0; k < info->attributes_num; k++)
            add_attribute(&a, text_of(info->attributes[k].key), text_of(info->attributes[k].value));
        for (uint32_t k = 0; k < info->sections_num; k++) {
            appsl_section_t *s = &info->sections[k];
            s->error = 0;
            if (s->inuse && !section_content(c, s->type, text_of(s->filename), &a))
                s->error = last_error();
            if (!first_error)
                first_error = s->error;
        }
    }
    if (r && first_error)
        r = fail(first_error);
    if (r && to_file)
        r = appl_write(path, &a);
    for (uint32_t k = 0; r && rec && k < rec->info.sections_num; k++) {
        appsl_section_t *s = &rec->info.sections[k];
        part_t *p = s->inuse ? find_part(&a, s->type, text_of(s->filename)) : NULL;
        if (p)
            set_section_data(rec, s, p);
    }
    if (rec)
        rec->info.err_code = r ? 0 : last_error();
    appl_free(&a);
    return wb ? wb_void(wb, r) : r;
}

/* Loads the sections in use of the record (every section of the file when there is no record)
 * into the controller; with the handle -1 only into the record's data, as a preview. */
EXPORT int acsc_LoadApplication(intptr_t handle, const char *path, void *details, WAITBLOCK *wb)
{
    int preview = handle == -1;
    controller_t *c = preview ? NULL : ctrl(handle);
    if (!preview && !c)
        return 0;
    record_t *rec = NULL;
    appl_t a = { 0 };
    int r = 1, first_error = 0;
    if (details && !(rec = find_record(details)))
        r = 0;
    else if (!(r = appl_read(path, &a)))
        ;
    else if (!rec) {
        for (int k = 0; !preview && k < a.n_parts && !first_error; k++)
            if (!put_section(c, &a.parts[k]))
                first_error = last_error();
    } else
        for (uint32_t k = 0; k < rec->info.sections_num; k++) {
            appsl_section_t *s = &rec->info.sections[k];
            part_t *p = s->inuse ? find_part(&a, s->type, text_of(s->filename)) : NULL;
            s->error = 0;
            if (!s->inuse)
                continue;
            if (!p)
                s->error = E_NO_SUCH_OBJECT;
            else if (preview)
                set_section_data(rec, s, p);
            else if (!put_section(c, p))
                s->error = last_error();
            if (!first_error)
                first_error = s->error;
        }
    if (r && first_error)
        r = fail(first_error);
    if (rec)
        rec->info.err_code = r ? 0 : last_error();
    appl_free(&a);
    return wb ? wb_void(wb, r) : r;
}

EXPORT int acsc_FreeApplication(void *details)
{
    record_t *r = find_record(details);
    if (!r)
        return 0;
    pthread_mutex_lock(&records_lock);
    record_t **pp = &records;
    while (*pp != r)
        pp = &(*pp)->next;
    *pp = r->next;
    pthread_mutex_unlock(&records_lock);
    for (int k = 0; k < r->n_owned; k++)
        free(r->owned[k]);
    free(r->owned);
    free(r);
    return ok();
}
