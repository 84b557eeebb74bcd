/*
 * Stand-in of the native library (see standin.h): dynamic error compensation. Not the real
 * product. A controller holds zones 0..9; a zone keeps its kind, axes, grid (bases and steps, or
 * the names of the variables holding each axis's command positions), the names of its map
 * variables and its references. Defining a zone checks its variables in the variable store; an
 * active zone adds its correction, read from the maps when it is applied, to the feedback
 * position of its first (compensated) axis.
 *
 * The stand-in's layout of the maps: a 1-D map holds one value per point along axis0; a 2-D
 * map has a row per point along axis0 and a column per point along axis1; a 3-D zone with K maps
 * (3D2, 3D3, 3D5, 3DA: K = 2, 3, 5, 10) has K such 2-D maps, map k being the layer at the k-th
 * point along axis2. Values between points are interpolated linearly; outside the grid the edge
 * value holds. A1D corrects by scalingFactor * position + offset, A2D by the position of axis1
 * times the tangent of the angle (radians).
 *
 * A position comes from the zone's own axis's reference position; with
 * ACSC_DECOMP_REFERENCED_AXIS from the referenced axis's; with ACSC_DECOMP_ANALOG_INPUT from the
 * referenced analog input (every dimension, or only those the FIRST/SECOND/THIRD flags name).
 */
#include "standin.h"
#include <math.h>
#include <stdio.h>
#include <string.h>

#define ZONES 10
#define MAX_MAPS 10

/* Codes of this area. */
#define E_DEC_ZONE_RANGE    1200
#define E_DEC_OTHER_AXIS    1201
#define E_DEC_SAME_AXIS     1202
#define E_DEC_NOT_ASCENDING 1203

/* DynamicErrorCompensationFlags */
#define F_REF_AXIS      0x10
#define F_ANALOG        0x20
#define F_FIRST_ANALOG  0x40
#define F_ANALOG_DIMS   (0x40 | 0x80 | 0x100)

enum { K_TABLE = 1, K_LINEAR, K_ANGLE };

typedef struct {
    int defined, active, kind, dims, nmaps, flags;
    int named;                  /* 1: points from the cmd variables, 0: at base + k * step */
    int axis[3], ref[3];
    double base[3], step[3];
    char cmd[3][64];
    char map[MAX_MAPS][64];
    double a, b;                /* K_LINEAR: scale, offset; K_ANGLE: angle */
} zone_t;

static zone_t zones[CFG_MAX_CONTROLLERS][ZONES];

static void reset_zones(controller_t *c)
{
    memset(zones[ctrl_index(c)], 0, sizeof zones[0]);
}

static double axis_correction(controller_t *c, int axis);

__attribute__((constructor)) static void register_dec(void)
{
    on_controller_reset(reset_zones);
    set_compensation_source(axis_correction);
    register_error_text(E_DEC_ZONE_RANGE, "The compensation zone number is out of range");
    register_error_text(E_DEC_OTHER_AXIS, "The compensation zone belongs to another axis");
    register_error_text(E_DEC_SAME_AXIS, "The axes of a compensation zone must differ");
    register_error_text(E_DEC_NOT_ASCENDING, "The axis command positions must ascend");
}

/* ---- Correction ------------------------------------------------------------------------ */

static int is_analog(const zone_t *z, int d)
{
    if (z->flags & (F_FIRST_ANALOG << d))
        return 1;
    return (z->flags & F_ANALOG) && !(z->flags & F_ANALOG_DIMS);
}

static double position(controller_t *c, const zone_t *z, int d)
{
    if (z->kind == K_TABLE && is_analog(z, d))
        return c->ain[z->ref[d]];
    if (z->kind == K_TABLE && (z->flags & F_REF_AXIS))
        return c->axes[z->ref[d]].rpos;
    return c->axes[z->axis[d]].rpos;
}

static double element(controller_t *c, const char *name, int i, int j)
{
    double v = 0;
    var_get(c, -1, name, i, j, &v, NULL);
    return v;
}

/* Places position p on dimension d of n points: the lower point i and the fraction t to i+1. */
static void locate(controller_t *c, const zone_t *z, int d, int n, double p, int *i, double *t)
{
    if (!z->named) {
        double u = (p - z->base[d]) / z->step[d];
        u = u < 0 ? 0 : u > n - 1 ? n - 1 : u;
        *i = (int)u < n - 2 ? (int)u : n - 2;
        *t = u - *i;
        return;
    }
    *i = 0;
    *t = 0;
    while (*i < n - 2 && p >= element(c, z->cmd[d], *i + 1, 0))
        (*i)++;
    double x0 = element(c, z->cmd[d], *i, 0), x1 = element(c, z->cmd[d], *i + 1, 0);
    *t = p <= x0 ? 0 : p >= x1 ? 1 : (p - x0) / (x1 - x0);
}

/* Points along dimension d: the command variable's, or the map's shape along it. */
static int points(controller_t *c, const zone_t *z, int d)
{
    int d1 = 0, d2 = 0, is_real;
    if (d == 2)
        return z->nmaps;
    var_shape(c, -1, z->named ? z->cmd[d] : z->map[0], &d1, &d2, &is_real);
    return d == 0 || z->named ? d1 : d2;
}

static double correction(controller_t *c, const zone_t *z)
{
    if (z->kind == K_LINEAR)
        return z->a * position(c, z, 0) + z->b;
    if (z->kind == K_ANGLE)
        return position(c, z, 1) * tan(z->a);
    int i[3] = { 0, 0, 0 };
    double t[3] = { 0, 0, 0 };
    for (int d = 0; d < z->dims; d++)
        locate(c, z, d, points(c, z, d), position(c, z, d), &i[d], &t[d]);
    double sum = 0;
    for (int corner = 0; corner < (1 << z->dims); corner++) {
        double w = 1;
        int k[3];
        for (int d = 0; d < 3; d++) {
            int up = (corner >> d) & 1;
            k[d] = i[d] + up;
            w *= d < z->dims ? (up ? t[d] : 1 - t[d]) : 1;
        }
        if (w != 0)
            sum += w * element(c, z->map[z->dims == 3 ? k[2] : 0], k[0], z->dims > 1 ? k[1] : 0);
    }
    return sum;
}

/* The sum of the corrections of an axis's active zones, at the positions they read now. */
static double axis_correction(controller_t *c, int axis)
{
    int saved = last_error();
    double sum = 0;
    for (int n = 0; n < ZONES; n++) {
        zone_t *z = &zones[ctrl_index(c)][n];
        if (z->defined && z->active && z->axis[0] == axis)
            sum += correction(c, z);
    }
    set_last_error(saved);
    return sum;
}

static int compensated(controller_t *c, int axis)
{
    for (int n = 0; n < ZONES; n++) {
        zone_t *z = &zones[ctrl_index(c)][n];
        if (z->defined && z->active && z->axis[0] == axis)
            return 1;
    }
    return 0;
}

/* Settles every axis that is compensated or whose applied correction is no longer current. */
static void apply(controller_t *c)
{
    for (int i = 0; i < CFG_AXES; i++)
        if (compensated(c, i) || axis_correction(c, i) != c->axes[i].dec_correction)
            axis_settle(c, i);
}

/* ---- Definitions ----------------------------------------------------------------------- */

/* A variable of at least `need` points along its first dimension (and `need2` along its
 * second, when non-zero). */
static int check_var(controller_t *c, const char *name, int need, int need2)
{
    int d1, d2, is_real;
    if (!name || !*name)
        return fail(E_EMPTYNAMEVAR);
    if (!var_shape(c, -1, name, &d1, &d2, &is_real))
        return 0;
    if (!d1)
        return fail(E_NOT_ARRAY);
    if (d1 < need || d2 < need2)
        return fail(E_ARRAY_TOO_SHORT);
    return ok();
}

static int check_commands(controller_t *c, const char *name, int need)
{
    if (!check_var(c, name, need, 0))
        return 0;
    int d1, d2, is_real;
    var_shape(c, -1, name, &d1, &d2, &is_real);
    for (int k = 1; k < d1; k++)
        if (element(c, name, k, 0) <= element(c, name, k - 1, 0))
            return fail(E_DEC_NOT_ASCENDING);
    return ok();
}

static int check_zone(controller_t *c, zone_t *z)
{
    for (int d = 0; d < z->dims; d++) {
        if (!check_axis(z->axis[d]))
            return 0;
        for (int e = 0; e < d; e++)
            if (z->axis[e] == z->axis[d])
                return fail(E_DEC_SAME_AXIS);
    }
    if (z->kind != K_TABLE)
        return ok();
    for (int d = 0; d < z->dims; d++) {
        if (is_analog(z, d) && (z->ref[d] < 0 || z->ref[d] >= CFG_ANALOG))
            return fail(E_BAD_PORT);
        if (!is_analog(z, d) && (z->flags & F_REF_AXIS) && !check_axis(z->ref[d]))
            return 0;
        if (z->named && !check_commands(c, z->cmd[d], d == 2 ? z->nmaps : 2))
            return 0;
        if (!z->named && z->step[d] == 0)
            return fail(E_BAD_VALUE);
    }
    /* The first map spans at least two points a dimension, every map the whole grid. */
    int n0 = z->named ? points(c, z, 0) : 2;
    int n1 = z->dims < 2 ? 0 : z->named ? points(c, z, 1) : 2;
    if (!check_var(c, z->map[0], n0, n1))
        return 0;
    n0 = points(c, z, 0);
    n1 = z->dims < 2 ? 0 : points(c, z, 1);
    for (int k = 1; k < z->nmaps; k++)
        if (!check_var(c, z->map[k], n0, n1))
            return 0;
    return ok();
}

static void set_name(char *dst, const char *src)
{
    snprintf(dst, 64, "%s", src ? src : "");
}

/* Defines zone n from z once its checks pass; a zone defined before under n is replaced. */
static int define(intptr_t handle, int n, zone_t *z, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    int r = n >= 0 && n < ZONES ? check_zone(c, z) : fail(E_DEC_ZONE_RANGE);
    if (r) {
        z->defined = 1;
        zones[ctrl_index(c)][n] = *z;
        apply(c);
    }
    return wb ? wb_void(wb, r) : r;
}

static zone_t table(int flags, int dims, const int *axes, const int *refs, const double *grid,
                    const char *const *cmds, const char *const *maps, int nmaps)
{
    zone_t z = { .kind = K_TABLE, .dims = dims, .nmaps = nmaps, .flags = flags, .named = !grid };
    for (int d = 0; d < dims; d++) {
        z.axis[d] = axes[d];
        z.ref[d] = refs[d];
        if (grid) {
            z.base[d] = grid[2 * d];
            z.step[d] = grid[2 * d + 1];
        } else
            set_name(z.cmd[d], cmds[d]);
    }
    for (int k = 0; k < nmaps; k++)
        set_name(z.map[k], maps[k]);
    return z;
}

EXPORT int acsc_DynamicErrorCompensation1D(intptr_t handle, int flags, int axis, int zone,
                                           double base0, double step0, const char *map, int ref,
                                           WAITBLOCK *wb)
{
    double grid[] = { base0, step0 };
    zone_t z = table(flags, 1, &axis, &ref, grid, NULL, &map, 1);
    return define(handle, zone, &z, wb);
}

EXPORT int acsc_DynamicErrorCompensationN1D(intptr_t handle, int flags, int axis, int zone,
                                            const char *cmds, const char *map, int ref,
                                            WAITBLOCK *wb)
{
    zone_t z = table(flags, 1, &axis, &ref, NULL, &cmds, &map, 1);
    return define(handle, zone, &z, wb);
}

EXPORT int acsc_DynamicErrorCompensationA1D(intptr_t handle, int flags, int axis, int zone,
                                            double scale, double offset, WAITBLOCK *wb)
{
    zone_t z = { .kind = K_LINEAR, .dims = 1, .flags = flags, .axis = { axis }, .a = scale,
                 .b = offset };
    return define(handle, zone, &z, wb);
}

EXPORT int acsc_DynamicErrorCompensation2D(intptr_t handle, int flags, int axis0, int axis1,
                                           int zone, double base0, double step0, double base1,
                                           double step1, const char *map, int ref0, int ref1,
                                           WAITBLOCK *wb)
{
    int axes[] = { axis0, axis1 }, refs[] = { ref0, ref1 };
    double grid[] = { base0, step0, base1, step1 };
    zone_t z = table(flags, 2, axes, refs, grid, NULL, &map, 1);
    return define(handle, zone, &z, wb);
}

EXPORT int acsc_DynamicErrorCompensationN2D(intptr_t handle, int flags, int axis0, int axis1,
                                            int zone, const char *cmds0, const char *cmds1,
                                            const char *map, int ref0, int ref1, WAITBLOCK *wb)
{
    int axes[] = { axis0, axis1 }, refs[] = { ref0, ref1 };
    const char *cmds[] = { cmds0, cmds1 };
    zone_t z = table(flags, 2, axes, refs, NULL, cmds, &map, 1);
    return define(handle, zone, &z, wb);
}

EXPORT int acsc_DynamicErrorCompensationA2D(intptr_t handle, int flags, int axis0, int axis1,
                                            int zone, double angle, WAITBLOCK *wb)
{
    zone_t z = { .kind = K_ANGLE, .dims = 2, .flags = flags, .axis = { axis0, axis1 },
                 .a = angle };
    return define(handle, zone, &z, wb);
}

/* The 3-D forms: a grid of bases and steps, or of command variables, and K maps. */
static int define_3d(intptr_t handle, int flags, int a0, int a1, int a2, int zone,
                     const double *grid, const char *const *cmds, const char *const *maps, int k,
                     int r0, int r1, int r2, WAITBLOCK *wb)
{
    int axes[] = { a0, a1, a2 }, refs[] = { r0, r1, r2 };
    zone_t z = table(flags, 3, axes, refs, grid, cmds, maps, k);
    return define(handle, zone, &z, wb);
}

#define GRID double grid[] = { b0, s0, b1, s1, b2, s2 }
#define CMDS const char *cmds[] = { c0, c1, c2 }

EXPORT int acsc_DynamicErrorCompensation3D2(intptr_t h, int flags, int a0, int a1, int a2,
                                            int zone, double b0, double s0, double b1, double s1,
                                            double b2, double s2, const char *m0, const char *m1,
                                            int r0, int r1, int r2, WAITBLOCK *wb)
{
    GRID;
    const char *maps[] = { m0, m1 };
    return define_3d(h, flags, a0, a1, a2, zone, grid, NULL, maps, 2, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensation3D3(intptr_t h, int flags, int a0, int a1, int a2,
                                            int zone, double b0, double s0, double b1, double s1,
                                            double b2, double s2, const char *m0, const char *m1,
                                            const char *m2, int r0, int r1, int r2,
                                            WAITBLOCK *wb)
{
    GRID;
    const char *maps[] = { m0, m1, m2 };
    return define_3d(h, flags, a0, a1, a2, zone, grid, NULL, maps, 3, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensation3D5(intptr_t h, int flags, int a0, int a1, int a2,
                                            int zone, double b0, double s0, double b1, double s1,
                                            double b2, double s2, const char *m0, const char *m1,
                                            const char *m2, const char *m3, const char *m4,
                                            int r0, int r1, int r2, WAITBLOCK *wb)
{
    GRID;
    const char *maps[] = { m0, m1, m2, m3, m4 };
    return define_3d(h, flags, a0, a1, a2, zone, grid, NULL, maps, 5, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensation3DA(intptr_t h, int flags, int a0, int a1, int a2,
                                            int zone, double b0, double s0, double b1, double s1,
                                            double b2, double s2, const char *m0, const char *m1,
                                            const char *m2, const char *m3, const char *m4,
                                            const char *m5, const char *m6, const char *m7,
                                            const char *m8, const char *m9, int r0, int r1,
                                            int r2, WAITBLOCK *wb)
{
    GRID;
    const char *maps[] = { m0, m1, m2, m3, m4, m5, m6, m7, m8, m9 };
    return define_3d(h, flags, a0, a1, a2, zone, grid, NULL, maps, 10, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensationN3D2(intptr_t h, int flags, int a0, int a1, int a2,
                                             int zone, const char *c0, const char *c1,
                                             const char *c2, const char *m0, const char *m1,
                                             int r0, int r1, int r2, WAITBLOCK *wb)
{
    CMDS;
    const char *maps[] = { m0, m1 };
    return define_3d(h, flags, a0, a1, a2, zone, NULL, cmds, maps, 2, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensationN3D3(intptr_t h, int flags, int a0, int a1, int a2,
                                             int zone, const char *c0, const char *c1,
                                             const char *c2, const char *m0, const char *m1,
                                             const char *m2, int r0, int r1, int r2,
                                             WAITBLOCK *wb)
{
    CMDS;
    const char *maps[] = { m0, m1, m2 };
    return define_3d(h, flags, a0, a1, a2, zone, NULL, cmds, maps, 3, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensationN3D5(intptr_t h, int flags, int a0, int a1, int a2,
                                             int zone, const char *c0, const char *c1,
                                             const char *c2, const char *m0, const char *m1,
                                             const char *m2, const char *m3, const char *m4,
                                             int r0, int r1, int r2, WAITBLOCK *wb)
{
    CMDS;
    const char *maps[] = { m0, m1, m2, m3, m4 };
    return define_3d(h, flags, a0, a1, a2, zone, NULL, cmds, maps, 5, r0, r1, r2, wb);
}

EXPORT int acsc_DynamicErrorCompensationN3DA(intptr_t h, int flags, int a0, int a1, int a2,
                                             int zone, const char *c0, const char *c1,
                                             const char *c2, const char *m0, const char *m1,
                                             const char *m2, const char *m3, const char *m4,
                                             const char *m5, const char *m6, const char *m7,
                                             const char *m8, const char *m9, int r0, int r1,
                                             int r2, WAITBLOCK *wb)
{
    CMDS;
    const char *maps[] = { m0, m1, m2, m3, m4, m5, m6, m7, m8, m9 };
    return define_3d(h, flags, a0, a1, a2, zone, NULL, cmds, maps, 10, r0, r1, r2, wb);
}

/* ---- On, Off, Remove ------------------------------------------------------------------- */

/* The defined zone n of axis, or NULL with the last error set. */
static zone_t *find_zone(controller_t *c, int axis, int n)
{
    if (!check_axis(axis))
        return NULL;
    if (n < 0 || n >= ZONES)
        return fail(E_DEC_ZONE_RANGE), NULL;
    zone_t *z = &zones[ctrl_index(c)][n];
    if (!z->defined)
        return fail(E_NO_SUCH_OBJECT), NULL;
    if (z->axis[0] != axis)
        return fail(E_DEC_OTHER_AXIS), NULL;
    return z;
}

/* state: 1 on, 0 off, -1 removed. */
static int set_state(intptr_t handle, int axis, int n, int state, WAITBLOCK *wb)
{
    controller_t *c = ctrl(handle);
    if (!c)
        return 0;
    zone_t *z = find_zone(c, axis, n);
    if (z) {
        z->active = state > 0;
        z->defined = state >= 0;
        apply(c);
    }
    return wb ? wb_void(wb, z != NULL) : z != NULL;
}

EXPORT int acsc_DynamicErrorCompensationOn(intptr_t handle, int axis, int zone, WAITBLOCK *wb)
{
    return set_state(handle, axis, zone, 1, wb);
}

EXPORT int acsc_DynamicErrorCompensationOff(intptr_t handle, int axis, int zone, WAITBLOCK *wb)
{
    return set_state(handle, axis, zone, 0, wb);
}

EXPORT int acsc_DynamicErrorCompensationRemove(intptr_t handle, int axis, int zone,
                                               WAITBLOCK *wb)
{
    return set_state(handle, axis, zone, -1, wb);
}
