/*
 * Stand-in of the native motion-controller library (ACSCL_x64.dll) and of the controller it talks
 * to. It is not the real product: each open connection gets one in-memory controller that keeps
 * its state here and answers every query from that state, so the library's own code runs end to
 * end on this machine. Exports follow the declarations of PInvoke.cs.
 *
 * Layout: standin.h (this file: configuration table, controller state, shared helpers),
 * core.c (connections, errors, wait blocks, settings), vars.c (variable store), interp.c
 * (command interpreter), events.c (callbacks), and one file per further area.
 */
#ifndef STANDIN_H
#define STANDIN_H

#include <stdint.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

/* ---- Configuration table of the stand-in controller ---------------------------------------- */
#define CFG_AXES            8           /* axes 0..7 */
#define CFG_BUFFERS         10          /* program buffers 0..9 */
#define CFG_DBUFFER         CFG_BUFFERS /* index of the D-buffer (declarations) */
#define CFG_PORTS           4           /* digital input/output ports of 32 bits */
#define CFG_ANALOG          8           /* analog input/output channels */
#define CFG_EXT_PORTS       4           /* extended input/output ports */
#define CFG_SAFETY_PORTS    1
#define CFG_FIRMWARE        "3.13.01"
#define CFG_SERIAL          "SI-STANDIN-0001"
#define CFG_PART_NUMBER     "STANDIN-CTRL"
#define CFG_LIBRARY_VERSION 0x030D0100u /* 3.13.1.0 */
#define CFG_UMD_VERSION     0x030D0000u
#define CFG_VOLATILE_TOTAL      (64.0 * 1024 * 1024)
#define CFG_NONVOLATILE_TOTAL   (16.0 * 1024 * 1024)
#define CFG_DEFAULT_TIMEOUT 2000
#define CFG_MAX_CONTROLLERS 64
#define CFG_SHARED_MEMORY   65536       /* bytes of memory shared with programs (the variables) */
#define CFG_DPRAM           4096        /* bytes of dual-port RAM */
#define CFG_MEMORY_BASE     (1024.0 * 1024) /* bytes the firmware itself takes */
/* Controllers an Ethernet search finds: address, serial number, part number, firmware. */
#define CFG_NET_CONTROLLERS { { "127.0.0.1", CFG_SERIAL, CFG_PART_NUMBER, CFG_FIRMWARE } }
/* EtherCAT network 0 (the only one), slaves in network order: vendor ID, product ID, revision,
 * serial number, slave type, state (1 INIT, 2 PRE-OP, 4 SAFE-OP, 8 OP), count of 4-byte inputs
 * IN0.. (objects 0x6000:1..) and outputs OUT0.. (0x7000:1..), receive errors (register 0x300). */
#define CFG_ECAT_SLAVES     3
#define CFG_ECAT_SLAVE_TABLE \
    { 0x00000A11, 0x00010001, 0x00010000, 0x00003001, 1, 8, 2, 2, 0 }, \
    { 0x00000B22, 0x00020001, 0x00020000, 0x00003002, 2, 8, 4, 0, 2 }, \
    { 0x00000A11, 0x00010001, 0x00010002, 0x00003003, 1, 8, 2, 2, 0 }

/* ---- Error codes the stand-in sets --------------------------------------------------------- */
/* Library-level codes (the values of the library's ErrorCodes). */
#define E_TIMEOUT           130
#define E_SIMULATOR_NOT_RUN 131
#define E_INVALIDHANDLE     134
#define E_INVALIDBUFSIZE    138
#define E_INVALIDPARAMETERS 139
#define E_CLOSEDHISTORYBUF  140
#define E_EMPTYNAMEVAR      141
#define E_RECEIVEDTOOSMALL  143
#define E_FUNCNOTSUPPORTED  145
#define E_CLOSEDMESSAGEBUF  150
#define E_SETCALLBACKERROR  151
#define E_WAITFAILED        155
#define E_OPERATIONABORTED  158
#define E_INVALIDPOINTER    185
#define E_FILE_NOT_FOUND    195
#define E_APPSL_FILEOPEN    174
#define E_APPSL_UNKNOWNFILE 175
#define E_LICENSE_FRF       251
/* Controller-level codes: the stand-in controller's own numbering. */
#define E_SYNTAX            1001  /* the interpreter cannot parse the text */
#define E_UNDEFINED_VAR     1002  /* no variable of that name */
#define E_INDEX_RANGE       1003  /* index outside the variable */
#define E_READ_ONLY         1004  /* variable cannot be written */
#define E_REDECLARED        1005  /* name already declared */
#define E_BAD_AXIS          1006  /* axis outside the controller's */
#define E_BAD_BUFFER        1007  /* buffer outside the controller's */
#define E_NOT_COMPILED      1008  /* buffer not compiled */
#define E_RUNNING           1009  /* buffer is running */
#define E_MOTOR_DISABLED    1010  /* motion on a disabled motor */
#define E_BAD_PORT          1011  /* port or bit outside the controller's */
#define E_BAD_VALUE         1012  /* value out of range */
#define E_TYPE_MISMATCH     1013  /* integer/real mismatch */
#define E_NOT_ARRAY         1014  /* scalar where an array is needed */
#define E_ARRAY_TOO_SHORT   1015  /* array too short for the request */
#define E_NO_SUCH_OBJECT    1016  /* object never defined (file, zone, PEG, SDO...) */
#define E_DIVIDE_BY_ZERO    1017
#define E_NOT_REGISTERED    1018  /* registration that was never made */

/* ---- Types crossing the boundary ----------------------------------------------------------- */
typedef struct { void *record; int ret; } WAITBLOCK;                /* ACSC_WAITBLOCK */
typedef struct { uint64_t m64, m128, r1, r2; } AXMASK_EXT;          /* AXMASK_EXT */
typedef int (*user_callback_t)(uint64_t param, void *context);      /* ACSC_USER_CALLBACK_FUNCTION */
typedef int (*user_callback_ext_t)(AXMASK_EXT mask, void *context); /* ..._EXT */
typedef int (*intr_callback_t)(int param);                          /* ACSC_INTR_CALLBACK_FUNC */
typedef int (*user_condition_t)(intptr_t handle);                   /* ACSC_USER_CONDITION_FUNC */

/* Result types of asynchronous calls (ACSC_RETURN_TYPE). */
enum { RT_DEFAULT = 0, RT_BUFFER, RT_INTEGER, RT_REAL, RT_SCALAR, RT_VECTOR, RT_MATRIX,
       RT_TYPELESS, RT_BINARY };

/* Interrupts (the library's Interrupts values). */
enum {
    INTR_PEG = 3, INTR_MARK1 = 7, INTR_MARK2 = 8, INTR_EMERGENCY = 15,
    INTR_PHYSICAL_MOTION_END = 16, INTR_LOGICAL_MOTION_END = 17, INTR_MOTION_FAILURE = 18,
    INTR_MOTOR_FAILURE = 19, INTR_PROGRAM_END = 20, INTR_ACSPL_PROGRAM_EX = 21,
    INTR_ACSPL_PROGRAM = 22, INTR_INPUT = 23, INTR_MOTION_START = 24,
    INTR_MOTION_PHASE_CHANGE = 25, INTR_TRIGGER = 26, INTR_NEWSEGM = 27, INTR_SYSTEM_ERROR = 28,
    INTR_ETHERCAT_ERROR = 29, INTR_CYCLE = 30, INTR_MESSAGE = 31, INTR_COMM_CHANNEL_CLOSED = 32,
    INTR_SOFTWARE_ESTOP = 33, INTR_COUNT = 34
};

/* ---- Controller state ----------------------------------------------------------------------- */
typedef struct var {
    char name[64];
    int is_real;          /* 1: REAL, 0: INT */
    int d1, d2;           /* 0 for an absent dimension */
    double *v;            /* max(d1,1) * max(d2,1) values, row-major */
    int buffer;           /* -1 global, else the buffer it is local to */
    struct var *next;
} var_t;

typedef struct {
    double rpos, fpos, fpos_offset, tpos;   /* reference, feedback, feedback offset, target */
    double vel, acc, dec, jerk, kdec;       /* motion parameters */
    double fvel, rvel;                      /* feedback and reference velocity */
    double dec_correction;                  /* dynamic error compensation now applied */
    int enabled, commutated, moving, in_position;
    int fault, fault_mask, response_mask, motor_error, motion_error;
    int index_state, ist_mask;
    int group;                              /* -1 when not grouped */
    int master;                             /* master axis when slaved, else -1 */
    int conf[16];
} axis_t;

typedef struct {
    char *text;             /* program text, lines separated by '\n' */
    int compiled;
    int running, suspended;
    int error, error_line;  /* program error code and its line (1-based) */
    int pc;                 /* next line to run (1-based) */
    int breakpoints[64];
    int n_breakpoints;
    int no_edit;            /* its source is hidden (controller protection): no upload */
} buffer_t;

typedef int (*intr_callback_ext_t)(int param, void *context);        /* ..._FUNC_EXT */

typedef struct {
    user_callback_t fn;             /* acsc_InstallCallback */
    user_callback_ext_t fn_ext;     /* acsc_InstallCallbackExt */
    intr_callback_t intr_fn;        /* acsc_SetCallback */
    intr_callback_ext_t intr_fn_ext;/* acsc_SetCallbackExt */
    void *context;
    void *context_ext;
    uint64_t mask;                  /* callback mask; all bits by default */
    AXMASK_EXT mask_ext;
    uint32_t interrupt_mask;        /* interrupt mask; all bits by default */
} callback_t;

typedef struct controller {
    int in_use;
    intptr_t handle;          /* unique for the process: a closed handle never comes back */
    int kind;                 /* connection kind (ACSC_CONNECTION_TYPE value) */
    char address[64];
    int port;                 /* Ethernet port, serial baud rate or PCI slot */
    int protocol;             /* Ethernet: 0x2BD stream (TCP), 0x2BC datagram (UDP) */
    int simulator;            /* opened through OpenCommSimulator */
    int timeout, iterations, queue_timeout, comm_options;
    axis_t axes[CFG_AXES];
    buffer_t buffers[CFG_BUFFERS + 1];
    var_t *vars;
    int in_ports[CFG_PORTS], out_ports[CFG_PORTS];
    double ain[CFG_ANALOG], aout[CFG_ANALOG];
    int ext_in[CFG_EXT_PORTS], ext_out[CFG_EXT_PORTS];
    int safety_in[CFG_SAFETY_PORTS], safety_inv[CFG_SAFETY_PORTS];
    unsigned char dpram[CFG_DPRAM];
    callback_t callbacks[INTR_COUNT];
    int callback_priority;
    /* unsolicited messages and the communication history */
    char *messages; size_t messages_len; int messages_open; int messages_size;
    char *history; size_t history_len; int history_open; int history_size;
    char *pending_reply;      /* what Receive hands back after Send */
    void *area[16];           /* per-area state, owned by the area's file */
} controller_t;

/* Per-area state slots (controller_t.area). */
enum { AREA_FLASH, AREA_DC, AREA_PEG, AREA_DEC, AREA_ECAT, AREA_FILES, AREA_LOG, AREA_MOTION,
       AREA_SERVER, AREA_COUNT };

/* ---- Core helpers (core.c) ------------------------------------------------------------------ */
controller_t *ctrl(intptr_t handle);       /* NULL (and last error set) when not open */
intptr_t ctrl_handle(controller_t *c);
int ctrl_index(controller_t *c);
controller_t *ctrl_at(int index);          /* the open controller at index, or NULL */
int fail(int code);                        /* sets the last error, returns 0 */
int ok(void);                              /* returns 1 */
int last_error(void);
void set_last_error(int code);

/* Wait blocks: a call given a non-null block completes at once and keeps its result there. */
int wb_finish(WAITBLOCK *wb, int success, int type, const void *data, int size);
int wb_int(WAITBLOCK *wb, int success, int value);
int wb_real(WAITBLOCK *wb, int success, double value);
int wb_void(WAITBLOCK *wb, int success);
/* Hands back a text: into out (size bytes, its length in quantity) or, given a wait block, as
 * its result. */
int reply_text(const char *text, char *out, int size, int *quantity, WAITBLOCK *wb);

/* Hooks an area registers to reset its own state when a controller opens or is reset. */
typedef void (*ctrl_hook_t)(controller_t *c);
void on_controller_reset(ctrl_hook_t hook);
void on_controller_close(ctrl_hook_t hook);
void controller_reset(controller_t *c);    /* runs every reset hook */

/* ---- Variables (vars.c) --------------------------------------------------------------------- */
/* A standard variable maps onto controller state. get/set take element indexes i (first
 * dimension) and j (second); set returns 0 with the last error on failure. */
typedef struct {
    const char *name;
    int is_real;
    int d1;                 /* size of the first dimension, 0 for a scalar */
    double (*get)(controller_t *c, int i);
    int (*set)(controller_t *c, int i, double value);  /* NULL: read-only */
} stdvar_t;
void register_stdvars(const stdvar_t *table, int count);
const stdvar_t *find_stdvar(const char *name);

var_t *find_var(controller_t *c, const char *name, int buffer);
var_t *declare_var(controller_t *c, const char *name, int is_real, int d1, int d2, int buffer);
void clear_user_vars(controller_t *c, int keep_dbuffer);
/* Element access by name; index -1 means "none". Returns 1 or 0 with the last error. */
int var_get(controller_t *c, int buffer, const char *name, int i, int j, double *out, int *is_real);
int var_set(controller_t *c, int buffer, const char *name, int i, int j, double value);
/* Called after every successful write of an element, with the value stored. */
typedef void (*var_hook_t)(controller_t *c, const char *name, int i, int j, double value);
void on_variable_written(var_hook_t hook);
/* Shape of a variable: dims (0 for absent), and whether real. */
int var_shape(controller_t *c, int buffer, const char *name, int *d1, int *d2, int *is_real);

/* ---- Interpreter (interp.c) ----------------------------------------------------------------- */
/* Runs one statement. reply receives text for queries (may be NULL). Returns 1 or 0 with the
 * last error. buffer is -1 for the command line, else the program buffer running it. */
int interp_exec(controller_t *c, int buffer, const char *line, char *reply, size_t reply_size);
/* Checks a statement without running it (compilation). */
int interp_check(controller_t *c, int buffer, const char *line);
/* Evaluates an expression. */
int interp_eval(controller_t *c, int buffer, const char *expr, double *out);

/* A command keyword an area handles; args is the text after the keyword. */
typedef int (*command_fn)(controller_t *c, int buffer, const char *args, char *reply,
                          size_t reply_size, int check_only);
void register_command(const char *keyword, command_fn fn);

/* ---- Events (events.c) ---------------------------------------------------------------------- */
/* Raises an interrupt with the mask of the axes, buffers or inputs concerned. */
void raise_interrupt(controller_t *c, int interrupt, uint64_t mask);

/* ---- Messages and history (core.c) ---------------------------------------------------------- */
void post_message(controller_t *c, const char *text);   /* unsolicited message; raises MESSAGE */
void record_history(controller_t *c, const char *sent, const char *reply);
void log_exchange(controller_t *c, const char *sent, const char *reply);  /* messages.c */

/* ---- Axes (axes.c) -------------------------------------------------------------------------- */
int check_axis(int axis);                  /* 1, or 0 with E_BAD_AXIS */
/* Reads an axis list ended by -1 (at most CFG_AXES entries); returns the count or -1 with the
 * last error set. */
int axis_list(const int *axes, int *out);
uint64_t axis_mask(const int *axes, int n);
/* Brings a still axis's feedback to its reference position plus the error compensation at that
 * position (dec_correction, asked of the compensation source when one is set), and every other
 * axis's feedback to the compensation its zones give now that this axis is there; motion calls
 * it when a move ends, compensation when it changes, a write of the reference position of a still
 * axis. */
void axis_settle(controller_t *c, int axis);
typedef double (*compensation_fn)(controller_t *c, int axis);
void set_compensation_source(compensation_fn fn);

/* ---- Motion (motion.c) --------------------------------------------------------------------- */
void drop_disabled_motions(controller_t *c);   /* ends at once the motions of disabled axes */
void follow_target(controller_t *c, int axis); /* a tracking axis takes its new target */

/* ---- Area error codes: each area file registers the texts of the codes it adds. ------------- */
void register_error_text(int code, const char *text);

/* ---- Small utilities ------------------------------------------------------------------------ */
char *xstrdup(const char *s);
void trim(char *s);
int streq_nocase(const char *a, const char *b);
void *heap_copy(const void *data, size_t size);         /* malloc'd copy, freed by HeapFree */

#endif
