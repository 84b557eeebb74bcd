/*
 * Stand-in of the native library (see standin.h): motion. Point-to-point moves, jog, track,
 * master and slave, multi-point and spline sequences, segmented paths, and the commands that
 * start, stop and group them. Not the real product.
 *
 * Motion completes at once: a move takes the axes' reference position to its target, settles the
 * feedback and raises the motion interrupts. A jog, track or slaved motion keeps its axes moving
 * until it is halted, killed or broken, or one of its axes is disabled; a tracking axis follows each
 * new target. A sequence or path runs its points as they come and ends at
 * its last point when EndSequence closes it. A motion given the wait flag starts on Go. A motion on
 * an axis that is busy queues behind it (one per axis) and starts when its axes are free. Slaved axes
 * follow their master formula whenever a motion here moves an axis.
 */
#include "standin.h"
#include <math.h>
#include <stdio.h>
#include <string.h>

/* Motion flags (the library's MotionFlags) the stand-in acts on. */
#define AMF_WAIT            0x1
#define AMF_RELATIVE        0x2
#define AMF_POSITIONLOCK    0x10

/* Error codes of this area. */
#define E_NOTHING_WAITS     1140
#define E_NO_SEQUENCE       1141
#define E_AXES_DIFFER       1142
#define E_QUEUE_FULL        1143
#define E_KILLED            1144
#define E_IN_GROUP          1145
#define E_NO_MASTER         1146
#define E_WRONG_POINTS      1147
#define E_BAD_MATRIX        1148

enum { K_PTP, K_JOG, K_TRACK, K_SLAVE, K_SEQ, K_PATH };
enum { FREE, QUEUED, WAITING, RUNNING };
enum { HALT, KILL, BREAK };

#define MAX_MOTIONS (2 * CFG_AXES)
#define MAX_FORMULA 256

typedef struct {
    int state, kind;
    int n, axes[CFG_AXES];
    int wait_go, relative, closed, has_point, has_vel, lock, stalled, projected;
    double point[CFG_AXES];     /* target, sequence or path point, or the slave's offset */
    double vel[CFG_AXES];       /* jog velocity, or the velocity at the last spline point */
    double left, right;         /* stalled slave's range */
    double matrix[CFG_AXES][CFG_AXES];
    long order;
} motion_t;

typedef struct {
    motion_t m[MAX_MOTIONS];
    char master[CFG_AXES][MAX_FORMULA];
    int master_axis[CFG_AXES];
    long order;
} mstate_t;

static mstate_t states[CFG_MAX_CONTROLLERS];

static mstate_t *ms(controller_t *c)
{
    return &states[ctrl_index(c)];
}

static void reset_motion(controller_t *c)
{
    mstate_t *s = ms(c);
    memset(s, 0, sizeof *s);
    for (int i = 0; i < CFG_AXES; i++)
        s->master_axis[i] = -1;
}

__attribute__((constructor)) static void register_motion(void)
{
    on_controller_reset(reset_motion);
    register_error_text(E_NOTHING_WAITS, "No motion on the axis waits for Go");
    register_error_text(E_NO_SEQUENCE, "No multi-point, spline or segmented motion is open on the axis");
    register_error_text(E_AXES_DIFFER, "The axes differ from those of the open motion");
    register_error_text(E_QUEUE_FULL, "A motion already waits in the axis's queue");
    register_error_text(E_KILLED, "The motion was killed");
    register_error_text(E_IN_GROUP, "The axis already belongs to a group");
    register_error_text(E_NO_MASTER, "No master formula is defined for the axis");
    register_error_text(E_WRONG_POINTS, "The open motion takes points of another kind");
    register_error_text(E_BAD_MATRIX, "The projection matrix does not fit the axes");
}

/* ---- Motions and their axes --------------------------------------------------------------- */

static int has_axis(const motion_t *m, int axis)
{
    for (int i = 0; i < m->n; i++)
        if (m->axes[i] == axis)
            return 1;
    return 0;
}

/* The motion the axis takes part in (waiting for Go or running), or queued behind it. */
static motion_t *find(controller_t *c, int axis, int queued)
{
    mstate_t *s = ms(c);
    for (int i = 0; i < MAX_MOTIONS; i++) {
        motion_t *m = &s->m[i];
        if ((queued ? m->state == QUEUED : m->state >= WAITING) && has_axis(m, axis))
            return m;
    }
    return NULL;
}

static void set_pos(controller_t *c, int axis, double pos)
{
    c->axes[axis].rpos = c->axes[axis].tpos = pos;
    axis_settle(c, axis);
}

/* A slaved axis takes its master formula's value plus its offset, within its stalled range. */
static int follow(controller_t *c, motion_t *m)
{
    int axis = m->axes[0], e = last_error();
    double v;
    if (!interp_eval(c, -1, ms(c)->master[axis], &v)) {
        set_last_error(e);
        return 0;
    }
    v += m->point[0];
    if (m->stalled) {
        double lo = fmin(m->left, m->right), hi = fmax(m->left, m->right);
        v = v < lo ? lo : v > hi ? hi : v;
    }
    if (c->axes[axis].rpos != v)
        set_pos(c, axis, v);
    return 1;
}

static void update_slaves(controller_t *c)
{
    mstate_t *s = ms(c);
    for (int pass = 0; pass < CFG_AXES; pass++)     /* a slave may master another */
        for (int i = 0; i < MAX_MOTIONS; i++)
            if (s->m[i].state == RUNNING && s->m[i].kind == K_SLAVE)
                follow(c, &s->m[i]);
}

/* Takes the axes of a running motion to its point, through the projection matrix if any. */
static void apply(controller_t *c, motion_t *m)
{
    for (int i = 0; i < m->n; i++) {
        double p = m->point[i];
        if (m->projected) {
            p = 0;
            for (int j = 0; j < m->n; j++)
                p += m->matrix[i][j] * m->point[j];
        }
        set_pos(c, m->axes[i], p);
        if (m->has_vel)
            c->axes[m->axes[i]].rvel = c->axes[m->axes[i]].fvel = m->vel[i];
    }
    update_slaves(c);
}

/* Ends a motion: its axes stand still where they are; a started one raises the motion ends. */
static void release(controller_t *c, motion_t *m)
{
    int started = m->state == RUNNING;
    m->state = FREE;
    if (!started)
        return;
    for (int i = 0; i < m->n; i++) {
        axis_t *a = &c->axes[m->axes[i]];
        a->moving = 0;
        a->in_position = 1;
        if (m->kind == K_SLAVE)
            a->master = -1;
        axis_settle(c, m->axes[i]);
    }
    uint64_t mask = axis_mask(m->axes, m->n);
    raise_interrupt(c, INTR_LOGICAL_MOTION_END, mask);
    raise_interrupt(c, INTR_PHYSICAL_MOTION_END, mask);
}

static void run_queue(controller_t *c);

static int start(controller_t *c, motion_t *m)
{
    for (int i = 0; i < m->n; i++)
        if (!c->axes[m->axes[i]].enabled) {
            m->state = FREE;
            return fail(E_MOTOR_DISABLED);
        }
    if (m->kind == K_SLAVE) {
        int axis = m->axes[0];
        m->point[0] = 0;
        double v;
        if (!interp_eval(c, -1, ms(c)->master[axis], &v)) {
            m->state = FREE;
            return 0;
        }
        if (!m->lock)
            m->point[0] = c->axes[axis].rpos - v;
        c->axes[axis].master = ms(c)->master_axis[axis];
    }
    m->state = RUNNING;
    for (int i = 0; i < m->n; i++) {
        axis_t *a = &c->axes[m->axes[i]];
        a->moving = 1;
        a->in_position = 0;
        a->motion_error = 0;
    }
    raise_interrupt(c, INTR_MOTION_START, axis_mask(m->axes, m->n));
    if (m->state != RUNNING)            /* a callback stopped it */
        return ok();
    switch (m->kind) {
    case K_PTP:
        for (int i = 0; i < m->n; i++)
            if (m->relative)
                m->point[i] += c->axes[m->axes[i]].rpos;
        apply(c, m);
        release(c, m);
        run_queue(c);
        break;
    case K_JOG:
        for (int i = 0; i < m->n; i++)
            c->axes[m->axes[i]].rvel = c->axes[m->axes[i]].fvel = m->vel[i];
        break;
    case K_TRACK:
        for (int i = 0; i < m->n; i++)
            m->point[i] = c->axes[m->axes[i]].tpos;
        apply(c, m);
        break;
    case K_SLAVE:
        follow(c, m);
        break;
    default:                            /* sequence or path */
        if (m->has_point)
            apply(c, m);
        if (m->closed) {
            release(c, m);
            run_queue(c);
        }
    }
    return ok();
}

/* Starts queued motions whose axes are free, in the order they came. */
static void run_queue(controller_t *c)
{
    mstate_t *s = ms(c);
    for (;;) {
        motion_t *next = NULL;
        for (int i = 0; i < MAX_MOTIONS; i++) {
            motion_t *m = &s->m[i];
            if (m->state != QUEUED || (next && next->order < m->order))
                continue;
            int free_axes = 1;
            for (int k = 0; k < m->n; k++)
                if (find(c, m->axes[k], 0))
                    free_axes = 0;
            if (free_axes)
                next = m;
        }
        if (!next)
            return;
        next->state = WAITING;
        if (!next->wait_go)
            start(c, next);
    }
}

/* A motion stops when one of its axes is disabled. */
void drop_disabled_motions(controller_t *c)
{
    mstate_t *s = ms(c);
    int dropped = 0;
    for (int i = 0; i < MAX_MOTIONS; i++) {
        motion_t *m = &s->m[i];
        if (m->state != RUNNING)
            continue;
        for (int k = 0; k < m->n; k++)
            if (!c->axes[m->axes[k]].enabled) {
                m->state = FREE;
                for (int j = 0; j < m->n; j++) {
                    c->axes[m->axes[j]].moving = 0;
                    c->axes[m->axes[j]].in_position = 1;
                    axis_settle(c, m->axes[j]);
                }
                dropped = 1;
                break;
            }
    }
    if (dropped)
        run_queue(c);
}

/* A tracking axis follows each new target at once. */
void follow_target(controller_t *c, int axis)
{
    motion_t *m = find(c, axis, 0);
    if (m && m->kind == K_TRACK && m->state == RUNNING) {
        set_pos(c, axis, c->axes[axis].tpos);
        update_slaves(c);
    }
}

/* A new motion on the axes: it runs now, waits for Go, or queues behind a busy axis. The caller
 * fills it in and calls launch(). */
static motion_t *new_motion(controller_t *c, int kind, int flags, const int *list, int n)
{
    mstate_t *s = ms(c);
    int busy = 0;
    for (int i = 0; i < n; i++) {
        if (!c->axes[list[i]].enabled)
            return fail(E_MOTOR_DISABLED), NULL;
        if (find(c, list[i], 0))
            busy = 1;
    }
    for (int i = 0; busy && i < n; i++)
        if (find(c, list[i], 1))
            return fail(E_QUEUE_FULL), NULL;
    for (int i = 0; i < MAX_MOTIONS; i++) {
        motion_t *m = &s->m[i];
        if (m->state != FREE)
            continue;
        memset(m, 0, sizeof *m);
        m->state = busy ? QUEUED : WAITING;
        m->kind = kind;
        m->n = n;
        memcpy(m->axes, list, (size_t)n * sizeof *list);
        m->wait_go = flags & AMF_WAIT;
        m->relative = (flags & AMF_RELATIVE) != 0;
        m->order = ++s->order;
        return m;
    }
    return fail(E_QUEUE_FULL), NULL;
}

static int launch(controller_t *c, motion_t *m)
{
    return m->state == WAITING && !m->wait_go ? start(c, m) : ok();
}

/* ---- Point-to-point, jog, track, master and slave ----------------------------------------- */

static int ptp(controller_t *c, int flags, const int *list, int n, const double *point)
{
    if (!point)
        return fail(E_INVALIDPARAMETERS);
    /* Axes that track take a new target at once and keep tracking. */
    int tracking = !(flags & AMF_WAIT);
    for (int i = 0; i < n; i++) {
        motion_t *t = find(c, list[i], 0);
        if (!t || t->kind != K_TRACK || t->state != RUNNING)
            tracking = 0;
    }
    if (tracking) {
        for (int i = 0; i < n; i++)
            set_pos(c, list[i], point[i] + (flags & AMF_RELATIVE ? c->axes[list[i]].rpos : 0));
        update_slaves(c);
        return ok();
    }
    motion_t *m = new_motion(c, K_PTP, flags, list, n);
    if (!m)
        return 0;
    memcpy(m->point, point, (size_t)n * sizeof *point);
    return launch(c, m);
}

static int jog(controller_t *c, int flags, const int *list, int n, const double *vel)
{
    motion_t *m = new_motion(c, K_JOG, flags, list, n);
    if (!m)
        return 0;
    memcpy(m->vel, vel, (size_t)n * sizeof *vel);
    return launch(c, m);
}

static int track(controller_t *c, int flags, const int *list, int n)
{
    motion_t *m = new_motion(c, K_TRACK, flags, list, n);
    return m ? launch(c, m) : 0;
}

/* The axis a formula reads, from its first axis variable with an index: FPOS(2) gives 2. */
static int master_axis_of(const char *f)
{
    for (const char *p = f; *p; p++) {
        char name[64];
        size_t n = 0;
        while ((p[n] == '_' || (p[n] >= 'A' && p[n] <= 'Z') || (p[n] >= 'a' && p[n] <= 'z')) &&
               n < sizeof name - 1)
            n++;
        if (!n)
            continue;
        memcpy(name, p, n);
        name[n] = 0;
        const stdvar_t *v = find_stdvar(name);
        int axis;
        if (v && v->d1 == CFG_AXES && sscanf(p + n, " ( %d )", &axis) == 1 && axis >= 0 &&
            axis < CFG_AXES)
            return axis;
        p += n - 1;
    }
    return -1;
}

static int set_master(controller_t *c, int axis, const char *formula)
{
    double v;
    if (!formula || strlen(formula) >= MAX_FORMULA)
        return fail(E_INVALIDPARAMETERS);
    if (!interp_eval(c, -1, formula, &v))
        return 0;
    mstate_t *s = ms(c);
    snprintf(s->master[axis], MAX_FORMULA, "%s", formula);
    s->master_axis[axis] = master_axis_of(formula);
    motion_t *m = find(c, axis, 0);
    if (m && m->kind == K_SLAVE && m->state == RUNNING) {
        c->axes[axis].master = s->master_axis[axis];
        update_slaves(c);
    }
    return ok();
}

static int slave(controller_t *c, int flags, int axis, int stalled, double left, double right)
{
    if (!ms(c)->master[axis][0])
        return fail(E_NO_MASTER);
    motion_t *m = new_motion(c, K_SLAVE, flags, &axis, 1);
    if (!m)
        return 0;
    m->lock = (flags & AMF_POSITIONLOCK) != 0;
    m->stalled = stalled;
    m->left = left;
    m->right = right;
    return launch(c, m);
}

/* ---- Stopping, Go, groups ----------------------------------------------------------------- */

/* Halt and kill stop the motions of the axes and of their groups and drop what waits in their
 * queues; break stops them and lets the queued motions start. */
static int stop(controller_t *c, const int *list, int n, int how, int reason)
{
    int set[CFG_AXES] = { 0 };
    for (int i = 0; i < n; i++) {
        set[list[i]] = 1;
        for (int k = 0; k < CFG_AXES; k++)
            if (c->axes[list[i]].group >= 0 && c->axes[k].group == c->axes[list[i]].group)
                set[k] = 1;
    }
    for (int axis = 0; axis < CFG_AXES; axis++) {
        if (!set[axis])
            continue;
        motion_t *q = find(c, axis, 1);
        if (q && how != BREAK)
            q->state = FREE;
        motion_t *m = find(c, axis, 0);
        if (!m)
            continue;
        if (how == KILL && m->state == RUNNING)
            for (int i = 0; i < m->n; i++)
                c->axes[m->axes[i]].motion_error = reason;
        release(c, m);
    }
    run_queue(c);
    return ok();
}

static int go(controller_t *c, const int *list, int n)
{
    motion_t *todo[CFG_AXES];
    int k = 0, found = 0, r = 1;
    for (int i = 0; i < n; i++) {
        motion_t *m = find(c, list[i], 0), *q = find(c, list[i], 1);
        if (q && q->wait_go) {          /* starts when it reaches the front */
            q->wait_go = 0;
            found = 1;
        }
        if (m && m->state == WAITING)
            todo[k++] = m;
    }
    if (!k && !found)
        return fail(E_NOTHING_WAITS);
    for (int j = 0; j < k; j++)         /* a motion of several listed axes starts once */
        if (todo[j]->state == WAITING && !start(c, todo[j]))
            r = 0;
    return r;
}

static int group(controller_t *c, const int *list, int n)
{
    int id = list[0];
    for (int i = 0; i < n; i++) {
        if (c->axes[list[i]].group >= 0)
            return fail(E_IN_GROUP);
        if (list[i] < id)
            id = list[i];
    }
    for (int i = 0; i < n; i++)
        c->axes[list[i]].group = id;
    return ok();
}

static void split(controller_t *c, int axis)
{
    int g = c->axes[axis].group;
    for (int k = 0; g >= 0 && k < CFG_AXES; k++)
        if (c->axes[k].group == g)
            c->axes[k].group = -1;
}

/* ---- Sequences and paths ------------------------------------------------------------------ */

/* Opens a multi-point or spline sequence or a path, from a start point or (NULL) from where the
 * axes are. */
static int open_motion(controller_t *c, int kind, int flags, const int *list, int n,
                       const double *start_point)
{
    motion_t *m = new_motion(c, kind, flags, list, n);
    if (!m)
        return 0;
    for (int i = 0; i < n; i++)
        m->point[i] = start_point ? start_point[i] : c->axes[list[i]].rpos;
    m->has_point = kind == K_PATH;
    if (kind == K_PATH)
        m->relative = 0;
    return launch(c, m);
}

static int open_path(controller_t *c, int flags, const int *list, int n, const double *point)
{
    return point ? open_motion(c, K_PATH, flags, list, n, point) : fail(E_INVALIDPARAMETERS);
}

/* The newest open sequence or path of the axis. */
static motion_t *open_of(controller_t *c, int axis)
{
    mstate_t *s = ms(c);
    motion_t *found = NULL;
    for (int i = 0; i < MAX_MOTIONS; i++) {
        motion_t *m = &s->m[i];
        if (m->state != FREE && m->kind >= K_SEQ && !m->closed && has_axis(m, axis) &&
            (!found || m->order > found->order))
            found = m;
    }
    if (!found)
        fail(E_NO_SEQUENCE);
    return found;
}

/* The open motion of kind whose axes are exactly these. */
static motion_t *open_for(controller_t *c, const int *list, int n, int kind)
{
    motion_t *m = open_of(c, list[0]);
    if (!m)
        return NULL;
    if (m->kind != kind)
        return fail(E_WRONG_POINTS), NULL;
    if (m->n != n || memcmp(m->axes, list, (size_t)n * sizeof *list))
        return fail(E_AXES_DIFFER), NULL;
    return m;
}

static int add_point(controller_t *c, const int *list, int n, const double *p, const double *vel)
{
    if (!p)
        return fail(E_INVALIDPARAMETERS);
    motion_t *m = open_for(c, list, n, K_SEQ);
    if (!m)
        return 0;
    for (int i = 0; i < n; i++) {
        m->point[i] = (m->relative ? m->point[i] : 0) + p[i];
        m->vel[i] = vel ? vel[i] : 0;
    }
    m->has_point = 1;
    m->has_vel = vel != NULL;
    if (m->state == RUNNING)
        apply(c, m);
    return ok();
}

/* Adds the points a controller array holds: one element a point for one axis, else one row an
 * axis and one column a point. count is the length of the name. */
static int add_mpoints(controller_t *c, const int *list, int n, const char *name, int count)
{
    char var[64] = "";
    if (name && count > 0)
        snprintf(var, sizeof var, "%.*s", count, name);
    int d1, d2, is_real;
    if (!open_for(c, list, n, K_SEQ) || !var_shape(c, -1, var, &d1, &d2, &is_real))
        return 0;
    int points = n == 1 && !d2 ? d1 : d2;
    if (d1 < (n == 1 && !d2 ? 1 : n) || points < 1)
        return fail(E_ARRAY_TOO_SHORT);
    for (int k = 0; k < points; k++) {
        double p[CFG_AXES];
        for (int i = 0; i < n; i++)
            if (!var_get(c, -1, var, n == 1 && !d2 ? k : i, n == 1 && !d2 ? -1 : k, &p[i], NULL))
                return 0;
        if (!add_point(c, list, n, p, NULL))
            return 0;
    }
    return ok();
}

static int end_sequence(controller_t *c, const int *list, int n)
{
    motion_t *m = open_of(c, list[0]);
    if (!m)
        return 0;
    for (int i = 0; i < n; i++)
        if (!has_axis(m, list[i]))
            return fail(E_AXES_DIFFER);
    m->closed = 1;
    if (m->state == RUNNING) {
        release(c, m);
        run_queue(c);
    }
    return ok();
}

/* Segments of a path: a line or an arc to an end point, an arc by its angle, a stop point. */
static int path_to(controller_t *c, const int *list, int n, const double *p)
{
    if (!p)
        return fail(E_INVALIDPARAMETERS);
    motion_t *m = open_for(c, list, n, K_PATH);
    if (!m)
        return 0;
    memcpy(m->point, p, (size_t)n * sizeof *p);
    if (m->state == RUNNING)
        apply(c, m);
    return ok();
}

static int arc(controller_t *c, const int *list, int n, const double *center, const double *end)
{
    if (!center || !end)
        return fail(E_INVALIDPARAMETERS);
    return path_to(c, list, n, end);
}

/* Turns the path's point in the plane of its first two axes about center by angle (radians,
 * counterclockwise); a given final point is where the arc ends. */
static int arc_angle(controller_t *c, const int *list, int n, const double *center, double angle,
                     const double *final_point)
{
    if (!center || n < 2)
        return fail(E_INVALIDPARAMETERS);
    if (final_point)
        return path_to(c, list, n, final_point);
    motion_t *m = open_for(c, list, n, K_PATH);
    if (!m)
        return 0;
    double p[CFG_AXES];
    memcpy(p, m->point, sizeof p);
    double dx = p[0] - center[0], dy = p[1] - center[1];
    p[0] = center[0] + dx * cos(angle) - dy * sin(angle);
    p[1] = center[1] + dx * sin(angle) + dy * cos(angle);
    return path_to(c, list, n, p);
}

static int projection(controller_t *c, const int *list, int n, const char *name)
{
    motion_t *m = open_for(c, list, n, K_PATH);
    int d1, d2, is_real;
    if (!m || !var_shape(c, -1, name, &d1, &d2, &is_real))
        return 0;
    if (d1 != n || d2 != n)
        return fail(E_BAD_MATRIX);
    for (int i = 0; i < n; i++)
        for (int j = 0; j < n; j++)
            if (!var_get(c, -1, name, i, j, &m->matrix[i][j], NULL))
                return 0;
    m->projected = 1;
    return ok();
}

/* ---- Entry points ------------------------------------------------------------------------- */

#define ENTER controller_t *c = ctrl(handle); if (!c) return 0;
#define ONE(axis) int list[CFG_AXES + 1] = { axis }; int n = check_axis(axis);
#define MANY(axes) int list[CFG_AXES + 1]; int n = axes_of(axes, list);

static int done(WAITBLOCK *wb, int r)
{
    return wb ? wb_void(wb, r) : r;
}

/* Reads an axis list ended by -1: the count, or 0 with the last error. */
static int axes_of(const int *axes, int *list)
{
    int n = axis_list(axes, list);
    if (n == 0)
        fail(E_INVALIDPARAMETERS);
    return n > 0 ? n : 0;
}

EXPORT int acsc_ToPoint(intptr_t handle, int flags, int axis, double point, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && ptp(c, flags, list, 1, &point));
}

EXPORT int acsc_ToPointM(intptr_t handle, int flags, const int *axes, const double *points,
                         WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && ptp(c, flags, list, n, points));
}

EXPORT int acsc_ExtToPoint(intptr_t handle, int flags, int axis, double point, double velocity,
                           double end_velocity, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && ptp(c, flags, list, 1, &point));
}

EXPORT int acsc_ExtToPointM(intptr_t handle, int flags, const int *axes, const double *points,
                            double velocity, double end_velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && ptp(c, flags, list, n, points));
}

EXPORT int acsc_SmoothPointToPointMotion(intptr_t handle, int flags, const int *axes,
                                         const double *points, double velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && ptp(c, flags, list, n, points));
}

EXPORT int acsc_SmoothTransitionPointToPointMotion(intptr_t handle, int flags, const int *axes,
                                                   const double *points, double velocity,
                                                   double motion_delay, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && ptp(c, flags, list, n, points));
}

EXPORT int acsc_BoostedPointToPointMotion(intptr_t handle, int flags, const int *axes,
                                          const double *points, double velocity,
                                          double final_velocity, double time, double fixed_time,
                                          double motion_delay, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && ptp(c, flags, list, n, points));
}

EXPORT int acsc_Go(intptr_t handle, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && go(c, list, 1));
}

EXPORT int acsc_GoM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && go(c, list, n));
}

EXPORT int acsc_Jog(intptr_t handle, int flags, int axis, double velocity, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && jog(c, flags, list, 1, &velocity));
}

/* One velocity for every axis, each in its own direction (1 or -1). */
EXPORT int acsc_JogM(intptr_t handle, int flags, const int *axes, const int *directions,
                     double velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    double vel[CFG_AXES];
    if (n && !directions)
        n = fail(E_INVALIDPARAMETERS);
    for (int i = 0; i < n; i++)
        vel[i] = (directions[i] < 0 ? -1 : 1) * fabs(velocity);
    return done(wb, n && jog(c, flags, list, n, vel));
}

EXPORT int acsc_Track(intptr_t handle, int flags, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && track(c, flags, list, 1));
}

EXPORT int acsc_TrackM(intptr_t handle, int flags, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && track(c, flags, list, n));
}

EXPORT int acsc_SetMaster(intptr_t handle, int axis, const char *formula, WAITBLOCK *wb)
{
    ENTER
    return done(wb, check_axis(axis) && set_master(c, axis, formula));
}

EXPORT int acsc_Slave(intptr_t handle, int flags, int axis, WAITBLOCK *wb)
{
    ENTER
    return done(wb, check_axis(axis) && slave(c, flags, axis, 0, 0, 0));
}

/* The slave follows its master within [left, right] and stalls at the bounds. */
EXPORT int acsc_SlaveStalled(intptr_t handle, int flags, int axis, double left, double right,
                             WAITBLOCK *wb)
{
    ENTER
    return done(wb, check_axis(axis) && slave(c, flags, axis, 1, left, right));
}

EXPORT int acsc_Halt(intptr_t handle, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && stop(c, list, 1, HALT, 0));
}

EXPORT int acsc_HaltM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && stop(c, list, n, HALT, 0));
}

EXPORT int acsc_Kill(intptr_t handle, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && stop(c, list, 1, KILL, E_KILLED));
}

EXPORT int acsc_KillM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && stop(c, list, n, KILL, E_KILLED));
}

EXPORT int acsc_KillAll(intptr_t handle, WAITBLOCK *wb)
{
    ENTER
    int list[CFG_AXES];
    for (int i = 0; i < CFG_AXES; i++)
        list[i] = i;
    return done(wb, stop(c, list, CFG_AXES, KILL, E_KILLED));
}

/* The reason becomes the killed axes' motion error. */
EXPORT int acsc_KillExt(intptr_t handle, int axis, int reason, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && stop(c, list, 1, KILL, reason ? reason : E_KILLED));
}

EXPORT int acsc_Break(intptr_t handle, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && stop(c, list, 1, BREAK, 0));
}

EXPORT int acsc_BreakM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && stop(c, list, n, BREAK, 0));
}

EXPORT int acsc_Group(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && group(c, list, n));
}

EXPORT int acsc_Split(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    for (int i = 0; i < n; i++)
        split(c, list[i]);
    return done(wb, n > 0);
}

EXPORT int acsc_SplitAll(intptr_t handle, WAITBLOCK *wb)
{
    ENTER
    for (int i = 0; i < CFG_AXES; i++)
        split(c, i);
    return done(wb, 1);
}

/* Nothing moves while the caller waits, so a busy axis times out at once. */
EXPORT int acsc_WaitMotionEnd(intptr_t handle, int axis, int timeout)
{
    ENTER
    if (!check_axis(axis))
        return 0;
    return find(c, axis, 0) ? fail(E_TIMEOUT) : ok();
}

EXPORT int acsc_WaitLogicalMotionEnd(intptr_t handle, int axis, int timeout)
{
    return acsc_WaitMotionEnd(handle, axis, timeout);
}

/* Multi-point and spline sequences. */
EXPORT int acsc_MultiPoint(intptr_t handle, int flags, int axis, double dwell, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && open_motion(c, K_SEQ, flags, list, 1, NULL));
}

EXPORT int acsc_MultiPointM(intptr_t handle, int flags, const int *axes, double dwell,
                            WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_motion(c, K_SEQ, flags, list, n, NULL));
}

EXPORT int acsc_Spline(intptr_t handle, int flags, int axis, double period, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && open_motion(c, K_SEQ, flags, list, 1, NULL));
}

EXPORT int acsc_SplineM(intptr_t handle, int flags, const int *axes, double period, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_motion(c, K_SEQ, flags, list, n, NULL));
}

EXPORT int acsc_AddPoint(intptr_t handle, int axis, double point, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && add_point(c, list, 1, &point, NULL));
}

EXPORT int acsc_AddPointM(intptr_t handle, const int *axes, const double *points, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && add_point(c, list, n, points, NULL));
}

EXPORT int acsc_ExtAddPoint(intptr_t handle, int axis, double point, double rate, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && add_point(c, list, 1, &point, NULL));
}

EXPORT int acsc_ExtAddPointM(intptr_t handle, const int *axes, const double *points, double rate,
                             WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && add_point(c, list, n, points, NULL));
}

EXPORT int acsc_AddPVPoint(intptr_t handle, int axis, double point, double velocity, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && add_point(c, list, 1, &point, &velocity));
}

EXPORT int acsc_AddPVPointM(intptr_t handle, const int *axes, const double *points,
                            const double *velocities, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    if (n && !velocities)
        n = fail(E_INVALIDPARAMETERS);
    return done(wb, n && add_point(c, list, n, points, velocities));
}

EXPORT int acsc_AddPVTPoint(intptr_t handle, int axis, double point, double velocity, double time,
                            WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && add_point(c, list, 1, &point, &velocity));
}

EXPORT int acsc_AddPVTPointM(intptr_t handle, const int *axes, const double *points,
                             const double *velocities, double time, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    if (n && !velocities)
        n = fail(E_INVALIDPARAMETERS);
    return done(wb, n && add_point(c, list, n, points, velocities));
}

EXPORT int acsc_AddMPoint(intptr_t handle, int axis, const char *name, int count, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && add_mpoints(c, list, 1, name, count));
}

EXPORT int acsc_AddMPointM(intptr_t handle, const int *axes, const char *name, int count,
                           WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && add_mpoints(c, list, n, name, count));
}

EXPORT int acsc_EndSequence(intptr_t handle, int axis, WAITBLOCK *wb)
{
    ENTER ONE(axis)
    return done(wb, n && end_sequence(c, list, 1));
}

EXPORT int acsc_EndSequenceM(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && end_sequence(c, list, n));
}

/* Segmented paths: opened at a start point, closed by EndSequence. */
EXPORT int acsc_Segment(intptr_t handle, int flags, const int *axes, const double *point,
                        WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_SegmentedMotion(intptr_t handle, int flags, const int *axes, const double *point,
                                WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_ExtendedSegmentedMotion(intptr_t handle, int flags, const int *axes,
                                        const double *point, double velocity, double end_velocity,
                                        double junction_velocity, double angle,
                                        double starvation_margin, const char *segments,
                                        WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_ExtendedSegmentedMotionExt(intptr_t handle, int flags, const int *axes,
                                           const double *point, double velocity,
                                           double end_velocity, double junction_velocity,
                                           double angle, double curve_velocity, double deviation,
                                           double radius, double max_length,
                                           double starvation_margin, const char *segments,
                                           WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_ExtendedSegmentedMotionV2(intptr_t handle, int flags, const int *axes,
                                          const double *point, double velocity,
                                          double end_velocity, double junction_velocity,
                                          double angle, double curve_velocity, double deviation,
                                          double radius, double max_length,
                                          double starvation_margin, const char *segments,
                                          int ext_loop_type, double min_segment_length,
                                          double max_allowed_deviation, int output_index,
                                          int bit_number, int polarity, double motion_delay,
                                          WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_BlendedSegmentMotion(intptr_t handle, int flags, const int *axes,
                                     const double *point, double segment_time,
                                     double acceleration_time, double jerk_time,
                                     double dwell_time, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

EXPORT int acsc_SmoothPathMotion(intptr_t handle, int flags, const int *axes, const double *point,
                                 double velocity, double exception_angle,
                                 double exception_length, double motion_delay,
                                 const char *segments, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_path(c, flags, list, n, point));
}

/* A NURBS path starts where its axes are. */
EXPORT int acsc_NurbsMotion(intptr_t handle, int flags, const int *axes, double velocity,
                            double exception_angle, double exception_length, double motion_delay,
                            const char *segments, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_motion(c, K_PATH, flags, list, n, NULL));
}

EXPORT int acsc_Line(intptr_t handle, const int *axes, const double *point, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_ExtLine(intptr_t handle, const int *axes, const double *point, double velocity,
                        WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_SegmentLine(intptr_t handle, int flags, const int *axes, const double *point,
                            double velocity, double end_velocity, const char *values,
                            const char *variables, int index, const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_SegmentLineExt(intptr_t handle, int flags, const int *axes, const double *point,
                               double velocity, double end_velocity, double time,
                               const char *values, const char *variables, int index,
                               const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_SegmentLineV2(intptr_t handle, int flags, const int *axes, const double *point,
                              double velocity, double end_velocity, double time,
                              const char *values, const char *variables, int index,
                              const char *masks, int ext_loop_type, double min_segment_length,
                              double max_allowed_deviation, int lci_state, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_BlendedLine(intptr_t handle, int flags, const int *axes, const double *point,
                            double segment_time, double acceleration_time, double jerk_time,
                            double dwell_time, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_SmoothPathSegment(intptr_t handle, int flags, const int *axes, const double *point,
                                  double velocity, double required_velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_NurbsPoints(intptr_t handle, int flags, const int *axes, const double *point,
                            double velocity, double required_velocity, double knot, double weight,
                            WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && path_to(c, list, n, point));
}

EXPORT int acsc_Arc1(intptr_t handle, const int *axes, const double *center,
                     const double *final_point, int rotation, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_ExtArc1(intptr_t handle, const int *axes, const double *center,
                        const double *final_point, int rotation, double velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_SegmentArc1(intptr_t handle, int flags, const int *axes, const double *center,
                            const double *final_point, int rotation, double velocity,
                            double end_velocity, const char *values, const char *variables,
                            int index, const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_SegmentArc1Ext(intptr_t handle, int flags, const int *axes, const double *center,
                               const double *final_point, int rotation, double velocity,
                               double end_velocity, double time, const char *values,
                               const char *variables, int index, const char *masks,
                               WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_ExtendedSegmentArc1(intptr_t handle, int flags, const int *axes,
                                    const double *center, const double *final_point, int rotation,
                                    double velocity, double end_velocity, double time,
                                    const char *values, const char *variables, int index,
                                    const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_SegmentArc1V2(intptr_t handle, int flags, const int *axes, const double *center,
                              const double *final_point, int rotation, double velocity,
                              double end_velocity, double time, const char *values,
                              const char *variables, int index, const char *masks,
                              int ext_loop_type, double min_segment_length,
                              double max_allowed_deviation, int lci_state, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_BlendedArc1(intptr_t handle, int flags, const int *axes, const double *center,
                            const double *final_point, int rotation, double segment_time,
                            double acceleration_time, double jerk_time, double dwell_time,
                            WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc(c, list, n, center, final_point));
}

EXPORT int acsc_Arc2(intptr_t handle, const int *axes, const double *center, double angle,
                     WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, NULL));
}

EXPORT int acsc_ExtArc2(intptr_t handle, const int *axes, const double *center, double angle,
                        double velocity, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, NULL));
}

EXPORT int acsc_SegmentArc2(intptr_t handle, int flags, const int *axes, const double *center,
                            double angle, double velocity, double end_velocity,
                            const char *values, const char *variables, int index,
                            const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, NULL));
}

EXPORT int acsc_SegmentArc2Ext(intptr_t handle, int flags, const int *axes, const double *center,
                               double angle, double velocity, double end_velocity, double time,
                               const char *values, const char *variables, int index,
                               const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, NULL));
}

EXPORT int acsc_BlendedArc2(intptr_t handle, int flags, const int *axes, const double *center,
                            double angle, double segment_time, double acceleration_time,
                            double jerk_time, double dwell_time, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, NULL));
}

EXPORT int acsc_ExtendedSegmentArc2(intptr_t handle, int flags, const int *axes,
                                    const double *center, double angle, const double *final_point,
                                    double velocity, double end_velocity, double time,
                                    const char *values, const char *variables, int index,
                                    const char *masks, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, final_point));
}

EXPORT int acsc_SegmentArc2V2(intptr_t handle, int flags, const int *axes, const double *center,
                              double angle, const double *final_point, double velocity,
                              double end_velocity, double time, const char *values,
                              const char *variables, int index, const char *masks,
                              int ext_loop_type, double min_segment_length,
                              double max_allowed_deviation, int lci_state, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && arc_angle(c, list, n, center, angle, final_point));
}

/* A stop point: the path halts there and goes on. */
EXPORT int acsc_Stopper(intptr_t handle, const int *axes, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && open_for(c, list, n, K_PATH));
}

/* Projects the path's points through a square real matrix the controller holds, by name. */
EXPORT int acsc_Projection(intptr_t handle, const int *axes, const char *matrix, WAITBLOCK *wb)
{
    ENTER MANY(axes)
    return done(wb, n && projection(c, list, n, matrix));
}
