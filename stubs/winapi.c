/*
 * Stand-in for the Windows functions that Form1 calls and that Linux lacks:
 * GetPrivateProfileStringW and WritePrivateProfileStringW of KERNEL32.DLL, and CommandLineToArgvW
 * of shell32.dll. Mono maps both DLL names to this library (dllmap in StalkerGo.exe.config).
 * Strings come and go as UTF-16; the ini file is UTF-8 text, and a backslash in its name stands
 * for a path separator.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t wchar16;

/* Converts n bytes from one encoding to the other, as far as room bytes hold; returns the bytes written. */
static size_t convert(const char *to, const char *from, const void *in, size_t n, void *out, size_t room)
{
    iconv_t cd = iconv_open(to, from);
    char *i = (char *)in, *o = out;
    iconv(cd, &i, &n, &o, &room);
    iconv_close(cd);
    return o - (char *)out;
}

/* UTF-16 to a new UTF-8 string, or NULL for NULL. */
static char *to_utf8(const wchar16 *s)
{
    size_t n = 0;
    char *out;
    if (!s) return NULL;
    while (s[n]) n++;
    out = malloc(n * 3 + 1);
    out[convert("UTF-8", "UTF-16LE", s, n * 2, out, n * 3)] = 0;
    return out;
}

/* Appends UTF-8 s and its NUL to buf as UTF-16, as far as size allows; returns the next free place. */
static int put(wchar16 *buf, int size, int pos, const char *s)
{
    if (pos >= size) return pos;
    pos += convert("UTF-16LE", "UTF-8", s, strlen(s), buf + pos, (size - 1 - pos) * 2) / 2;
    buf[pos] = 0;
    return pos + 1;
}

static char *file_name(const wchar16 *name)
{
    char *path = to_utf8(name), *p;
    for (p = path; *p; p++)
        if (*p == '\\') *p = '/';
    return path;
}

/* The file's lines without their ends, all in one block; *count is 0 when the file can't be read. */
static char **read_lines(const char *path, int *count)
{
    FILE *f = fopen(path, "rb");
    char **lines, *text, *p, *end;
    long size;
    *count = 0;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    text = malloc(size + 1);
    size = fread(text, 1, size, f);
    text[size] = 0;
    fclose(f);
    lines = malloc(sizeof(char *) * (size + 1));
    for (p = text; *p; p = end) {
        end = p + strcspn(p, "\n");
        if (*end) *end++ = 0;
        if (*p && p[strlen(p) - 1] == '\r') p[strlen(p) - 1] = 0;
        lines[(*count)++] = p;
    }
    if (*count == 0) free(text);
    return lines;
}

static void free_lines(char **lines, int count)
{
    if (count) free(lines[0]);
    free(lines);
}

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t')) *--e = 0;
    return s;
}

/* Reads a copy of an ini line: 1 for "[name]", 2 for "name=value", else 0. */
static int parse(char *copy, char **name, char **value)
{
    char *s = trim(copy), *e;
    if (*s == '[' && (e = strchr(s, ']'))) { *e = 0; *name = trim(s + 1); return 1; }
    if ((e = strchr(s, '='))) { *e = 0; *name = trim(s); *value = trim(e + 1); return 2; }
    return 0;
}

int GetPrivateProfileStringW(const wchar16 *lpAppName, const wchar16 *lpKeyName, const wchar16 *lpDefault,
                             wchar16 *lpReturnedString, int nSize, const wchar16 *lpFileName)
{
    char *path = file_name(lpFileName), *section = to_utf8(lpAppName), *key = to_utf8(lpKeyName);
    char *def = to_utf8(lpDefault), *found = NULL, *copy, *name, *value;
    int count, i, kind, pos = 0, in_section = 0;
    char **lines = read_lines(path, &count);

    for (i = 0; i < count; i++) {
        copy = strdup(lines[i]);
        kind = parse(copy, &name, &value);
        if (kind == 1) {
            in_section = section && strcasecmp(name, section) == 0;
            if (!section) pos = put(lpReturnedString, nSize - 1, pos, name);
        } else if (kind == 2 && in_section) {
            if (!key) pos = put(lpReturnedString, nSize - 1, pos, name);
            else if (!found && strcasecmp(name, key) == 0) found = strdup(value);
        }
        free(copy);
    }
    if (section && key)
        pos = put(lpReturnedString, nSize, 0, found ? found : def ? def : "") - 1;
    else
        lpReturnedString[pos] = 0; /* the NUL that closes the list */

    free(found); free_lines(lines, count);
    free(path); free(section); free(key); free(def);
    return pos;
}

int WritePrivateProfileStringW(const wchar16 *lpAppName, const wchar16 *lpKeyName, const wchar16 *lpString,
                               const wchar16 *lpFileName)
{
    char *path = file_name(lpFileName), *section = to_utf8(lpAppName), *key = to_utf8(lpKeyName);
    char *value = to_utf8(lpString), *copy, *name, *old;
    int count, i, kind, in_section = 0, section_end = -1, key_line = -1;
    char **lines = read_lines(path, &count);
    FILE *f;

    for (i = 0; i < count && key_line < 0; i++) {
        copy = strdup(lines[i]);
        kind = parse(copy, &name, &old);
        if (kind == 1) in_section = strcasecmp(name, section) == 0;
        if (in_section && kind != 0) section_end = i + 1;
        if (in_section && kind == 2 && strcasecmp(name, key) == 0) key_line = i;
        free(copy);
    }
    f = fopen(path, "wb");
    if (f) {
        for (i = 0; i < count; i++) {
            if (i == key_line) fprintf(f, "%s=%s\n", key, value); else fprintf(f, "%s\n", lines[i]);
            if (key_line < 0 && i == section_end - 1) fprintf(f, "%s=%s\n", key, value);
        }
        if (section_end < 0) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
        fclose(f);
    }
    free_lines(lines, count);
    free(path); free(section); free(key); free(value);
    return f != NULL;
}

/* Splits a command line with the Windows rules into one malloc'd block: the pointers, then the strings. */
wchar16 **CommandLineToArgvW(const wchar16 *lpCmdLine, int *pNumArgs)
{
    size_t len = 0;
    const wchar16 *p = lpCmdLine;
    wchar16 **argv, *out;
    int argc = 0, quoted, slashes, k;
    while (lpCmdLine[len]) len++;
    argv = malloc((len + 2) * sizeof(wchar16 *) + (2 * len + 2) * sizeof(wchar16));
    out = (wchar16 *)(argv + len + 2);

    while (*p == ' ' || *p == '\t') p++;
    while (*p) {
        argv[argc++] = out;
        quoted = 0;
        while (*p && (quoted || (*p != ' ' && *p != '\t'))) {
            if (*p == '\\') {
                for (slashes = 0; *p == '\\'; p++) slashes++;
                for (k = 0; k < (*p == '"' ? slashes / 2 : slashes); k++) *out++ = '\\';
                if (*p == '"' && slashes % 2) *out++ = *p++;
            } else if (*p == '"') {
                quoted = !quoted;
                p++;
            } else {
                *out++ = *p++;
            }
        }
        *out++ = 0;
        while (*p == ' ' || *p == '\t') p++;
    }
    argv[argc] = NULL;
    *pNumArgs = argc;
    return argv;
}
