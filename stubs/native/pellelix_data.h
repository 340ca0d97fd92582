/* Shared by the native stand-ins: finds the product's data folder, reads its INI files (settings,
 * language, keys) and converts between the UTF-16 strings Mono passes and the UTF-8 files.
 * The data folder is $PELLELIX_DATA when set, else the "data" folder beside this library. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef uint16_t wchar16;

static void data_dir(char *out, size_t size)
{
    const char *env = getenv("PELLELIX_DATA");
    if (env && *env) {
        snprintf(out, size, "%s", env);
        return;
    }
    Dl_info info;
    out[0] = 0;
    if (dladdr((void *)data_dir, &info) && info.dli_fname) {
        snprintf(out, size, "%s", info.dli_fname);
        char *slash = strrchr(out, '/');
        if (slash) {
            snprintf(slash, size - (slash - out), "/data");
            return;
        }
    }
    snprintf(out, size, "data");
}

/* The folder this library was loaded from, for %APPDIR% in setting values. */
static void app_dir(char *out, size_t size)
{
    Dl_info info;
    snprintf(out, size, ".");
    if (dladdr((void *)app_dir, &info) && info.dli_fname) {
        snprintf(out, size, "%s", info.dli_fname);
        char *slash = strrchr(out, '/');
        if (slash) *slash = 0;
    }
}

static void data_path(char *out, size_t size, const char *name)
{
    char dir[1024];
    data_dir(dir, sizeof dir);
    snprintf(out, size, "%s/%s", dir, name);
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Looks key up in [section] of an INI file (section NULL: before any section). "\n" in a value
 * stands for a line break; a value in double quotes keeps its leading and trailing spaces.
 * Returns 1 and the value when found, 0 when the file or key is absent, -1 when the file cannot
 * be opened. */
static int ini_read(const char *path, const char *section, const char *key, char *value, size_t size)
{
    FILE *file = fopen(path, "r");
    if (!file) return -1;
    char line[8192];
    int in_section = section == NULL;
    int found = 0;
    while (!found && fgets(line, sizeof line, file)) {
        char *text = trim(line);
        if (*text == ';' || *text == '#' || *text == 0) continue;
        if (*text == '[') {
            char *close = strchr(text, ']');
            if (close) *close = 0;
            in_section = section && strcasecmp(text + 1, section) == 0;
            continue;
        }
        char *eq = strchr(text, '=');
        if (!in_section || !eq) continue;
        *eq = 0;
        if (strcasecmp(trim(text), key) != 0) continue;
        char *src = trim(eq + 1);
        size_t len = strlen(src);
        if (len >= 2 && src[0] == '"' && src[len - 1] == '"') { /* quotes keep outer spaces */
            src[len - 1] = 0;
            src++;
        }
        size_t n = 0;
        for (; *src && n + 1 < size; src++) {
            if (src[0] == '\\' && src[1] == 'n') { value[n++] = '\n'; src++; }
            else value[n++] = *src;
        }
        value[n] = 0;
        found = 1;
    }
    fclose(file);
    return found;
}

static void utf16_to_utf8(const wchar16 *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 4 < size; in++) {
        uint32_t c = *in;
        if (c >= 0xD800 && c < 0xDC00 && in[1] >= 0xDC00 && in[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (in[1] - 0xDC00);
            in++;
        }
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = 0xC0 | (c >> 6); out[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[n++] = 0xE0 | (c >> 12); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xF0 | (c >> 18); out[n++] = 0x80 | ((c >> 12) & 0x3F); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
}

/* Writes at most size - 1 UTF-16 units and a terminating 0; returns the units written. */
static size_t utf8_to_utf16(const char *in, wchar16 *out, size_t size)
{
    const unsigned char *s = (const unsigned char *)in;
    size_t n = 0;
    if (size == 0) return 0;
    while (*s && n + 1 < size) {
        uint32_t c = *s++;
        if (c >= 0xF0) { c = ((c & 0x07) << 18) | ((s[0] & 0x3F) << 12) | ((s[1] & 0x3F) << 6) | (s[2] & 0x3F); s += 3; }
        else if (c >= 0xE0) { c = ((c & 0x0F) << 12) | ((s[0] & 0x3F) << 6) | (s[1] & 0x3F); s += 2; }
        else if (c >= 0xC0) { c = ((c & 0x1F) << 6) | (s[0] & 0x3F); s += 1; }
        if (c >= 0x10000) {
            if (n + 2 >= size) break;
            c -= 0x10000;
            out[n++] = 0xD800 + (c >> 10);
            out[n++] = 0xDC00 + (c & 0x3FF);
        } else {
            out[n++] = (wchar16)c;
        }
    }
    out[n] = 0;
    return n;
}

/* The user's language code: LANGUAGE in Settings.ini, EN when unset. */
static void user_language(char *out, size_t size)
{
    char path[1100];
    data_path(path, sizeof path, "Settings.ini");
    if (ini_read(path, NULL, "LANGUAGE", out, size) != 1 || !*out) snprintf(out, size, "EN");
}

/* Looks a text up in Language/<code>.ini; an empty string when absent. */
static int language_text(const char *code, const char *section, const char *key, char *out, size_t size)
{
    char name[64], path[1100];
    snprintf(name, sizeof name, "Language/%s.ini", code);
    data_path(path, sizeof path, name);
    out[0] = 0;
    return ini_read(path, section, key, out, size);
}
