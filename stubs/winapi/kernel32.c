/*
 * Stand-in for the kernel32 functions caltalia imports (built as libkernel32.so by build.sh):
 *   GetPrivateProfileString / WritePrivateProfileString (also ...A): INI files read and written
 *     as Windows does (sections and keys matched without regard to case, values trimmed and
 *     unquoted, the file/section/key created when missing, a key updated where it stands,
 *     NULL key = whole section, NULL value = delete the key, NULL section = list of sections).
 *   CreateFile (also ...A/...W): a device name (LPT1, LPT1:, \\.\COM2, PRN ...) opens the file
 *     <working directory>/<NAME>.txt that stands for the port, for appending; any other name is
 *     a path to a file, opened with the creation disposition asked for.
 * Strings come from Mono as UTF-8 (CharSet.Ansi/Auto on Linux), paths in Windows form
 * ("<cwd>\config.ini"): backslashes become '/', and the file name is matched without regard to
 * case when the exact name does not exist.
 * CreateFile runs inside Mono: the handle it returns goes to new FileStream(IntPtr, ...), which
 * only accepts handles of Mono's own file table, so the file is opened through Mono
 * (System.IO.MonoIO.Open, found with the embedding API). Outside Mono a POSIX fd is returned.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------- paths ---------- */

/* Windows path -> Unix path in out (size PATH_MAX). */
static void unix_path(const char *in, char *out)
{
    size_t n = 0;
    for (const char *p = in; *p && n < PATH_MAX - 1; p++) {
        char c = *p == '\\' ? '/' : *p;
        if (c == '/' && n > 0 && out[n - 1] == '/') continue;
        out[n++] = c;
    }
    out[n] = 0;
    struct stat st;
    if (stat(out, &st) == 0) return;
    /* look the last component up without regard to case */
    char dir[PATH_MAX];
    const char *slash = strrchr(out, '/');
    const char *base = slash ? slash + 1 : out;
    if (slash) { size_t l = (size_t)(slash - out); memcpy(dir, out, l); dir[l] = 0; if (l == 0) strcpy(dir, "/"); }
    else strcpy(dir, ".");
    DIR *d = opendir(dir);
    if (!d) return;
    struct dirent *e;
    while ((e = readdir(d)) != NULL) {
        if (strcasecmp(e->d_name, base) == 0) {
            char found[PATH_MAX];
            snprintf(found, sizeof found, "%s%s%s", slash ? dir : "", slash && strcmp(dir, "/") ? "/" : "", e->d_name);
            strcpy(out, found);
            break;
        }
    }
    closedir(d);
}

/* ---------- INI files ---------- */

typedef struct { char *text; size_t len; } buf_t;

static int read_file(const char *path, buf_t *b)
{
    b->text = NULL; b->len = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    size_t cap = 4096;
    b->text = malloc(cap + 1);
    size_t n;
    while ((n = fread(b->text + b->len, 1, cap - b->len, f)) > 0) {
        b->len += n;
        if (b->len == cap) { cap *= 2; b->text = realloc(b->text, cap + 1); }
    }
    fclose(f);
    b->text[b->len] = 0;
    return 1;
}

/* One line of the file: [start, end) without the line break; next = start of the next line. */
typedef struct { const char *start, *end, *next; } line_t;

static int next_line(const char *p, const char *limit, line_t *l)
{
    if (p >= limit) return 0;
    l->start = p;
    while (p < limit && *p != '\n') p++;
    l->next = p < limit ? p + 1 : p;
    if (p > l->start && p[-1] == '\r') p--;
    l->end = p;
    return 1;
}

static void trim(const char **a, const char **b)
{
    if (*b - *a >= 3 && memcmp(*a, "\xEF\xBB\xBF", 3) == 0) *a += 3; /* UTF-8 BOM */
    while (*a < *b && isspace((unsigned char)**a)) (*a)++;
    while (*b > *a && isspace((unsigned char)(*b)[-1])) (*b)--;
}

static int same(const char *a, const char *b, const char *s)
{
    size_t n = (size_t)(b - a);
    return strlen(s) == n && strncasecmp(a, s, n) == 0;
}

/* If the line is a section header, its name in [*a, *b). */
static int is_section(const line_t *l, const char **a, const char **b)
{
    const char *s = l->start, *e = l->end;
    trim(&s, &e);
    if (s >= e || *s != '[') return 0;
    const char *close = memchr(s, ']', (size_t)(e - s));
    if (!close) return 0;
    *a = s + 1; *b = close;
    trim(a, b);
    return 1;
}

/* If the line is "key=value", the key and value (trimmed). */
static int is_key(const line_t *l, const char **ka, const char **kb, const char **va, const char **vb)
{
    const char *s = l->start, *e = l->end;
    trim(&s, &e);
    if (s >= e || *s == ';' || *s == '[') return 0;
    const char *eq = memchr(s, '=', (size_t)(e - s));
    if (!eq) return 0;
    *ka = s; *kb = eq; trim(ka, kb);
    *va = eq + 1; *vb = e; trim(va, vb);
    return 1;
}

/* Copies at most size-1 bytes, never cutting a UTF-8 sequence; returns bytes copied. */
static size_t copy_out(char *dst, size_t size, const char *src, size_t n)
{
    if (size == 0) return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;
    }
    memcpy(dst, src, n);
    dst[n] = 0;
    return n;
}

/* Appends a name to a double-NUL list; returns 0 once it no longer fits. */
static int list_add(char *dst, size_t size, size_t *used, const char *a, const char *b)
{
    size_t n = (size_t)(b - a);
    if (*used + n + 2 > size) {
        if (size >= 2) {
            size_t room = size - 2 > *used ? size - 2 - *used : 0;
            copy_out(dst + *used, room + 1, a, n);
            *used = size - 2;
            dst[size - 2] = 0; dst[size - 1] = 0;
        }
        return 0;
    }
    memcpy(dst + *used, a, n);
    *used += n;
    dst[(*used)++] = 0;
    dst[*used] = 0;
    return 1;
}

EXPORT unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                            char *ret, unsigned int size, const char *file)
{
    if (!ret || size == 0) return 0;
    ret[0] = 0;
    if (size > 1) ret[1] = 0;
    char path[PATH_MAX];
    buf_t b = { NULL, 0 };
    if (file) { unix_path(file, path); read_file(path, &b); }
    const char *p = b.text, *limit = b.text + b.len;
    if (p && b.len >= 3 && memcmp(p, "\xEF\xBB\xBF", 3) == 0) p += 3;
    line_t l;
    const char *a, *z, *va, *vb;
    size_t used = 0;
    int in = 0;

    if (!section || !key) {
        /* list of section names, or of the keys of one section */
        while (p && next_line(p, limit, &l)) {
            p = l.next;
            if (is_section(&l, &a, &z)) {
                if (!section) { if (!list_add(ret, size, &used, a, z)) break; }
                else in = same(a, z, section);
            } else if (section && in && is_key(&l, &a, &z, &va, &vb)) {
                if (!list_add(ret, size, &used, a, z)) break;
            }
        }
        free(b.text);
        return (unsigned int)used;
    }

    while (p && next_line(p, limit, &l)) {
        p = l.next;
        if (is_section(&l, &a, &z)) { in = same(a, z, section); continue; }
        if (in && is_key(&l, &a, &z, &va, &vb) && same(a, z, key)) {
            if (vb - va >= 2 && (*va == '"' || *va == '\'') && vb[-1] == *va) { va++; vb--; }
            size_t n = copy_out(ret, size, va, (size_t)(vb - va));
            free(b.text);
            return (unsigned int)n;
        }
    }
    free(b.text);
    if (!def) def = "";
    size_t n = strlen(def);
    while (n > 0 && def[n - 1] == ' ') n--;
    return (unsigned int)copy_out(ret, size, def, n);
}

EXPORT unsigned int GetPrivateProfileStringA(const char *s, const char *k, const char *d, char *r, unsigned int n, const char *f)
{
    return GetPrivateProfileString(s, k, d, r, n, f);
}

static void out_add(buf_t *o, const char *s, size_t n)
{
    o->text = realloc(o->text, o->len + n + 1);
    memcpy(o->text + o->len, s, n);
    o->len += n;
    o->text[o->len] = 0;
}

static void out_str(buf_t *o, const char *s) { out_add(o, s, strlen(s)); }

/* Writes line i as it was, with a line break even if it was the last line without one. */
static void out_line(buf_t *o, const line_t *l, const char *eol)
{
    out_add(o, l->start, (size_t)(l->next - l->start));
    if (l->next == l->end) out_str(o, eol);
}

static void out_key(buf_t *o, const char *key, const char *value, const char *eol)
{
    out_str(o, key); out_str(o, "="); out_str(o, value); out_str(o, eol);
}

EXPORT long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    if (!section || !file) return 0;
    char path[PATH_MAX];
    unix_path(file, path);
    buf_t b;
    read_file(path, &b);
    const char *p = b.text ? b.text : "", *limit = p + b.len;
    const char *eol = (b.len == 0 || strstr(p, "\r\n")) ? "\r\n" : "\n";

    /* the lines, and where the section and the key are */
    size_t n = 0, cap = 64;
    line_t *lines = malloc(cap * sizeof *lines);
    while (next_line(p, limit, &lines[n])) {
        p = lines[n].next;
        if (++n == cap) { cap *= 2; lines = realloc(lines, cap * sizeof *lines); }
    }
    const char *a, *z, *va, *vb;
    long sh = -1, se = (long)n, ki = -1, last = -1;
    for (size_t i = 0; i < n; i++) {
        if (is_section(&lines[i], &a, &z)) {
            if (sh >= 0) { se = (long)i; break; }
            if (same(a, z, section)) { sh = (long)i; last = (long)i; }
            continue;
        }
        if (sh < 0) continue;
        const char *s = lines[i].start, *e = lines[i].end;
        trim(&s, &e);
        if (s < e) last = (long)i;
        if (key && ki < 0 && is_key(&lines[i], &a, &z, &va, &vb) && same(a, z, key)) ki = (long)i;
    }
    if (sh < 0 && (!key || !value)) { free(lines); free(b.text); return 1; } /* nothing to delete */

    buf_t o = { NULL, 0 };
    out_add(&o, "", 0);
    for (long i = 0; i < (long)n; i++) {
        if (!key && i >= sh && i < se) continue;             /* section deleted */
        if (i == ki) { if (value) out_key(&o, key, value, eol); continue; }
        out_line(&o, &lines[i], eol);
        if (key && value && ki < 0 && i == last) out_key(&o, key, value, eol);
    }
    if (sh < 0) {
        if (o.len > 0) out_str(&o, eol);
        out_str(&o, "["); out_str(&o, section); out_str(&o, "]"); out_str(&o, eol);
        out_key(&o, key, value, eol);
    }
    free(lines);

    char tmp[PATH_MAX + 32];
    snprintf(tmp, sizeof tmp, "%s.tmp%d", path, (int)getpid());
    FILE *f = fopen(tmp, "wb");
    int ok = f != NULL;
    if (ok) { ok = fwrite(o.text, 1, o.len, f) == o.len; ok = (fclose(f) == 0) && ok; }
    if (ok) ok = rename(tmp, path) == 0;
    if (f && !ok) unlink(tmp);
    free(b.text); free(o.text);
    return ok ? 1 : 0;
}

EXPORT long WritePrivateProfileStringA(const char *s, const char *k, const char *v, const char *f)
{
    return WritePrivateProfileString(s, k, v, f);
}

/* ---------- CreateFile ---------- */

#define GENERIC_READ  0x80000000u
#define GENERIC_WRITE 0x40000000u
#define GENERIC_ALL   0x10000000u

/* A device name such as LPT1, "LPT1:", "\\.\COM2", PRN: the port's stand-in file name in out. */
static int device_file(const char *name, char *out)
{
    const char *n = name;
    if (strncmp(n, "\\\\.\\", 4) == 0 || strncmp(n, "//./", 4) == 0) n += 4;
    char dev[64];
    size_t len = strlen(n);
    if (len > 0 && n[len - 1] == ':') len--;
    if (len == 0 || len >= sizeof dev || memchr(n, '\\', len) || memchr(n, '/', len) || memchr(n, '.', len)) return 0;
    for (size_t i = 0; i < len; i++) dev[i] = (char)toupper((unsigned char)n[i]);
    dev[len] = 0;
    int known = strcmp(dev, "PRN") == 0 || strcmp(dev, "AUX") == 0 ||
                ((strncmp(dev, "LPT", 3) == 0 || strncmp(dev, "COM", 3) == 0) && len > 3 && isdigit((unsigned char)dev[3]));
    if (!known) return 0;
    char cwd[PATH_MAX];
    if (!getcwd(cwd, sizeof cwd)) strcpy(cwd, ".");
    snprintf(out, PATH_MAX, "%s/%s.txt", cwd, dev);
    return 1;
}

/* Mono embedding API, looked up in the running process. */
typedef void *(*p0)(void);
static void *mono_open(const char *path, int mode, int access, int share)
{
    void *(*get_corlib)(void) = (p0)dlsym(RTLD_DEFAULT, "mono_get_corlib");
    void *(*domain_get)(void) = (p0)dlsym(RTLD_DEFAULT, "mono_domain_get");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*desc_new)(const char *, int) = dlsym(RTLD_DEFAULT, "mono_method_desc_new");
    void *(*desc_search)(void *, void *) = dlsym(RTLD_DEFAULT, "mono_method_desc_search_in_class");
    void (*desc_free)(void *) = dlsym(RTLD_DEFAULT, "mono_method_desc_free");
    void *(*string_new)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_string_new");
    void *(*invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *(*unbox)(void *) = dlsym(RTLD_DEFAULT, "mono_object_unbox");
    if (!get_corlib || !domain_get || !class_from_name || !desc_new || !desc_search || !desc_free ||
        !string_new || !invoke || !unbox || !domain_get())
        return NULL; /* not inside Mono */
    void *klass = class_from_name(get_corlib(), "System.IO", "MonoIO");
    if (!klass) return NULL;
    void *desc = desc_new(":Open(string,System.IO.FileMode,System.IO.FileAccess,System.IO.FileShare,System.IO.FileOptions,System.IO.MonoIOError&)", 1);
    void *method = desc_search(desc, klass);
    desc_free(desc);
    if (!method) return NULL;
    int options = 0, error = 0;
    void *args[6] = { string_new(domain_get(), path), &mode, &access, &share, &options, &error };
    void *exc = NULL;
    void *res = invoke(method, NULL, args, &exc);
    if (exc || !res) return (void *)(intptr_t)-1;
    return (void *)*(intptr_t *)unbox(res);
}

EXPORT intptr_t CreateFile(const char *name, unsigned int access, unsigned int share, void *security,
                           unsigned int disposition, unsigned int flags, void *template_file)
{
    (void)security; (void)flags; (void)template_file;
    if (!name) return -1;
    char path[PATH_MAX];
    int device = device_file(name, path);
    if (!device) unix_path(name, path);
    /* FileAccess: Read 1, Write 2, ReadWrite 3 */
    int facc = ((access & (GENERIC_READ | GENERIC_ALL)) ? 1 : 0) | ((access & (GENERIC_WRITE | GENERIC_ALL)) ? 2 : 0);
    if (facc == 0) facc = 1;
    /* FileMode: CreateNew 1, Create 2, Open 3, OpenOrCreate 4, Truncate 5 — the same numbers as
       CREATE_NEW .. TRUNCATE_EXISTING. A port is always there: its file is made when missing. */
    int mode = device ? 4 : (int)disposition;
    if (mode < 1 || mode > 5) return -1;
    int fshare = device ? 3 : (int)(share & 7);

    void *h = mono_open(path, mode, facc, fshare);
    intptr_t fd;
    if (h == NULL) {
        static const int flag_of_mode[6] = { 0, O_CREAT | O_EXCL, O_CREAT | O_TRUNC, 0, O_CREAT, O_TRUNC };
        int of = (facc == 3 ? O_RDWR : facc == 2 ? O_WRONLY : O_RDONLY) | flag_of_mode[mode];
        fd = open(path, of, 0666);
    } else {
        fd = (intptr_t)h;
    }
    /* what is sent to a port follows what it got before */
    if (fd >= 0 && device) lseek((int)fd, 0, SEEK_END);
    return fd < 0 ? -1 : fd;
}

EXPORT intptr_t CreateFileA(const char *n, unsigned int a, unsigned int s, void *sec, unsigned int d, unsigned int f, void *t)
{
    return CreateFile(n, a, s, sec, d, f, t);
}

/* UTF-16 name (CharSet.Unicode callers). */
EXPORT intptr_t CreateFileW(const uint16_t *name, unsigned int a, unsigned int s, void *sec, unsigned int d, unsigned int f, void *t)
{
    if (!name) return -1;
    char u8[PATH_MAX];
    size_t n = 0;
    for (const uint16_t *p = name; *p && n < PATH_MAX - 4; p++) {
        uint32_t c = *p;
        if (c >= 0xD800 && c < 0xDC00 && p[1] >= 0xDC00 && p[1] < 0xE000) { c = 0x10000 + ((c - 0xD800) << 10) + (p[1] - 0xDC00); p++; }
        if (c < 0x80) u8[n++] = (char)c;
        else if (c < 0x800) { u8[n++] = (char)(0xC0 | (c >> 6)); u8[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { u8[n++] = (char)(0xE0 | (c >> 12)); u8[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); u8[n++] = (char)(0x80 | (c & 0x3F)); }
        else { u8[n++] = (char)(0xF0 | (c >> 18)); u8[n++] = (char)(0x80 | ((c >> 12) & 0x3F)); u8[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); u8[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    u8[n] = 0;
    return CreateFile(u8, a, s, sec, d, f, t);
}
