/*
 * Stand-in, for Mono on Linux, for seven Windows functions that Program calls and this machine
 * lacks: GetPrivateProfileStringW and WritePrivateProfileStringW (kernel32.dll) over real INI
 * files, GetModuleHandleW (kernel32.dll) and LoadStringW (user32.dll) over a string table file
 * named by STUB_STRING_TABLE, and RegOpenKeyExW, RegQueryValueExW and RegCloseKey (advapi32.dll)
 * over a registry file named by STUB_REGISTRY. Only the forms in which Program calls them.
 * build.sh compiles it and points the DLL names at it; on Windows it is not used.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_MORE_DATA 234
#define HKEY_LOCAL_MACHINE 0x80000002u

/* ---- text helpers: UTF-16 in the calls, UTF-8 in the files ---- */

static char *to_utf8(const wchar16 *s)
{
    size_t n = 0, o = 0;
    char *out;
    if (!s) return NULL;
    while (s[n]) n++;
    out = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        }
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | c >> 6; out[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[o++] = 0xE0 | c >> 12; out[o++] = 0x80 | (c >> 6 & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
        else { out[o++] = 0xF0 | c >> 18; out[o++] = 0x80 | (c >> 12 & 0x3F); out[o++] = 0x80 | (c >> 6 & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
    }
    out[o] = 0;
    return out;
}

/* Decodes n bytes of UTF-8 into a new terminated UTF-16 string; *len gets its length. */
static wchar16 *to_utf16(const char *s, size_t n, size_t *len)
{
    wchar16 *out = malloc((n + 1) * sizeof(wchar16));
    size_t o = 0;
    for (size_t i = 0; i < n;) {
        unsigned char b = (unsigned char)s[i];
        uint32_t c;
        int extra = b >= 0xF0 ? 3 : b >= 0xE0 ? 2 : b >= 0xC0 ? 1 : 0;
        c = extra == 3 ? b & 0x07 : extra == 2 ? b & 0x0F : extra == 1 ? b & 0x1F : b;
        i++;
        for (int k = 0; k < extra && i < n; k++, i++) c = c << 6 | ((unsigned char)s[i] & 0x3F);
        if (c >= 0x10000) {
            c -= 0x10000;
            out[o++] = 0xD800 + (c >> 10);
            out[o++] = 0xDC00 + (c & 0x3FF);
        } else {
            out[o++] = (wchar16)c;
        }
    }
    out[o] = 0;
    if (len) *len = o;
    return out;
}

static int is_blank(char c)
{
    return c == ' ' || c == '\t' || c == '\r' || c == '\n';
}

/* Trims blanks in place around [*s, *e). */
static void trim(const char **s, const char **e)
{
    while (*s < *e && is_blank(**s)) (*s)++;
    while (*e > *s && is_blank((*e)[-1])) (*e)--;
}

/* Trims blanks in place around the terminated string s, and returns it. */
static char *trim_name(char *s)
{
    const char *b = s, *e;
    if (!s) return s;
    e = s + strlen(s);
    trim(&b, &e);
    memmove(s, b, e - b);
    s[e - b] = 0;
    return s;
}

/* Case-insensitive equality of [s, e) and the terminated string t. */
static int same_name(const char *s, const char *e, const char *t)
{
    size_t n = strlen(t);
    if ((size_t)(e - s) != n) return 0;
    for (size_t i = 0; i < n; i++) {
        char a = s[i], b = t[i];
        if (a >= 'A' && a <= 'Z') a += 32;
        if (b >= 'A' && b <= 'Z') b += 32;
        if (a != b) return 0;
    }
    return 1;
}

/* The whole file, terminated, without a UTF-8 byte order mark; NULL when it can't be read. */
static char *read_file(const char *path, size_t *size)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    char *data;
    long n;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(n + 1);
    n = (long)fread(data, 1, n, f);
    fclose(f);
    data[n] = 0;
    if (n >= 3 && memcmp(data, "\xEF\xBB\xBF", 3) == 0) {
        memmove(data, data + 3, n - 2);
        n -= 3;
    }
    *size = (size_t)n;
    return data;
}

/* If the line [s, e) is a section header, sets [*ns, *ne) to its name. */
static int section_header(const char *s, const char *e, const char **ns, const char **ne)
{
    trim(&s, &e);
    if (e - s < 2 || *s != '[' || e[-1] != ']') return 0;
    *ns = s + 1;
    *ne = e - 1;
    trim(ns, ne);
    return 1;
}

/* ---- INI files ---- */

/* Finds key in section of the text: its line [*ls, *le) and its value [*vs, *ve). When the key is
 * absent, *ls is where a new key line goes (after the section's last key), or NULL when the
 * section is absent. */
static int find_key(const char *text, size_t size, const char *section, const char *key,
                    const char **ls, const char **le, const char **vs, const char **ve)
{
    const char *end = text + size, *p = text, *ns, *ne;
    int in_section = 0;
    *ls = NULL;
    while (p < end) {
        const char *e = memchr(p, '\n', end - p);
        const char *next = e ? e + 1 : end;
        if (!e) e = end;
        if (section_header(p, e, &ns, &ne)) {
            if (in_section) return 0;
            in_section = same_name(ns, ne, section);
            if (in_section) *ls = next;
        } else if (in_section) {
            const char *eq = memchr(p, '=', e - p), *ks = p, *ke = eq;
            if (eq) {
                trim(&ks, &ke);
                if (same_name(ks, ke, key)) {
                    *ls = p;
                    *le = next;
                    *vs = eq + 1;
                    *ve = e;
                    trim(vs, ve);
                    return 1;
                }
            }
            if (eq || (trim(&ks, &e), ks < e)) *ls = next;
        }
        p = next;
    }
    return 0;
}

uint32_t GetPrivateProfileStringW(const wchar16 *app, const wchar16 *key, const wchar16 *dflt,
                                  wchar16 *ret, uint32_t size, const wchar16 *file)
{
    char *section = trim_name(to_utf8(app)), *name = trim_name(to_utf8(key)), *path = to_utf8(file), *text;
    const char *ls, *le, *vs, *ve;
    size_t fsize = 0, len = 0;
    wchar16 *value = NULL;
    text = read_file(path, &fsize);
    if (text && section && name && find_key(text, fsize, section, name, &ls, &le, &vs, &ve)) {
        value = to_utf16(vs, ve - vs, &len);
    } else {
        char *d = to_utf8(dflt);
        value = to_utf16(d ? d : "", d ? strlen(d) : 0, &len);
        free(d);
    }
    if (size == 0) {
        len = 0;
    } else {
        if (len > size - 1) len = size - 1;
        memcpy(ret, value, len * sizeof(wchar16));
        ret[len] = 0;
    }
    free(value); free(text); free(section); free(name); free(path);
    return (uint32_t)len;
}

int WritePrivateProfileStringW(const wchar16 *app, const wchar16 *key, const wchar16 *string,
                               const wchar16 *file)
{
    char *section = trim_name(to_utf8(app)), *name = trim_name(to_utf8(key));
    char *value = trim_name(to_utf8(string)), *path = to_utf8(file);
    const char *ls = NULL, *le, *vs, *ve;
    size_t size = 0;
    char *text = read_file(path, &size);
    FILE *f;
    int ok = 0;
    if (!text) text = calloc(1, 1);
    if (section && name && path) {
        int found = find_key(text, size, section, name, &ls, &le, &vs, &ve);
        if (!found && !value) {
            ok = 1;
        } else if ((f = fopen(path, "wb")) != NULL) {
            if (found) {
                fwrite(text, 1, ls - text, f);
                if (value) fprintf(f, "%s=%s\n", name, value);
                fputs(le, f);
            } else if (ls) {
                fwrite(text, 1, ls - text, f);
                if (ls > text && ls[-1] != '\n') fputc('\n', f);
                fprintf(f, "%s=%s\n", name, value);
                fputs(ls, f);
            } else {
                fputs(text, f);
                if (size && text[size - 1] != '\n') fputc('\n', f);
                fprintf(f, "[%s]\n%s=%s\n", section, name, value);
            }
            ok = fclose(f) == 0;
        }
    }
    free(text); free(section); free(name); free(value); free(path);
    return ok;
}

/* ---- string resources ---- */

static int program_module;

void *GetModuleHandleW(const wchar16 *name)
{
    return name ? NULL : &program_module;
}

/* A loaded table stays for the life of the process: LoadStringW hands out pointers into it. */
struct table {
    char *path;
    wchar16 *text;
    size_t size;
    struct table *next;
};
static struct table *tables;

int LoadStringW(void *module, uint32_t id, wchar16 *buffer, int max)
{
    const char *path = getenv("STUB_STRING_TABLE");
    struct table *t;
    if (module != &program_module || !path || max != 0) return 0;
    for (t = tables; t && strcmp(t->path, path) != 0; t = t->next) {}
    if (!t) {
        size_t size;
        char *text = read_file(path, &size);
        if (!text) return 0;
        t = malloc(sizeof *t);
        t->path = strdup(path);
        t->size = 0;
        t->text = to_utf16(text, size, &t->size);
        t->next = tables;
        tables = t;
        free(text);
    }
    /* Each line of the table is id=text. */
    for (wchar16 *p = t->text, *end = p + t->size; p < end;) {
        wchar16 *e = p, *eq = NULL;
        uint32_t n = 0;
        int digits = 0;
        while (e < end && *e != '\n') { if (!eq && *e == '=') eq = e; e++; }
        for (wchar16 *q = p; eq && q < eq; q++) {
            if (*q >= '0' && *q <= '9') { n = n * 10 + (*q - '0'); digits++; }
            else if (*q != ' ' && *q != '\t') { digits = 0; break; }
        }
        if (eq && digits && n == id) {
            wchar16 *ve = e;
            if (ve > eq + 1 && ve[-1] == '\r') ve--;
            *(wchar16 **)buffer = eq + 1;
            return (int)(ve - eq - 1);
        }
        p = e + 1;
    }
    return 0;
}

/* ---- registry ---- */

/* The registry file reads as an INI file: each [key] is a section, each "name"="value" a key. */

/* An open key is its full name, as the registry file writes it. */
int RegOpenKeyExW(void *root, const wchar16 *subkey, uint32_t options, uint32_t sam, void **result)
{
    char *sub = to_utf8(subkey), *text, *full;
    const char *ls, *le, *vs, *ve;
    size_t size;
    int status = ERROR_FILE_NOT_FOUND;
    (void)options; (void)sam;
    if ((uint32_t)(uintptr_t)root != HKEY_LOCAL_MACHINE || !sub) { free(sub); return status; }
    full = malloc(strlen(sub) + 20);
    sprintf(full, "HKEY_LOCAL_MACHINE\\%s", sub);
    text = read_file(getenv("STUB_REGISTRY"), &size);
    /* find_key sets ls whenever the section exists, whatever the key. */
    if (text && (find_key(text, size, full, "", &ls, &le, &vs, &ve) || ls)) {
        *result = full;
        full = NULL;
        status = 0;
    }
    free(full); free(text); free(sub);
    return status;
}

int RegQueryValueExW(void *key, const wchar16 *value_name, uint32_t *reserved, uint32_t *type,
                     uint8_t *data, uint32_t *cb)
{
    char *name = to_utf8(value_name), *quoted, *text;
    const char *ls, *le, *vs, *ve;
    size_t size;
    int status = ERROR_FILE_NOT_FOUND;
    (void)reserved;
    if (!name) return status;
    quoted = malloc(strlen(name) + 3);
    sprintf(quoted, "\"%s\"", name);
    text = read_file(getenv("STUB_REGISTRY"), &size);
    if (text && find_key(text, size, (const char *)key, quoted, &ls, &le, &vs, &ve)) {
        size_t len;
        wchar16 *value;
        uint32_t needed;
        if (ve - vs >= 2 && *vs == '"' && ve[-1] == '"') { vs++; ve--; }
        value = to_utf16(vs, ve - vs, &len);
        needed = (uint32_t)((len + 1) * sizeof(wchar16));
        if (type) *type = 1; /* REG_SZ */
        if (data && *cb < needed) {
            status = ERROR_MORE_DATA;
        } else {
            if (data) memcpy(data, value, needed);
            status = 0;
        }
        *cb = needed;
        free(value);
    }
    free(text); free(quoted); free(name);
    return status;
}

int RegCloseKey(void *key)
{
    free(key);
    return 0;
}
