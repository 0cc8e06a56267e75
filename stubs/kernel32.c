/*
 * Stand-in for Windows' kernel32: the three ini-file calls that src/IniFile.cs imports
 * (GetPrivateProfileString, WritePrivateProfileString, GetPrivateProfileSection), which
 * Mono does not have. They do the real work on the ini file. Section and key names match
 * without regard to case, as on Windows. Built as libkernel32.so beside MelteTia.exe.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* the file's lines, each without its line end; NULL where the file can't be read */
static char **read_lines(const char *fileName, int *count)
{
    FILE *f = fopen(fileName, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long len = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = malloc(len + 1);
    len = (long)fread(text, 1, len, f);
    text[len] = '\0';
    fclose(f);

    char **lines = malloc(sizeof(char *) * (len + 1));
    int n = 0;
    char *p = text;
    while (*p) {
        char *end = strchr(p, '\n');
        size_t l = end ? (size_t)(end - p) : strlen(p);
        size_t k = (l > 0 && p[l - 1] == '\r') ? l - 1 : l;
        lines[n] = malloc(k + 1);
        memcpy(lines[n], p, k);
        lines[n][k] = '\0';
        n++;
        p += end ? l + 1 : l;
    }
    free(text);
    *count = n;
    return lines;
}

static void free_lines(char **lines, int count)
{
    for (int i = 0; i < count; i++) free(lines[i]);
    free(lines);
}

/* the text from s to end with the white space at both sides cut off, written into out */
static void trimmed(const char *s, const char *end, char *out, size_t size)
{
    while (s < end && isspace((unsigned char)*s)) s++;
    while (end > s && isspace((unsigned char)end[-1])) end--;
    size_t l = (size_t)(end - s) < size - 1 ? (size_t)(end - s) : size - 1;
    memcpy(out, s, l);
    out[l] = '\0';
}

/* 1 where the line is "[section]", its name written into name */
static int section_of(const char *line, char *name, size_t size)
{
    while (isspace((unsigned char)*line)) line++;
    const char *close = strchr(line, ']');
    if (*line != '[' || !close) return 0;
    trimmed(line + 1, close, name, size);
    return 1;
}

/* 1 where the line is "key=value" of the given key, the value written into value */
static int key_of(const char *line, const char *key, char *value, size_t size)
{
    char name[1024];
    const char *eq = strchr(line, '=');
    if (!eq) return 0;
    trimmed(line, eq, name, sizeof name);
    if (strcasecmp(name, key) != 0) return 0;
    if (value) trimmed(eq + 1, eq + strlen(eq), value, size);
    return 1;
}

/* copies src into dst of size chars, cut where it does not fit; the count copied */
static int copy_out(char *dst, const char *src, int size)
{
    if (size <= 0) return 0;
    int l = (int)strlen(src);
    if (l > size - 1) l = size - 1;
    memcpy(dst, src, l);
    dst[l] = '\0';
    return l;
}

int GetPrivateProfileString(const char *section, const char *ident, const char *def, char *value, int size, const char *fileName)
{
    int count = 0;
    char **lines = read_lines(fileName, &count);
    char name[1024], found[4096];
    int inside = 0, hit = 0;
    for (int i = 0; lines && i < count && !hit; i++) {
        if (section_of(lines[i], name, sizeof name))
            inside = strcasecmp(name, section) == 0;
        else if (inside)
            hit = key_of(lines[i], ident, found, sizeof found);
    }
    if (lines) free_lines(lines, count);
    return copy_out(value, hit ? found : (def ? def : ""), size);
}

long long WritePrivateProfileString(const char *section, const char *ident, const char *value, const char *fileName)
{
    int count = 0;
    char **lines = read_lines(fileName, &count);
    FILE *f;
    char name[1024];
    int inside = 0, done = 0, last = -1;

    /* last: the last line of the section that is not blank, after which a new key goes */
    for (int i = 0; lines && i < count && !done; i++) {
        if (section_of(lines[i], name, sizeof name)) {
            if (inside) break;
            inside = strcasecmp(name, section) == 0;
            if (inside) last = i;
        } else if (inside) {
            if (key_of(lines[i], ident, NULL, 0)) { last = i; done = 1; }
            else if (lines[i][strspn(lines[i], " \t")] != '\0') last = i;
        }
    }

    f = fopen(fileName, "wb");
    if (!f) {
        if (lines) free_lines(lines, count);
        return 0;
    }
    for (int i = 0; i < count; i++) {
        if (!(done && i == last)) fprintf(f, "%s\n", lines[i]);
        if (i == last) fprintf(f, "%s=%s\n", ident, value);
    }
    if (last < 0) fprintf(f, "%s[%s]\n%s=%s\n", count > 0 ? "\n" : "", section, ident, value);
    fclose(f);
    if (lines) free_lines(lines, count);
    return 1;
}

int GetPrivateProfileSection(const char *section, unsigned char *buffer, int size, const char *fileName)
{
    int count = 0;
    char **lines = read_lines(fileName, &count);
    char name[1024], line[4096];
    int inside = 0, used = 0;
    for (int i = 0; lines && i < count; i++) {
        if (section_of(lines[i], name, sizeof name)) {
            inside = strcasecmp(name, section) == 0;
            continue;
        }
        trimmed(lines[i], lines[i] + strlen(lines[i]), line, sizeof line);
        if (!inside || line[0] == '\0' || line[0] == ';') continue;
        if (used + (int)strlen(line) + 2 > size) break;
        used += copy_out((char *)buffer + used, line, size - used) + 1;
    }
    if (lines) free_lines(lines, count);
    if (size >= 2) {
        if (used == 0) buffer[used++] = '\0';
        buffer[used] = '\0';
    }
    return used > 0 ? used - 1 : 0;
}
