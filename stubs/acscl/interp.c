/*
 * Stand-in of the native library (see standin.h): a small interpreter of the controller's
 * command language, for the forms the library's jobs send: queries (?NAME, ?NAME(i),
 * ?NAME(i)(j), ?expression), assignments (NAME=expr, NAME(i)=expr, NAME(i)(j)=expr),
 * declarations (GLOBAL INT/REAL NAME(n)(m), INT/REAL inside a program) and the command keywords
 * areas register. Any other text fails with E_SYNTAX. Not the real product.
 */
#include "standin.h"
#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int parse_declaration(const char *text, char *name, size_t name_size, int *d1, int *d2);

/* ---- Registered command keywords ------------------------------------------------------ */

#define MAX_COMMANDS 128
static struct { const char *keyword; command_fn fn; } commands[MAX_COMMANDS];
static int n_commands;

void register_command(const char *keyword, command_fn fn)
{
    if (n_commands < MAX_COMMANDS) {
        commands[n_commands].keyword = keyword;
        commands[n_commands++].fn = fn;
    }
}

static command_fn find_command(const char *word)
{
    for (int i = 0; i < n_commands; i++)
        if (streq_nocase(commands[i].keyword, word))
            return commands[i].fn;
    return NULL;
}

/* ---- Expressions ---------------------------------------------------------------------- */

typedef struct {
    controller_t *c;
    int buffer;
    const char *p;
    int check_only;     /* parse without reading variables */
    int error;
} parser_t;

typedef struct { double v; int is_real; } value_t;

static void skip(parser_t *ps)
{
    while (isspace((unsigned char)*ps->p))
        ps->p++;
}

static int parse_expr(parser_t *ps, value_t *out);

static int parse_name(parser_t *ps, char *name, size_t size)
{
    skip(ps);
    size_t n = 0;
    if (!isalpha((unsigned char)ps->p[0]) && ps->p[0] != '_')
        return 0;
    while (isalnum((unsigned char)ps->p[n]) || ps->p[n] == '_')
        n++;
    if (n >= size)
        return 0;
    memcpy(name, ps->p, n);
    name[n] = 0;
    ps->p += n;
    return 1;
}

/* Reads up to two "(index)" suffixes; absent ones are -1. */
static int parse_indexes(parser_t *ps, int *i, int *j)
{
    *i = *j = -1;
    for (int k = 0; k < 2; k++) {
        skip(ps);
        if (*ps->p != '(')
            break;
        ps->p++;
        value_t idx;
        if (!parse_expr(ps, &idx))
            return 0;
        skip(ps);
        if (*ps->p != ')')
            return ps->error = E_SYNTAX, 0;
        ps->p++;
        if (k == 0) *i = (int)idx.v; else *j = (int)idx.v;
    }
    return 1;
}

static int parse_primary(parser_t *ps, value_t *out)
{
    skip(ps);
    const char *p = ps->p;
    if (*p == '(') {
        ps->p++;
        if (!parse_expr(ps, out))
            return 0;
        skip(ps);
        if (*ps->p != ')')
            return ps->error = E_SYNTAX, 0;
        ps->p++;
        return 1;
    }
    if (*p == '-' || *p == '+') {
        ps->p++;
        if (!parse_primary(ps, out))
            return 0;
        if (*p == '-')
            out->v = -out->v;
        return 1;
    }
    if (isdigit((unsigned char)*p) || (*p == '.' && isdigit((unsigned char)p[1]))) {
        char *end;
        if (p[0] == '0' && (p[1] == 'x' || p[1] == 'X')) {
            out->v = (double)strtol(p + 2, &end, 16);
            out->is_real = 0;
        } else {
            out->v = strtod(p, &end);
            out->is_real = 0;
            for (const char *q = p; q < end; q++)
                if (*q == '.' || *q == 'e' || *q == 'E')
                    out->is_real = 1;
        }
        ps->p = end;
        return 1;
    }
    char name[64];
    if (!parse_name(ps, name, sizeof name))
        return ps->error = E_SYNTAX, 0;
    int i, j;
    if (!parse_indexes(ps, &i, &j))
        return 0;
    if (ps->check_only) {
        out->v = 0;
        out->is_real = 0;
        return 1;
    }
    if (!var_get(ps->c, ps->buffer, name, i, j, &out->v, &out->is_real))
        return ps->error = last_error(), 0;
    return 1;
}

static int parse_term(parser_t *ps, value_t *out)
{
    if (!parse_primary(ps, out))
        return 0;
    for (;;) {
        skip(ps);
        char op = *ps->p;
        if (op != '*' && op != '/')
            return 1;
        ps->p++;
        value_t rhs;
        if (!parse_primary(ps, &rhs))
            return 0;
        if (op == '*') {
            out->v *= rhs.v;
            out->is_real |= rhs.is_real;
        } else {
            if (rhs.v == 0 && !ps->check_only)
                return ps->error = E_DIVIDE_BY_ZERO, 0;
            out->v = ps->check_only ? 0 : out->v / rhs.v;
            out->is_real = 1;
        }
    }
}

static int parse_expr(parser_t *ps, value_t *out)
{
    if (!parse_term(ps, out))
        return 0;
    for (;;) {
        skip(ps);
        char op = *ps->p;
        if (op != '+' && op != '-')
            return 1;
        ps->p++;
        value_t rhs;
        if (!parse_term(ps, &rhs))
            return 0;
        out->v = op == '+' ? out->v + rhs.v : out->v - rhs.v;
        out->is_real |= rhs.is_real;
    }
}

static int eval(controller_t *c, int buffer, const char *text, int check_only, value_t *out)
{
    parser_t ps = { c, buffer, text, check_only, 0 };
    if (!parse_expr(&ps, out))
        return fail(ps.error ? ps.error : E_SYNTAX);
    skip(&ps);
    if (*ps.p)
        return fail(E_SYNTAX);
    return ok();
}

int interp_eval(controller_t *c, int buffer, const char *expr, double *out)
{
    value_t v;
    if (!eval(c, buffer, expr, 0, &v))
        return 0;
    *out = v.v;
    return ok();
}

/* ---- Statements ----------------------------------------------------------------------- */

static void format_value(char *out, size_t size, double v, int is_real)
{
    if (is_real)
        snprintf(out, size, "%.15g", v);
    else
        snprintf(out, size, "%d", (int)v);
}

/* ?NAME without an index on an array replies every value, one row a line. */
static int query(controller_t *c, int buffer, const char *text, char *reply, size_t size,
                 int check_only)
{
    parser_t ps = { c, buffer, text, check_only, 0 };
    char name[64];
    const char *start = ps.p;
    if (parse_name(&ps, name, sizeof name)) {
        skip(&ps);
        int d1, d2, is_real;
        if (!*ps.p && var_shape(c, buffer, name, &d1, &d2, &is_real) && d1 > 0) {
            if (check_only)
                return ok();
            size_t used = 0;
            if (reply && size)
                reply[0] = 0;
            for (int i = 0; i < d1; i++) {
                for (int j = 0; j < (d2 ? d2 : 1); j++) {
                    double v;
                    if (!var_get(c, buffer, name, i, d2 ? j : -1, &v, NULL))
                        return 0;
                    char one[64];
                    format_value(one, sizeof one, v, is_real);
                    if (reply && used < size)
                        used += (size_t)snprintf(reply + used, size - used, "%s%s",
                                                 j ? " " : (i ? "\r\n" : ""), one);
                }
            }
            return ok();
        }
    }
    ps.p = start;
    value_t v;
    if (!eval(c, buffer, text, check_only, &v))
        return 0;
    if (reply && size)
        format_value(reply, size, v.v, v.is_real);
    return ok();
}

/* GLOBAL INT A, B(3)  |  INT A  |  REAL A(2)(3) */
static int declaration(controller_t *c, int buffer, const char *text, int check_only)
{
    char word[16];
    int global = buffer < 0 || buffer == CFG_DBUFFER;
    const char *p = text;
    for (int k = 0; k < 2; k++) {
        while (isspace((unsigned char)*p))
            p++;
        size_t n = 0;
        while (isalpha((unsigned char)p[n]) && n < sizeof word - 1)
            n++;
        memcpy(word, p, n);
        word[n] = 0;
        if (k == 0 && streq_nocase(word, "GLOBAL")) {
            global = 1;
            p += n;
            continue;
        }
        if (streq_nocase(word, "STATIC")) {
            p += n;
            k--;
            continue;
        }
        break;
    }
    int is_real;
    if (streq_nocase(word, "INT"))
        is_real = 0;
    else if (streq_nocase(word, "REAL"))
        is_real = 1;
    else
        return fail(E_SYNTAX);
    p += strlen(word);
    if (!isspace((unsigned char)*p))
        return fail(E_SYNTAX);
    char *copy = xstrdup(p);
    int result = 1;
    char *save = NULL;
    for (char *item = strtok_r(copy, ",", &save); item; item = strtok_r(NULL, ",", &save)) {
        char name[64];
        int d1, d2;
        if (!parse_declaration(item, name, sizeof name, &d1, &d2)) {
            result = 0;
            break;
        }
        /* The D-buffer's declarations are global but stay tagged with it. */
        int owner = buffer == CFG_DBUFFER ? CFG_DBUFFER : (global ? -1 : buffer);
        if (!check_only && !declare_var(c, name, is_real, d1, d2, owner)) {
            result = 0;
            break;
        }
    }
    free(copy);
    return result;
}

static int assignment(controller_t *c, int buffer, const char *text, int check_only)
{
    parser_t ps = { c, buffer, text, check_only, 0 };
    char name[64];
    int i, j;
    if (!parse_name(&ps, name, sizeof name))
        return fail(E_SYNTAX);
    if (!parse_indexes(&ps, &i, &j))
        return fail(ps.error ? ps.error : E_SYNTAX);
    skip(&ps);
    if (*ps.p != '=' || ps.p[1] == '=')
        return fail(E_SYNTAX);
    value_t v;
    if (!eval(c, buffer, ps.p + 1, check_only, &v))
        return 0;
    if (check_only)
        return ok();
    return var_set(c, buffer, name, i, j, v.v);
}

static int statement(controller_t *c, int buffer, const char *line, char *reply, size_t size,
                     int check_only)
{
    char text[4096];
    snprintf(text, sizeof text, "%s", line);
    /* A '!' starts a comment. */
    char *bang = strchr(text, '!');
    if (bang)
        *bang = 0;
    trim(text);
    if (reply && size)
        reply[0] = 0;
    if (!*text)
        return ok();
    if (text[0] == '?')
        return query(c, buffer, text + 1, reply, size, check_only);

    char word[32];
    size_t n = 0;
    while ((isalnum((unsigned char)text[n]) || text[n] == '_') && n < sizeof word - 1)
        n++;
    memcpy(word, text, n);
    word[n] = 0;
    if (streq_nocase(word, "GLOBAL") || streq_nocase(word, "INT") || streq_nocase(word, "REAL") ||
        streq_nocase(word, "STATIC"))
        return declaration(c, buffer, text, check_only);
    const char *rest = text + n;
    while (isspace((unsigned char)*rest))
        rest++;
    if (*rest != '=' && *rest != '(') {
        command_fn fn = find_command(word);
        if (fn)
            return fn(c, buffer, rest, reply, size, check_only);
    }
    if (strchr(text, '='))
        return assignment(c, buffer, text, check_only);
    return fail(E_SYNTAX);
}

int interp_exec(controller_t *c, int buffer, const char *line, char *reply, size_t reply_size)
{
    return statement(c, buffer, line, reply, reply_size, 0);
}

int interp_check(controller_t *c, int buffer, const char *line)
{
    return statement(c, buffer, line, NULL, 0, 1);
}
