/* Stands in for Windows CE's toolhelp.dll process snapshot (CreateToolhelp32Snapshot,
   Process32First, Process32Next, CloseToolhelp32Snapshot) as RENREVIO.CustomCtrlLibCE's ProcessEx
   calls it, for Mono on Linux (Mono resolves "toolhelp.dll" to this libtoolhelp.so). The snapshot
   lists the processes of /proc; an entry's szExeFile is the file name the process was started
   from (for a program run by mono, the .exe it runs), its th32ProcessID the process id, which the
   coredll stand-in's OpenProcess / TerminateProcess take as the process handle. */
#include <ctype.h>
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_SNAPSHOTS 64
#define ENTRY_SIZE 0x234

typedef struct { int n, next; int *pids; } Snapshot;
static Snapshot *snapshots[MAX_SNAPSHOTS];

/* Handles are small numbers (1..MAX_SNAPSHOTS): callers test them as 32-bit values. */
intptr_t CreateToolhelp32Snapshot(uint32_t flags, uint32_t pid)
{
    int slot = 0;
    while (slot < MAX_SNAPSHOTS && snapshots[slot])
        slot++;
    DIR *d = opendir("/proc");
    if (slot == MAX_SNAPSHOTS || !d)
    {
        if (d) closedir(d);
        return -1;
    }
    Snapshot *s = calloc(1, sizeof(Snapshot));
    int cap = 0;
    struct dirent *e;
    while ((e = readdir(d)))
    {
        if (!isdigit((unsigned char)e->d_name[0]))
            continue;
        if (s->n == cap)
        {
            cap = cap ? cap * 2 : 256;
            s->pids = realloc(s->pids, cap * sizeof(int));
        }
        s->pids[s->n++] = atoi(e->d_name);
    }
    closedir(d);
    snapshots[slot] = s;
    return slot + 1;
}

int32_t CloseToolhelp32Snapshot(intptr_t h)
{
    if (h < 1 || h > MAX_SNAPSHOTS || !snapshots[h - 1])
        return 0;
    free(snapshots[h - 1]->pids);
    free(snapshots[h - 1]);
    snapshots[h - 1] = NULL;
    return 1;
}

static void put_u32(uint8_t *pe, int off, uint32_t v)
{
    memcpy(pe + off, &v, 4);
}

static const char *base_name(const char *p)
{
    const char *s = strrchr(p, '/');
    return s ? s + 1 : p;
}

/* Name of the program a process runs: the .exe argument of mono, else argv[0], else comm. */
static void exe_name(int pid, char *out, size_t size)
{
    char path[64], buf[4096];
    out[0] = 0;
    snprintf(path, sizeof path, "/proc/%d/cmdline", pid);
    FILE *f = fopen(path, "rb");
    size_t len = f ? fread(buf, 1, sizeof buf - 1, f) : 0;
    if (f) fclose(f);
    buf[len] = 0;
    if (len > 0)
    {
        const char *argv0 = base_name(buf);
        snprintf(out, size, "%s", argv0);
        if (strncmp(argv0, "mono", 4) == 0)
            for (size_t i = strlen(buf) + 1; i < len; i += strlen(buf + i) + 1)
            {
                size_t l = strlen(buf + i);
                if (l > 4 && strcasecmp(buf + i + l - 4, ".exe") == 0)
                {
                    snprintf(out, size, "%s", base_name(buf + i));
                    break;
                }
            }
        return;
    }
    snprintf(path, sizeof path, "/proc/%d/comm", pid);
    f = fopen(path, "r");
    if (f && fgets(out, (int)size, f))
        out[strcspn(out, "\n")] = 0;
    if (f) fclose(f);
}

static int threads_and_parent(int pid, uint32_t *threads, uint32_t *ppid)
{
    char path[64], line[256];
    snprintf(path, sizeof path, "/proc/%d/status", pid);
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    while (fgets(line, sizeof line, f))
    {
        if (strncmp(line, "Threads:", 8) == 0) *threads = (uint32_t)atoi(line + 8);
        else if (strncmp(line, "PPid:", 5) == 0) *ppid = (uint32_t)atoi(line + 5);
    }
    fclose(f);
    return 1;
}

/* Fills the next entry of the snapshot into pe (PROCESSENTRY32, szExeFile UTF-16 at 0x24). */
static int32_t next_entry(intptr_t h, uint8_t *pe)
{
    if (h < 1 || h > MAX_SNAPSHOTS || !snapshots[h - 1] || !pe)
        return 0;
    Snapshot *s = snapshots[h - 1];
    while (s->next < s->n)
    {
        int pid = s->pids[s->next++];
        uint32_t threads = 0, ppid = 0;
        if (!threads_and_parent(pid, &threads, &ppid))
            continue; /* ended since the snapshot */
        char name[260];
        exe_name(pid, name, sizeof name);
        memset(pe + 4, 0, ENTRY_SIZE - 4);
        put_u32(pe, 0x00, ENTRY_SIZE);
        put_u32(pe, 0x04, 1);
        put_u32(pe, 0x08, (uint32_t)pid);
        put_u32(pe, 0x14, threads);
        put_u32(pe, 0x18, ppid);
        /* UTF-8 to UTF-16 (characters outside the basic plane become '?'). */
        int o = 0;
        for (const unsigned char *c = (const unsigned char *)name; *c && o < 259; o++)
        {
            uint32_t ch = *c++;
            if (ch >= 0xC0)
            {
                int extra = ch >= 0xF0 ? 3 : ch >= 0xE0 ? 2 : 1;
                ch &= 0x3F >> extra;
                while (extra-- && (*c & 0xC0) == 0x80)
                    ch = (ch << 6) | (*c++ & 0x3F);
                if (ch > 0xFFFF) ch = '?';
            }
            pe[0x24 + o * 2] = (uint8_t)(ch & 0xFF);
            pe[0x24 + o * 2 + 1] = (uint8_t)(ch >> 8);
        }
        return 1;
    }
    return 0;
}

int32_t Process32First(intptr_t h, uint8_t *pe)
{
    if (h < 1 || h > MAX_SNAPSHOTS || !snapshots[h - 1])
        return 0;
    snapshots[h - 1]->next = 0;
    return next_entry(h, pe);
}

int32_t Process32Next(intptr_t h, uint8_t *pe)
{
    return next_entry(h, pe);
}
