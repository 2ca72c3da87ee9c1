/*
 * Stand-in for user32 (the Windows window manager, which is not here): only the three calls that
 * src/main.cs declares for click-through. It keeps the extended style set for each window handle
 * and index, so GetWindowLong gives back what SetWindowLong last set (0 before), and prints each
 * call to stderr. Nothing is drawn or made transparent.
 * Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c, then put stubs/ on LD_LIBRARY_PATH.
 */
#include <stdint.h>
#include <stdio.h>

#define MAX_STYLES 256

static struct
{
    void *hwnd;
    int index;
    uint32_t value;
} styles[MAX_STYLES];
static int style_count;

/* The stored style of hwnd at index; a new slot is made when add is set and there is room. */
static uint32_t *find_style(void *hwnd, int index, int add)
{
    for (int i = 0; i < style_count; i++)
    {
        if (styles[i].hwnd == hwnd && styles[i].index == index)
        {
            return &styles[i].value;
        }
    }
    if (!add || style_count == MAX_STYLES)
    {
        return NULL;
    }
    styles[style_count].hwnd = hwnd;
    styles[style_count].index = index;
    styles[style_count].value = 0;
    return &styles[style_count++].value;
}

uint32_t GetWindowLong(void *hwnd, int nIndex)
{
    uint32_t *style = find_style(hwnd, nIndex, 0);
    uint32_t value = style ? *style : 0;
    fprintf(stderr, "user32 stand-in: GetWindowLong(%p, %d) = 0x%x\n", hwnd, nIndex, value);
    return value;
}

uint32_t SetWindowLong(void *hwnd, int nIndex, uint32_t dwNewLong)
{
    uint32_t *style = find_style(hwnd, nIndex, 1);
    uint32_t previous = 0;
    if (style)
    {
        previous = *style;
        *style = dwNewLong;
    }
    fprintf(stderr, "user32 stand-in: SetWindowLong(%p, %d, 0x%x) replaces 0x%x\n", hwnd, nIndex, dwNewLong, previous);
    return previous;
}

int SetLayeredWindowAttributes(void *hwnd, int crKey, int bAlpha, int dwFlags)
{
    fprintf(stderr, "user32 stand-in: SetLayeredWindowAttributes(%p, 0x%x, %d, 0x%x)\n", hwnd, crKey, bAlpha, dwFlags);
    return 1;
}
