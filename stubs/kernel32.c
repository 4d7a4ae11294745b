/* Stand-in for the Windows API that INIFile (src/Class2.cs) calls: kernel32's
 * WritePrivateProfileString and GetPrivateProfileString, for systems that have no kernel32.
 * src/wps.csproj builds it into libkernel32.so beside wps.exe, where Mono's DllImport("kernel32")
 * finds it. It works on plain INI text files of "[section]" and "key=value" lines; names match
 * in any case, as on Windows, and a relative path is taken against the current directory. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Reads the whole file; a missing file reads as empty. */
static char *load(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    char *text;
    *size = 0;
    if (f) { fseek(f, 0, SEEK_END); *size = ftell(f); rewind(f); }
    text = malloc(*size + 1);
    if (f) { *size = fread(text, 1, *size, f); fclose(f); }
    text[*size] = 0;
    return text;
}

/* Cuts white space off both ends of s[0..*len). */
static const char *trim(const char *s, size_t *len)
{
    while (*len && isspace((unsigned char)*s)) { s++; (*len)--; }
    while (*len && isspace((unsigned char)s[*len - 1])) (*len)--;
    return s;
}

static int same(const char *s, size_t len, const char *name)
{
    s = trim(s, &len);
    return len == strlen(name) && strncasecmp(s, name, len) == 0;
}

/* Finds the line of key in [section]: sets *line to its start and *end past it and returns 1.
 * Else returns 0 with *end past the section's last line, or -1 when there is no such section. */
static int find(const char *text, const char *section, const char *key, long *line, long *end)
{
    const char *p = text;
    int in = 0;
    *end = -1;
    while (*p) {
        const char *eol = p + strcspn(p, "\n"), *next = *eol ? eol + 1 : eol;
        const char *eq = memchr(p, '=', eol - p), *q = p;
        while (q < eol && isspace((unsigned char)*q)) q++;
        if (*q == '[') {
            const char *close = memchr(q, ']', eol - q);
            if (in) break;
            in = close && same(q + 1, close - q - 1, section);
        } else if (in && eq && same(p, eq - p, key)) {
            *line = p - text;
            *end = next - text;
            return 1;
        }
        if (in && q < eol) *end = next - text;
        p = next;
    }
    return 0;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    long size, line, end, at, rest;
    char *text = load(path, &size);
    FILE *f;
    if (find(text, section, key, &line, &end)) { at = line; rest = end; }
    else at = rest = end < 0 ? size : end;
    f = fopen(path, "wb");
    if (f) {
        fwrite(text, 1, at, f);
        if (at > 0 && text[at - 1] != '\n') fputc('\n', f);
        if (end < 0) fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n%s", key, value, text + rest);
        fclose(f);
    }
    free(text);
    return f != NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buffer,
                            int size, const char *path)
{
    long length, line, end;
    char *text = load(path, &length);
    const char *value = def;
    size_t len = strlen(def);
    if (find(text, section, key, &line, &end)) {
        value = strchr(text + line, '=') + 1;
        len = text + end - value;
        value = trim(value, &len);
    }
    if (len > (size_t)size - 1) len = size - 1;
    memcpy(buffer, value, len);
    buffer[len] = 0;
    free(text);
    return (int)len;
}
