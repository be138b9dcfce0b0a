/*
 * kernel32.c: a stand-in for the four ini-file functions of KERNEL32.DLL that
 * MyLibrary.IniFile imports, which have no Linux build. The MyLibrary build compiles it
 * with gcc into libkernel32.so, and MyLibrary.dll.config (a Mono dllmap) maps KERNEL32.DLL
 * to it. It reads and writes the ini file for real: names match without regard to case,
 * and '\' in the file path is read as '/'.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct {
    char **line;
    int count;
} Ini;

static char *unix_path(const char *file)
{
    char *path = strdup(file), *c;
    for (c = path; *c; c++)
        if (*c == '\\') *c = '/';
    return path;
}

static void load(Ini *ini, const char *file)
{
    char buf[4096], *path = unix_path(file);
    FILE *f = fopen(path, "r");

    ini->line = NULL;
    ini->count = 0;
    free(path);
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
        ini->line[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static int save(Ini *ini, const char *file)
{
    int i;
    char *path = unix_path(file);
    FILE *f = fopen(path, "w");

    free(path);
    if (!f) return 0;
    for (i = 0; i < ini->count; i++)
        fprintf(f, "%s\r\n", ini->line[i]);
    return fclose(f) == 0;
}

static void release(Ini *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->line[i]);
    free(ini->line);
}

static void insert(Ini *ini, int at, char *text)
{
    ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
    memmove(ini->line + at + 1, ini->line + at, (ini->count - at) * sizeof(char *));
    ini->line[at] = text;
    ini->count++;
}

static void erase(Ini *ini, int from, int to)
{
    int i;
    for (i = from; i < to; i++) free(ini->line[i]);
    memmove(ini->line + from, ini->line + to, (ini->count - to) * sizeof(char *));
    ini->count -= to - from;
}

/* Trims the span [*b, *b + *n) of white space at both ends. */
static void trim(const char **b, size_t *n)
{
    while (*n && isspace((unsigned char)**b)) { (*b)++; (*n)--; }
    while (*n && isspace((unsigned char)(*b)[*n - 1])) (*n)--;
}

/* The section name of a "[name]" line, or NULL for any other line. */
static const char *section_name(const char *line, size_t *n)
{
    const char *b = line;
    size_t len = strlen(line);
    trim(&b, &len);
    if (len < 2 || b[0] != '[' || b[len - 1] != ']') return NULL;
    b++;
    *n = len - 2;
    trim(&b, n);
    return b;
}

/* The key of a "key=value" line, or NULL for any other line. */
static const char *key_name(const char *line, size_t *n)
{
    const char *b = line, *eq = strchr(line, '=');
    if (!eq || line[0] == ';') return NULL;
    *n = eq - line;
    trim(&b, n);
    return b;
}

static int same(const char *b, size_t n, const char *name)
{
    return strlen(name) == n && strncasecmp(b, name, n) == 0;
}

static int find_section(Ini *ini, const char *app)
{
    int i;
    size_t n;
    const char *b;
    for (i = 0; i < ini->count; i++)
        if ((b = section_name(ini->line[i], &n)) && same(b, n, app)) return i;
    return -1;
}

static int section_end(Ini *ini, int start)
{
    int i;
    size_t n;
    for (i = start + 1; i < ini->count; i++)
        if (section_name(ini->line[i], &n)) break;
    return i;
}

static int find_key(Ini *ini, int start, int end, const char *key)
{
    int i;
    size_t n;
    const char *b;
    for (i = start + 1; i < end; i++)
        if ((b = key_name(ini->line[i], &n)) && same(b, n, key)) return i;
    return -1;
}

/*
 * With a section and a key: the value, or the default when it is missing. With a null
 * section: the section names; with a null key: the section's key names. A list holds each
 * name closed by '\0', then one more '\0', and the count returned leaves out that last one.
 */
unsigned int GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                      char *buf, unsigned int size, const char *file)
{
    Ini ini;
    int i, s, e, k;
    size_t n;
    unsigned int len = 0;
    const char *b;

    if (!buf || size == 0) return 0;
    load(&ini, file);
    s = app ? find_section(&ini, app) : -1;
    e = s >= 0 ? section_end(&ini, s) : ini.count;
    if (!app || !key) {
        for (i = app ? s + 1 : 0; (s >= 0 || !app) && i < e; i++) {
            b = app ? key_name(ini.line[i], &n) : section_name(ini.line[i], &n);
            if (!b || len + n + 2 > size) continue;
            memcpy(buf + len, b, n);
            len += n;
            buf[len++] = 0;
        }
        buf[len] = 0;
        if (len == 0 && size > 1) buf[1] = 0;
    } else {
        k = s >= 0 ? find_key(&ini, s, e, key) : -1;
        b = k >= 0 ? strchr(ini.line[k], '=') + 1 : (def ? def : "");
        n = strlen(b);
        trim(&b, &n);
        len = n < size ? n : size - 1;
        memcpy(buf, b, len);
        buf[len] = 0;
    }
    release(&ini);
    return len;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *buf, unsigned int size, const char *file)
{
    return GetPrivateProfileStringA(app, key, def, buf, size, file);
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char buf[64];
    if (GetPrivateProfileStringA(app, key, "", buf, sizeof buf, file) == 0) return (unsigned int)def;
    return (unsigned int)strtol(buf, NULL, 10);
}

/*
 * Writes key=value, creating the file, section or key as needed. A null value deletes the
 * key, and a null key deletes the whole section. Returns nonzero on success.
 */
unsigned int WritePrivateProfileString(const char *app, const char *key, const char *str,
                                       const char *file)
{
    Ini ini;
    int s, e, k, ok;
    char *text;

    if (!app) return 0;
    load(&ini, file);
    s = find_section(&ini, app);
    e = s >= 0 ? section_end(&ini, s) : ini.count;
    k = (s >= 0 && key) ? find_key(&ini, s, e, key) : -1;
    if (!key) {
        if (s >= 0) erase(&ini, s, e);
    } else if (!str) {
        if (k >= 0) erase(&ini, k, k + 1);
    } else {
        text = malloc(strlen(key) + strlen(str) + 2);
        sprintf(text, "%s=%s", key, str);
        if (k >= 0) {
            free(ini.line[k]);
            ini.line[k] = text;
        } else {
            if (s < 0) {
                char *head = malloc(strlen(app) + 3);
                sprintf(head, "[%s]", app);
                insert(&ini, ini.count, head);
                s = ini.count - 1;
                e = ini.count;
            }
            while (e > s + 1 && ini.line[e - 1][0] == 0) e--;
            insert(&ini, e, text);
        }
    }
    ok = save(&ini, file);
    release(&ini);
    return ok;
}
