/* Stands in for the parts of Windows CE's coredll.dll that RENREVIO.CustomCtrlLibCE calls, for
   Mono on Linux (Mono resolves the callers' "coredll" imports to this libcoredll.so):
   - registry (RegOpenKeyEx, RegQueryValueEx, RegSetValueEx, RegCloseKey) and GetCapture: handed on
     to managed code (CoreDll.Host.dll beside this library: Microsoft.Win32.Registry and the Windows
     Forms host), which this library loads into the calling domain on first use;
   - processes (OpenProcess, TerminateProcess, CloseHandle): a process handle is the process id,
     TerminateProcess ends it with SIGKILL;
   - GDI screen capture (GetDC, ReleaseDC, CreateCompatibleDC, DeleteDC, CreateDIBSection,
     SelectObject, DeleteObject, BitBlt, GetWindowRect, LocalAlloc, LocalFree) and FindWindow /
     ShowWindow: on the X display ($DISPLAY) through libX11, window handles being X window ids
     (what Mono's Windows Forms uses as Control.Handle), 0 the root window;
   - SipGetInfo: this machine has no soft input panel, so it is reported off;
   - PlaySound: this machine has no sound device; a readable RIFF/WAVE file is accepted (returns
     TRUE) and not played, anything else is refused. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/types.h>

/* ---------------- managed host (registry, capture) ---------------- */
typedef int32_t (*reg_open_fn)(uint32_t hKey, const char *subKey, uint32_t *phk);
typedef int32_t (*reg_close_fn)(uint32_t hKey);
typedef int32_t (*reg_query_fn)(uint32_t hKey, const char *name, int32_t *type, uint8_t *data, int32_t *cb);
typedef int32_t (*reg_set_fn)(uint32_t hKey, const char *name, int32_t type, const uint8_t *data, int32_t cb);
typedef intptr_t (*get_capture_fn)(void);

static reg_open_fn host_open;
static reg_close_fn host_close;
static reg_query_fn host_query;
static reg_set_fn host_set;
static get_capture_fn host_capture;

/* Called back by CoreDll.Host's Register with its delegates. */
void coredll_register(reg_open_fn o, reg_close_fn c, reg_query_fn q, reg_set_fn s, get_capture_fn g)
{
    host_open = o; host_close = c; host_query = q; host_set = s; host_capture = g;
}

static int load_host(void)
{
    if (host_open)
        return 1;
    void *(*domain_get)(void) = dlsym(RTLD_DEFAULT, "mono_domain_get");
    void *(*assembly_open)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_domain_assembly_open");
    void *(*get_image)(void *) = dlsym(RTLD_DEFAULT, "mono_assembly_get_image");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*method_from_name)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*runtime_invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    Dl_info info;
    if (!domain_get || !assembly_open || !get_image || !class_from_name || !method_from_name || !runtime_invoke
        || !dladdr((void *)load_host, &info) || !info.dli_fname)
        return 0;
    char path[4096];
    snprintf(path, sizeof path, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? (size_t)(slash + 1 - path) : 0), "CoreDll.Host.dll");
    void *assembly = assembly_open(domain_get(), path);
    void *klass = assembly ? class_from_name(get_image(assembly), "CoreDll", "Host") : NULL;
    void *method = klass ? method_from_name(klass, "Register", 0) : NULL;
    if (!method)
        return 0;
    void *exc = NULL;
    runtime_invoke(method, NULL, NULL, &exc);
    return host_open != NULL;
}

#define ERROR_SUCCESS 0
#define ERROR_INVALID_FUNCTION 1

int32_t RegOpenKeyEx(uint32_t hKey, const char *subKey, int32_t options, int32_t sam, uint32_t *phk)
{
    return load_host() ? host_open(hKey, subKey, phk) : ERROR_INVALID_FUNCTION;
}

int32_t RegCloseKey(uint32_t hKey)
{
    return load_host() ? host_close(hKey) : ERROR_INVALID_FUNCTION;
}

int32_t RegQueryValueEx(uint32_t hKey, const char *name, int32_t reserved, int32_t *type, uint8_t *data, int32_t *cb)
{
    return load_host() ? host_query(hKey, name, type, data, cb) : ERROR_INVALID_FUNCTION;
}

int32_t RegSetValueEx(uint32_t hKey, const char *name, int32_t reserved, int32_t type, const uint8_t *data, int32_t cb)
{
    return load_host() ? host_set(hKey, name, type, data, cb) : ERROR_INVALID_FUNCTION;
}

intptr_t GetCapture(void)
{
    return load_host() ? host_capture() : 0;
}

/* ---------------- processes ---------------- */
intptr_t OpenProcess(uint32_t access, int32_t inherit, intptr_t pid)
{
    return pid;
}

int32_t TerminateProcess(intptr_t hProcess, int32_t exitCode)
{
    return hProcess > 0 && kill((pid_t)hProcess, SIGKILL) == 0;
}

int32_t CloseHandle(intptr_t h)
{
    return 1;
}

/* ---------------- memory ---------------- */
void *LocalAlloc(int32_t flags, int32_t size)
{
    return calloc(1, size > 0 ? (size_t)size : 1);
}

void LocalFree(void *p)
{
    free(p);
}

/* ---------------- X display ---------------- */
typedef struct XImageS {
    int width, height, xoffset, format;
    char *data;
    int byte_order, bitmap_unit, bitmap_bit_order, bitmap_pad, depth, bytes_per_line, bits_per_pixel;
    unsigned long red_mask, green_mask, blue_mask;
    void *obdata;
    struct {
        void *create_image;
        int (*destroy_image)(struct XImageS *);
        unsigned long (*get_pixel)(struct XImageS *, int, int);
        void *put_pixel, *sub_image, *add_pixel;
    } f;
} XImageS;

static struct {
    void *dpy;
    unsigned long (*DefaultRootWindow)(void *);
    int (*GetGeometry)(void *, unsigned long, unsigned long *, int *, int *, unsigned *, unsigned *, unsigned *, unsigned *);
    int (*TranslateCoordinates)(void *, unsigned long, unsigned long, int, int, int *, int *, unsigned long *);
    XImageS *(*GetImage)(void *, unsigned long, int, int, unsigned, unsigned, unsigned long, int);
    int (*Sync)(void *, int);
    int (*MapWindow)(void *, unsigned long);
    int (*UnmapWindow)(void *, unsigned long);
    int (*QueryTree)(void *, unsigned long, unsigned long *, unsigned long *, unsigned long **, unsigned *);
    int (*FetchName)(void *, unsigned long, char **);
    int (*GetClassHint)(void *, unsigned long, char **);
    int (*Free)(void *);
} X;

static int x_open(void)
{
    if (X.dpy)
        return 1;
    void *lib = dlopen("libX11.so.6", RTLD_NOW | RTLD_GLOBAL);
    if (!lib)
        return 0;
    void *(*open)(const char *) = dlsym(lib, "XOpenDisplay");
    X.DefaultRootWindow = dlsym(lib, "XDefaultRootWindow");
    X.GetGeometry = dlsym(lib, "XGetGeometry");
    X.TranslateCoordinates = dlsym(lib, "XTranslateCoordinates");
    X.GetImage = dlsym(lib, "XGetImage");
    X.Sync = dlsym(lib, "XSync");
    X.MapWindow = dlsym(lib, "XMapWindow");
    X.UnmapWindow = dlsym(lib, "XUnmapWindow");
    X.QueryTree = dlsym(lib, "XQueryTree");
    X.FetchName = dlsym(lib, "XFetchName");
    X.GetClassHint = dlsym(lib, "XGetClassHint");
    X.Free = dlsym(lib, "XFree");
    X.dpy = open ? open(NULL) : NULL;
    return X.dpy != NULL;
}

static unsigned long x_window(intptr_t hWnd)
{
    return hWnd ? (unsigned long)hWnd : X.DefaultRootWindow(X.dpy);
}

typedef struct { int32_t left, top, right, bottom; } RECT;

int32_t GetWindowRect(intptr_t hWnd, RECT *rc)
{
    unsigned long root, child;
    int x, y, ax, ay;
    unsigned w, h, border, depth;
    if (!rc || !x_open() || !X.GetGeometry(X.dpy, x_window(hWnd), &root, &x, &y, &w, &h, &border, &depth))
        return 0;
    X.TranslateCoordinates(X.dpy, x_window(hWnd), root, 0, 0, &ax, &ay, &child);
    rc->left = ax; rc->top = ay; rc->right = ax + (int)w; rc->bottom = ay + (int)h;
    return 1;
}

/* Device contexts: a window DC names its window, a memory DC holds the selected DIB section. */
typedef struct Dib { int32_t width, height, bitcount, stride; uint8_t *bits; } Dib;
typedef struct Dc { int is_window; unsigned long window; Dib *selected; } Dc;

void *GetDC(intptr_t hWnd)
{
    if (!x_open())
        return NULL;
    Dc *dc = calloc(1, sizeof(Dc));
    dc->is_window = 1;
    dc->window = x_window(hWnd);
    return dc;
}

int32_t ReleaseDC(intptr_t hWnd, void *hdc)
{
    free(hdc);
    return 1;
}

void *CreateCompatibleDC(void *hdc)
{
    return calloc(1, sizeof(Dc));
}

int32_t DeleteDC(void *hdc)
{
    free(hdc);
    return 1;
}

typedef struct {
    uint32_t biSize; int32_t biWidth, biHeight; uint16_t biPlanes, biBitCount;
    uint32_t biCompression, biSizeImage; int32_t biXPelsPerMeter, biYPelsPerMeter; uint32_t biClrUsed, biClrImportant;
} BITMAPINFOHEADER;

void *CreateDIBSection(void *hdc, const BITMAPINFOHEADER *bmi, uint32_t usage, void **bits, void *section, uint32_t offset)
{
    if (!bmi || bmi->biWidth <= 0 || bmi->biHeight == 0 || (bmi->biBitCount != 24 && bmi->biBitCount != 32))
        return NULL;
    Dib *dib = calloc(1, sizeof(Dib));
    dib->width = bmi->biWidth;
    dib->height = bmi->biHeight;
    dib->bitcount = bmi->biBitCount;
    dib->stride = ((dib->width * dib->bitcount + 31) / 32) * 4;
    dib->bits = calloc(1, (size_t)dib->stride * (size_t)abs(dib->height));
    if (bits)
        *bits = dib->bits;
    return dib;
}

void *SelectObject(void *hdc, void *obj)
{
    Dc *dc = hdc;
    if (!dc)
        return NULL;
    void *old = dc->selected;
    dc->selected = obj;
    return old;
}

void *DeleteObject(void *obj)
{
    Dib *dib = obj;
    if (dib)
    {
        free(dib->bits);
        free(dib);
    }
    return NULL;
}

static int channel(unsigned long pixel, unsigned long mask)
{
    if (!mask)
        return 0;
    int shift = 0;
    while (!(mask & 1)) { mask >>= 1; shift++; }
    return (int)(((pixel >> shift) & mask) * 255 / mask);
}

/* Copies the source window's pixels into the destination DC's DIB section (SRCCOPY). */
int32_t BitBlt(void *hdcDest, int32_t x, int32_t y, int32_t w, int32_t h, void *hdcSrc, int32_t xs, int32_t ys, uint32_t rop)
{
    Dc *dst = hdcDest, *src = hdcSrc;
    if (!dst || !src || !dst->selected || !src->is_window || w <= 0 || h <= 0 || !x_open())
        return 0;
    Dib *dib = dst->selected;
    X.Sync(X.dpy, 0);
    XImageS *img = X.GetImage(X.dpy, src->window, xs, ys, (unsigned)w, (unsigned)h, ~0UL, 2 /* ZPixmap */);
    if (!img)
        return 0;
    int bpp = dib->bitcount / 8;
    for (int row = 0; row < h && y + row < abs(dib->height); row++)
    {
        /* A positive height is a bottom-up DIB: the first row in memory is the bottom one. */
        int line = dib->height > 0 ? dib->height - 1 - (y + row) : y + row;
        uint8_t *p = dib->bits + (size_t)line * dib->stride + (size_t)x * bpp;
        for (int col = 0; col < w && x + col < dib->width; col++, p += bpp)
        {
            unsigned long px = img->f.get_pixel(img, col, row);
            p[0] = (uint8_t)channel(px, img->blue_mask);
            p[1] = (uint8_t)channel(px, img->green_mask);
            p[2] = (uint8_t)channel(px, img->red_mask);
        }
    }
    img->f.destroy_image(img);
    return 1;
}

/* ---------------- windows ---------------- */
static unsigned long find_window(unsigned long w, const char *cls, const char *title)
{
    int match = 1;
    if (cls && *cls)
    {
        char *hint[2] = { NULL, NULL };
        match = X.GetClassHint(X.dpy, w, hint) && hint[1] && strcmp(hint[1], cls) == 0;
        if (hint[0]) X.Free(hint[0]);
        if (hint[1]) X.Free(hint[1]);
    }
    if (match && title && *title)
    {
        char *name = NULL;
        match = X.FetchName(X.dpy, w, &name) && name && strcmp(name, title) == 0;
        if (name) X.Free(name);
    }
    if (match && ((cls && *cls) || (title && *title)))
        return w;
    unsigned long root, parent, *children = NULL, found = 0;
    unsigned n = 0;
    if (X.QueryTree(X.dpy, w, &root, &parent, &children, &n))
    {
        for (unsigned i = 0; i < n && !found; i++)
            found = find_window(children[i], cls, title);
        if (children) X.Free(children);
    }
    return found;
}

intptr_t FindWindow(const char *cls, const char *title)
{
    if (!x_open() || (!(cls && *cls) && !(title && *title)))
        return 0;
    return (intptr_t)find_window(X.DefaultRootWindow(X.dpy), cls, title);
}

intptr_t ShowWindow(intptr_t hWnd, int32_t cmd)
{
    if (!hWnd || !x_open())
        return 0;
    if (cmd == 0)
        X.UnmapWindow(X.dpy, (unsigned long)hWnd);
    else
        X.MapWindow(X.dpy, (unsigned long)hWnd);
    X.Sync(X.dpy, 0);
    return 1;
}

/* ---------------- soft input panel ---------------- */
typedef struct { int32_t x, y, width, height; } RECTANGLE;   /* System.Drawing.Rectangle as marshalled */
typedef struct {
    int32_t cbSize, fdwFlags;
    RECTANGLE rcVisibleDesktop, rcSipRect;
    int32_t dwImDataSize;
    void *pvImData;
} SIPINFO;

int32_t SipGetInfo(SIPINFO *si)
{
    if (!si)
        return 0;
    si->fdwFlags = 0; /* SIPF_OFF */
    memset(&si->rcSipRect, 0, sizeof si->rcSipRect);
    RECT rc = { 0, 0, 0, 0 };
    GetWindowRect(0, &rc);
    si->rcVisibleDesktop.x = rc.left;
    si->rcVisibleDesktop.y = rc.top;
    si->rcVisibleDesktop.width = rc.right - rc.left;
    si->rcVisibleDesktop.height = rc.bottom - rc.top;
    si->dwImDataSize = 0;
    si->pvImData = NULL;
    return 1;
}

/* ---------------- sound ---------------- */
int32_t PlaySound(const char *sound, void *hmod, int32_t flags)
{
    if (!sound)
        return 0;
    char path[4096];
    snprintf(path, sizeof path, "%s", sound);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    FILE *f = fopen(path, "rb");
    if (!f)
        return 0;
    char head[12];
    size_t n = fread(head, 1, sizeof head, f);
    fclose(f);
    return n == sizeof head && memcmp(head, "RIFF", 4) == 0 && memcmp(head + 8, "WAVE", 4) == 0;
}
