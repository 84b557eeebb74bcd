/*
 * Stand-in of the native library (see standin.h): the controller's file system, which files.c
 * keeps and appl.c reads and fills. Not the real product.
 */
#ifndef FILES_H
#define FILES_H

#include "standin.h"

/* A file on the controller: its name and bytes. */
typedef struct cfile {
    char *name;
    unsigned char *data;
    size_t size;
    struct cfile *next;
} cfile_t;

cfile_t *cfile_list(controller_t *c);                       /* in the order they came */
cfile_t *cfile_find(controller_t *c, const char *name);     /* NULL when there is none */
void cfile_put(controller_t *c, const char *name, const void *data, size_t size);
void files_clear(controller_t *c);                          /* deletes every file */
/* Reads a local file whole, with a 0 byte after its bytes; NULL with the last error set. */
unsigned char *read_local_file(const char *path, size_t *size);

#endif
