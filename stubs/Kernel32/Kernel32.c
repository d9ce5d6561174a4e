/* Stands in for the INI-file functions of Windows' kernel32.dll (GetPrivateProfileString,
   WritePrivateProfileString, ANSI and wide forms), which Mono on Linux lacks. Mono resolves the
   callers' "kernel32" imports to this libkernel32.so. The file is read and written as Windows does:
   "[section]" lines, "key=value" lines, names matched without regard to case, values trimmed and
   stripped of one pair of enclosing quotes, ';' comment lines kept. Paths may use backslashes and
   any letter case for existing folders and files (as MONO_IOMAP does for managed code). */
#include <ctype.h>
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

typedef struct { char **lines; int n, cap; } Lines;

static void add_line(Lines *l, const char *s, size_t len) {
    if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 32; l->lines = realloc(l->lines, l->cap * sizeof(char *)); }
    char *c = malloc(len + 1); memcpy(c, s, len); c[len] = 0; l->lines[l->n++] = c;
}
static void insert_line(Lines *l, int at, const char *s) {
    add_line(l, s, strlen(s));
    char *last = l->lines[l->n - 1];
    memmove(&l->lines[at + 1], &l->lines[at], (l->n - 1 - at) * sizeof(char *));
    l->lines[at] = last;
}
static void remove_line(Lines *l, int at) {
    free(l->lines[at]);
    memmove(&l->lines[at], &l->lines[at + 1], (l->n - at - 1) * sizeof(char *));
    l->n--;
}
static void free_lines(Lines *l) { for (int i = 0; i < l->n; i++) free(l->lines[i]); free(l->lines); }

/* Backslashes become slashes; each missing path component is looked up without regard to case. */
static char *resolve_path(const char *in) {
    size_t n = strlen(in);
    char *p = malloc(n + 2);
    for (size_t i = 0; i <= n; i++) p[i] = in[i] == '\\' ? '/' : in[i];
    struct stat st;
    if (stat(p, &st) == 0) return p;
    char *out = malloc(n + 2); out[0] = 0;
    const char *s = p;
    if (*s == '/') { strcpy(out, "/"); s++; }
    while (*s) {
        const char *e = strchr(s, '/');
        size_t len = e ? (size_t)(e - s) : strlen(s);
        char comp[4096]; if (len >= sizeof comp) len = sizeof comp - 1;
        memcpy(comp, s, len); comp[len] = 0;
        char dir[8192]; snprintf(dir, sizeof dir, "%s", *out ? out : ".");
        char cand[8192]; snprintf(cand, sizeof cand, "%s%s", out, comp);
        if (stat(cand, &st) != 0) {
            DIR *d = opendir(dir);
            if (d) {
                struct dirent *de;
                while ((de = readdir(d))) if (strcasecmp(de->d_name, comp) == 0) { strcpy(comp, de->d_name); break; }
                closedir(d);
            }
        }
        strcat(out, comp);
        if (e) { strcat(out, "/"); s = e + 1; } else break;
    }
    free(p);
    return out;
}

static int read_file(const char *path, Lines *l) {
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    char *buf = NULL; size_t cap = 0, len = 0; int c;
    for (;;) {
        c = fgetc(f);
        if (c == EOF || c == '\n') {
            if (len && buf[len - 1] == '\r') len--;
            if (c != EOF || len) add_line(l, buf ? buf : "", len);
            len = 0;
            if (c == EOF) break;
            continue;
        }
        if (len + 1 >= cap) { cap = cap ? cap * 2 : 256; buf = realloc(buf, cap); }
        buf[len++] = (char)c;
    }
    free(buf); fclose(f);
    return 1;
}

static int write_file(const char *path, Lines *l) {
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    for (int i = 0; i < l->n; i++) fprintf(f, "%s\r\n", l->lines[i]);
    fclose(f);
    return 1;
}

static void trim(const char *s, size_t len, const char **b, size_t *blen) {
    while (len && isspace((unsigned char)*s)) { s++; len--; }
    while (len && isspace((unsigned char)s[len - 1])) len--;
    *b = s; *blen = len;
}

/* Section name of a "[name]" line into out; 0 if the line is no section header. */
static int section_of(const char *line, char *out, size_t outsz) {
    const char *b; size_t n; trim(line, strlen(line), &b, &n);
    if (n < 2 || b[0] != '[') return 0;
    const char *e = memchr(b, ']', n);
    if (!e) return 0;
    const char *sb; size_t sn; trim(b + 1, (size_t)(e - b - 1), &sb, &sn);
    if (sn >= outsz) sn = outsz - 1;
    memcpy(out, sb, sn); out[sn] = 0;
    return 1;
}

/* Key of a "key=value" line into out, and where the value starts; 0 for other lines. */
static int key_of(const char *line, char *out, size_t outsz, const char **val) {
    const char *b; size_t n; trim(line, strlen(line), &b, &n);
    if (n == 0 || b[0] == ';') return 0;
    const char *eq = memchr(b, '=', n);
    if (!eq) return 0;
    const char *kb; size_t kn; trim(b, (size_t)(eq - b), &kb, &kn);
    if (kn >= outsz) kn = outsz - 1;
    memcpy(out, kb, kn); out[kn] = 0;
    *val = eq + 1;
    return 1;
}

static int find_section(Lines *l, const char *section) {
    char name[1024];
    for (int i = 0; i < l->n; i++)
        if (section_of(l->lines[i], name, sizeof name) && strcasecmp(name, section) == 0) return i;
    return -1;
}

/* One past the last line of the section starting at line sec. */
static int section_end(Lines *l, int sec) {
    char name[1024]; int i;
    for (i = sec + 1; i < l->n; i++) if (section_of(l->lines[i], name, sizeof name)) break;
    return i;
}

static uint32_t copy_out(char *dst, uint32_t size, const char *src, size_t len) {
    if (size == 0) return 0;
    if (len > size - 1) len = size - 1;
    memcpy(dst, src, len); dst[len] = 0;
    return (uint32_t)len;
}

/* Names (sections or keys) laid one after another, each ended by NUL, the list by a second NUL. */
static uint32_t copy_list(char *dst, uint32_t size, char **names, int count) {
    if (size < 2) { if (size) dst[0] = 0; return 0; }
    uint32_t pos = 0;
    for (int i = 0; i < count; i++) {
        size_t len = strlen(names[i]);
        if (pos + len + 2 > size) {
            size_t room = size - 2 - pos;
            memcpy(dst + pos, names[i], room); pos += (uint32_t)room;
            dst[pos] = 0; dst[pos + 1] = 0;
            return size - 2;
        }
        memcpy(dst + pos, names[i], len + 1); pos += (uint32_t)len + 1;
    }
    dst[pos] = 0;
    return pos;
}

uint32_t GetPrivateProfileStringA(const char *section, const char *key, const char *def,
                                  char *ret, uint32_t size, const char *file) {
    Lines l = {0};
    char *path = resolve_path(file ? file : "win.ini");
    read_file(path, &l);
    free(path);
    uint32_t result;
    char name[1024];
    if (section == NULL) {
        char **names = malloc((l.n + 1) * sizeof(char *)); int c = 0;
        for (int i = 0; i < l.n; i++) if (section_of(l.lines[i], name, sizeof name)) names[c++] = strdup(name);
        result = copy_list(ret, size, names, c);
        for (int i = 0; i < c; i++) free(names[i]);
        free(names);
    } else {
        int sec = find_section(&l, section);
        if (key == NULL) {
            char **names = malloc((l.n + 1) * sizeof(char *)); int c = 0; const char *v;
            if (sec >= 0)
                for (int i = sec + 1, e = section_end(&l, sec); i < e; i++)
                    if (key_of(l.lines[i], name, sizeof name, &v)) names[c++] = strdup(name);
            result = copy_list(ret, size, names, c);
            for (int i = 0; i < c; i++) free(names[i]);
            free(names);
        } else {
            const char *found = NULL; const char *v;
            if (sec >= 0)
                for (int i = sec + 1, e = section_end(&l, sec); i < e; i++)
                    if (key_of(l.lines[i], name, sizeof name, &v) && strcasecmp(name, key) == 0) { found = v; break; }
            if (found) {
                const char *b; size_t n; trim(found, strlen(found), &b, &n);
                if (n >= 2 && (b[0] == '"' || b[0] == '\'') && b[n - 1] == b[0]) { b++; n -= 2; }
                result = copy_out(ret, size, b, n);
            } else {
                const char *d = def ? def : "";
                size_t n = strlen(d);
                while (n && d[n - 1] == ' ') n--;
                result = copy_out(ret, size, d, n);
            }
        }
    }
    free_lines(&l);
    return result;
}

int32_t WritePrivateProfileStringA(const char *section, const char *key, const char *val, const char *file) {
    if (section == NULL || file == NULL) return 0;
    Lines l = {0};
    char *path = resolve_path(file);
    read_file(path, &l);
    int sec = find_section(&l, section);
    char name[1024]; const char *v;
    if (key == NULL) {                               /* delete the whole section */
        if (sec >= 0) for (int e = section_end(&l, sec); e > sec; e--) remove_line(&l, sec);
    } else {
        if (sec < 0) {
            if (val == NULL) { free_lines(&l); free(path); return 1; }
            char *hdr = malloc(strlen(section) + 3); sprintf(hdr, "[%s]", section);
            add_line(&l, hdr, strlen(hdr)); free(hdr);
            sec = l.n - 1;
        }
        int e = section_end(&l, sec), at = -1;
        for (int i = sec + 1; i < e; i++)
            if (key_of(l.lines[i], name, sizeof name, &v) && strcasecmp(name, key) == 0) { at = i; break; }
        if (val == NULL) {                           /* delete the key */
            if (at >= 0) remove_line(&l, at);
        } else {
            char *line = malloc(strlen(key) + strlen(val) + 2); sprintf(line, "%s=%s", key, val);
            if (at >= 0) { free(l.lines[at]); l.lines[at] = line; }
            else {
                int ins = e;                          /* after the section's last non-blank line */
                while (ins > sec + 1 && l.lines[ins - 1][strspn(l.lines[ins - 1], " \t")] == 0) ins--;
                insert_line(&l, ins, line); free(line);
            }
        }
    }
    int ok = write_file(path, &l);
    free_lines(&l); free(path);
    return ok;
}

uint32_t GetPrivateProfileString(const char *s, const char *k, const char *d, char *r, uint32_t n, const char *f) {
    return GetPrivateProfileStringA(s, k, d, r, n, f);
}
int32_t WritePrivateProfileString(const char *s, const char *k, const char *v, const char *f) {
    return WritePrivateProfileStringA(s, k, v, f);
}

/* Wide forms: UTF-16 in and out, the work done in UTF-8. */
static char *to_utf8(const uint16_t *w) {
    if (!w) return NULL;
    size_t n = 0; while (w[n]) n++;
    char *o = malloc(n * 3 + 1), *p = o;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) { c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00); }
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | (c >> 6 & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { o = realloc(o, n * 4 + 1); *p++ = (char)(0xF0 | c >> 18); *p++ = (char)(0x80 | (c >> 12 & 0x3F)); *p++ = (char)(0x80 | (c >> 6 & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return o;
}

/* UTF-8 (len bytes, NULs kept) into UTF-16; returns the number of units written. */
static uint32_t from_utf8(uint16_t *dst, const char *s, uint32_t len) {
    uint32_t o = 0;
    for (uint32_t i = 0; i < len;) {
        unsigned char c = (unsigned char)s[i];
        uint32_t cp; int k;
        if (c < 0x80) { cp = c; k = 1; } else if (c >> 5 == 6) { cp = c & 0x1F; k = 2; }
        else if (c >> 4 == 14) { cp = c & 0x0F; k = 3; } else { cp = c & 0x07; k = 4; }
        for (int j = 1; j < k && i + j < len; j++) cp = cp << 6 | ((unsigned char)s[i + j] & 0x3F);
        i += k;
        if (cp >= 0x10000) { cp -= 0x10000; dst[o++] = (uint16_t)(0xD800 + (cp >> 10)); dst[o++] = (uint16_t)(0xDC00 + (cp & 0x3FF)); }
        else dst[o++] = (uint16_t)cp;
    }
    return o;
}

uint32_t GetPrivateProfileStringW(const uint16_t *section, const uint16_t *key, const uint16_t *def,
                                  uint16_t *ret, uint32_t size, const uint16_t *file) {
    char *s = to_utf8(section), *k = to_utf8(key), *d = to_utf8(def), *f = to_utf8(file);
    char *buf = calloc(size * 4 + 2, 1);
    uint32_t n = GetPrivateProfileStringA(s, k, d, buf, size * 4 + 2, f);
    uint32_t len = (s == NULL || k == NULL) ? n + 1 : n;   /* lists keep their NULs */
    uint16_t *w = calloc(len + 2, sizeof(uint16_t));
    uint32_t wn = from_utf8(w, buf, len);
    uint32_t out = 0;
    if (size) {
        out = wn > size - 1 ? size - 1 : wn;
        memcpy(ret, w, out * sizeof(uint16_t)); ret[out] = 0;
        if ((s == NULL || k == NULL) && out) out--;
    }
    free(s); free(k); free(d); free(f); free(buf); free(w);
    return out;
}

int32_t WritePrivateProfileStringW(const uint16_t *section, const uint16_t *key, const uint16_t *val, const uint16_t *file) {
    char *s = to_utf8(section), *k = to_utf8(key), *v = to_utf8(val), *f = to_utf8(file);
    int32_t r = WritePrivateProfileStringA(s, k, v, f);
    free(s); free(k); free(v); free(f);
    return r;
}
