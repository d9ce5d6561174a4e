/* Stands in for the few functions of Windows' user32.dll that 008 (RENREVIO) calls and Mono on
   Linux lacks: GetWindowLong/SetWindowLong (MyDatePicker sets a window's extended style) and
   CreateWindowEx/SendMessage/DestroyWindow (CustToolTip's tooltip). Mono resolves the callers'
   "user32.dll" imports to this libuser32.so. Windows here are Mono's own, so the stand-in keeps
   each window's long values in a table (a value set is the value read back), makes tooltip
   windows as plain handles, and answers the tooltip messages as handled; it draws nothing. */
#include <stdint.h>
#include <stdlib.h>

typedef struct { intptr_t hwnd; int index; int value; } Long;
static Long *longs; static int nlongs, caplongs;
static intptr_t next_hwnd = 0x10000;

static Long *find(intptr_t hwnd, int index, int add) {
    for (int i = 0; i < nlongs; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index) return &longs[i];
    if (!add) return 0;
    if (nlongs == caplongs) { caplongs = caplongs ? caplongs * 2 : 16; longs = realloc(longs, caplongs * sizeof(Long)); }
    longs[nlongs].hwnd = hwnd; longs[nlongs].index = index; longs[nlongs].value = 0;
    return &longs[nlongs++];
}

int GetWindowLong(intptr_t hwnd, int index) { Long *l = find(hwnd, index, 0); return l ? l->value : 0; }
int SetWindowLong(intptr_t hwnd, int index, int value) {
    Long *l = find(hwnd, index, 1); int old = l->value; l->value = value; return old;
}
intptr_t CreateWindowEx(int exstyle, const void *cls, const void *name, int style, int x, int y, int w, int h,
                        intptr_t parent, intptr_t menu, intptr_t inst, intptr_t param) {
    intptr_t hwnd = next_hwnd++;
    find(hwnd, -20, 1)->value = exstyle;   /* GWL_EXSTYLE */
    find(hwnd, -16, 1)->value = style;     /* GWL_STYLE */
    return hwnd;
}
/* A tooltip window is a plain handle here, so destroying it only reports success. */
int DestroyWindow(intptr_t hwnd) { return 1; }
/* TTM_ADDTOOL and TTM_TRACKACTIVATE report success; other messages return 0. */
intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam) {
    return (msg == 1024 + 50 || msg == 1024 + 17) ? 1 : 0;
}

int GetWindowLongA(intptr_t h, int i) { return GetWindowLong(h, i); }
int GetWindowLongW(intptr_t h, int i) { return GetWindowLong(h, i); }
int SetWindowLongA(intptr_t h, int i, int v) { return SetWindowLong(h, i, v); }
int SetWindowLongW(intptr_t h, int i, int v) { return SetWindowLong(h, i, v); }
intptr_t CreateWindowExA(int e, const void *c, const void *n, int s, int x, int y, int w, int h, intptr_t p, intptr_t m, intptr_t i, intptr_t a)
{ return CreateWindowEx(e, c, n, s, x, y, w, h, p, m, i, a); }
intptr_t CreateWindowExW(int e, const void *c, const void *n, int s, int x, int y, int w, int h, intptr_t p, intptr_t m, intptr_t i, intptr_t a)
{ return CreateWindowEx(e, c, n, s, x, y, w, h, p, m, i, a); }
intptr_t SendMessageA(intptr_t h, int m, intptr_t w, intptr_t l) { return SendMessage(h, m, w, l); }
intptr_t SendMessageW(intptr_t h, int m, intptr_t w, intptr_t l) { return SendMessage(h, m, w, l); }
