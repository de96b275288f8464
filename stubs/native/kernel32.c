/* Stand-in for the Windows kernel32 profile (INI file) functions the program calls through DllImport("kernel32"):
   it really reads the INI file named by the caller. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdlib.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static int put(const char *v, char *ret, int size)
{
    int n;
    if (ret == NULL || size <= 0) return 0;
    n = (int)strlen(v);
    if (n > size - 1) n = size - 1;
    memcpy(ret, v, n);
    ret[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file);

/* Section names (section NULL) or the key names of [section], each ended by a NUL, the list by a second NUL. */
static int list_names(const char *section, char *ret, int size, const char *file)
{
    char line[4096];
    int n = 0, in_section = 0;
    FILE *f = fopen(file, "r");
    if (ret == NULL || size < 2) return 0;
    if (f != NULL) {
        while (fgets(line, sizeof line, f)) {
            char *s = trim(line), *name = NULL, *eq;
            int len;
            if (*s == ';' || *s == '#' || *s == 0) continue;
            if (*s == '[') {
                char *end = strchr(s, ']');
                if (end) *end = 0;
                s = trim(s + 1);
                if (section == NULL) name = s;
                else in_section = strcasecmp(s, section) == 0;
            } else if (section != NULL && in_section && (eq = strchr(s, '=')) != NULL) {
                *eq = 0;
                name = trim(s);
            }
            if (name == NULL) continue;
            len = (int)strlen(name);
            if (n + len + 2 > size) break;
            memcpy(ret + n, name, len + 1);
            n += len + 1;
        }
        fclose(f);
    }
    ret[n] = 0;
    return n;
}

/* Rewrites file: sets key=value in [section] (added if missing); a NULL value removes the key, a NULL key the section. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char line[4096], copy[4096], tmp[4352];
    int in_section = 0, found_section = 0, done = 0;
    FILE *in, *out;
    if (section == NULL || file == NULL) return 0;
    snprintf(tmp, sizeof tmp, "%s.tmp", file);
    if ((out = fopen(tmp, "w")) == NULL) return 0;
    in = fopen(file, "r");
    while (in != NULL && fgets(line, sizeof line, in)) {
        char *s, *eq;
        strncpy(copy, line, sizeof copy - 1);
        copy[sizeof copy - 1] = 0;
        s = trim(copy);
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (in_section && !done && key != NULL && value != NULL) { fprintf(out, "%s=%s\n", key, value); done = 1; }
            if (end) *end = 0;
            in_section = strcasecmp(trim(s + 1), section) == 0;
            if (in_section) found_section = 1;
            if (in_section && key == NULL) continue;
        } else if (in_section) {
            if (key == NULL) continue;
            if ((eq = strchr(s, '=')) != NULL) {
                *eq = 0;
                if (strcasecmp(trim(s), key) == 0) {
                    if (value != NULL && !done) fprintf(out, "%s=%s\n", key, value);
                    done = 1;
                    continue;
                }
            }
        }
        fputs(line, out);
        if (line[strlen(line) - 1] != '\n') fputc('\n', out);
    }
    if (in != NULL) fclose(in);
    if (!done && key != NULL && value != NULL) {
        if (!found_section) fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, value);
    }
    fclose(out);
    return rename(tmp, file) == 0;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
    char buf[64], *end;
    long v;
    if (GetPrivateProfileString(section, key, "", buf, sizeof buf, file) == 0) return def;
    v = strtol(buf, &end, 10);
    return end == buf ? 0 : (int)v;
}

/* A struct is kept as the hex of its bytes followed by the hex of their sum. */
int WritePrivateProfileStruct(const char *section, const char *key, const unsigned char *data, int size, const char *file)
{
    static const char hex[] = "0123456789ABCDEF";
    char buf[8194];
    unsigned sum = 0;
    int i;
    if (data == NULL) return WritePrivateProfileString(section, key, NULL, file);
    if (size < 0 || size > 4096) return 0;
    for (i = 0; i < size; i++) {
        sum += data[i];
        buf[2 * i] = hex[data[i] >> 4];
        buf[2 * i + 1] = hex[data[i] & 15];
    }
    buf[2 * size] = hex[(sum >> 4) & 15];
    buf[2 * size + 1] = hex[sum & 15];
    buf[2 * size + 2] = 0;
    return WritePrivateProfileString(section, key, buf, file);
}

int GetPrivateProfileStruct(const char *section, const char *key, unsigned char *data, int size, const char *file)
{
    char buf[8194];
    unsigned sum = 0, v;
    int i;
    if (data == NULL || size < 0 || size > 4096) return 0;
    if (GetPrivateProfileString(section, key, "", buf, sizeof buf, file) != 2 * size + 2) return 0;
    for (i = 0; i <= size; i++) {
        if (sscanf(buf + 2 * i, "%2x", &v) != 1) return 0;
        if (i < size) { data[i] = (unsigned char)v; sum += v; }
        else if ((sum & 255) != v) return 0;
    }
    return 1;
}

/* Value of key in [section] of file, or def when the file, section or key is missing. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char line[4096], cur[1024] = "";
    int in_section = 0;
    FILE *f;
    if (def == NULL) def = "";
    if ((section == NULL || key == NULL) && file != NULL)
        return list_names(section, ret, size, file);
    char path[4096];
    size_t i;
    if (section == NULL || key == NULL || file == NULL)
        return put(def, ret, size);
    /* Windows paths name folders with backslashes */
    for (i = 0; file[i] && i < sizeof path - 1; i++) path[i] = file[i] == '\\' ? '/' : file[i];
    path[i] = 0;
    if ((f = fopen(path, "r")) == NULL)
        return put(def, ret, size);
    while (fgets(line, sizeof line, f)) {
        char *s = trim(line), *eq;
        if (*s == ';' || *s == '#' || *s == 0) continue;
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (end) *end = 0;
            strncpy(cur, trim(s + 1), sizeof cur - 1);
            in_section = strcasecmp(cur, section) == 0;
            continue;
        }
        if (!in_section || (eq = strchr(s, '=')) == NULL) continue;
        *eq = 0;
        if (strcasecmp(trim(s), key) == 0) {
            char *v = trim(eq + 1);
            size_t n = strlen(v);
            if (n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0]) { v[n - 1] = 0; v++; }
            fclose(f);
            return put(v, ret, size);
        }
    }
    fclose(f);
    return put(def, ret, size);
}
