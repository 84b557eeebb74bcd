/*
 * Stand-in of the two kernel32 heap calls that Api.cs imports: the library frees with them the
 * buffers the native stand-in hands back. The stand-in allocates those buffers with malloc, so
 * the process heap is the C heap and HeapFree is free(). Not the operating system's library.
 */
#include <stdlib.h>

static int process_heap;

void *GetProcessHeap(void)
{
    return &process_heap;
}

int HeapFree(void *heap, unsigned int flags, void *mem)
{
    (void)flags;
    if (heap != &process_heap)
        return 0;
    free(mem);
    return 1;
}
