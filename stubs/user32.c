/* Stand-in for Windows' user32.dll, for Mono on Linux: GetWindowLong and SetWindowLong,
   which keep each window's longs by window handle and index. Built into libuser32.so. */
#include <stdint.h>
#include <stdlib.h>

struct window_long
{
    intptr_t window;
    int index;
    int value;
    struct window_long *next;
};

static struct window_long *window_longs = NULL;

static struct window_long *find_window_long(intptr_t window, int index)
{
    struct window_long *entry;
    for (entry = window_longs; entry != NULL; entry = entry->next)
    {
        if (entry->window == window && entry->index == index)
        {
            return entry;
        }
    }
    return NULL;
}

int GetWindowLong(intptr_t window, int index)
{
    struct window_long *entry = find_window_long(window, index);
    return entry != NULL ? entry->value : 0;
}

int SetWindowLong(intptr_t window, int index, int value)
{
    struct window_long *entry = find_window_long(window, index);
    int previous;
    if (entry == NULL)
    {
        entry = calloc(1, sizeof *entry);
        entry->window = window;
        entry->index = index;
        entry->next = window_longs;
        window_longs = entry;
    }
    previous = entry->value;
    entry->value = value;
    return previous;
}
