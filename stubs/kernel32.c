/* Stand-in for the two INI calls of Windows' kernel32 that database.cs imports,
   GetPrivateProfileString and WritePrivateProfileString, over a plain INI file of [section]
   and key=value lines. Backslashes in the path read as slashes. */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static FILE *openini(const char *file, const char *mode)
{
    char path[4096];
    snprintf(path, sizeof path, "%s", file);
    for (char *p = path; *p; p++)
        if (*p == '\\') *p = '/';
    return fopen(path, mode);
}

/* The section's name when the line is a [section] header, else NULL. */
static char *header(char *line, char *name, size_t max)
{
    char *end;
    line += strspn(line, " \t");
    if (*line != '[' || (end = strchr(line, ']')) == NULL) return NULL;
    snprintf(name, max, "%.*s", (int)(end - line - 1), line + 1);
    return name;
}

/* The value when the line is key=value for this key, else NULL. */
static char *value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    size_t len;
    line += strspn(line, " \t");
    if (eq == NULL) return NULL;
    for (len = eq - line; len > 0 && (line[len - 1] == ' ' || line[len - 1] == '\t'); len--);
    if (len != strlen(key) || strncasecmp(line, key, len) != 0) return NULL;
    eq[strcspn(eq, "\r\n")] = '\0';
    return eq + 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    char *line = NULL, *found = NULL, name[1024];
    size_t cap = 0;
    int in = 0;
    FILE *f = openini(file, "r");
    while (f != NULL && found == NULL && getline(&line, &cap, f) != -1) {
        if (header(line, name, sizeof name)) in = strcasecmp(name, section) == 0;
        else if (in) found = value(line, key);
    }
    snprintf(ret, size, "%s", found ? found : def);
    free(line);
    if (f != NULL) fclose(f);
    return (int)strlen(ret);
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *line = NULL, *text = NULL, name[1024];
    size_t cap = 0, len = 0;
    int in = 0, seen = 0, done = 0;
    FILE *out = open_memstream(&text, &len);
    FILE *f = openini(file, "r");
    while (f != NULL && getline(&line, &cap, f) != -1) {
        if (header(line, name, sizeof name)) {
            if (in && !done) done = fprintf(out, "%s=%s\n", key, val) > 0;
            in = strcasecmp(name, section) == 0;
            seen |= in;
        } else if (in && !done && value(line, key)) {
            done = fprintf(out, "%s=%s\n", key, val) > 0;
            continue;
        }
        fputs(line, out);
        if (line[strlen(line) - 1] != '\n') fputc('\n', out);
    }
    if (f != NULL) fclose(f);
    if (!done && !seen) fprintf(out, "[%s]\n", section);
    if (!done) fprintf(out, "%s=%s\n", key, val);
    fclose(out);
    free(line);
    f = openini(file, "w");
    if (f != NULL) {
        fputs(text, f);
        fclose(f);
    }
    free(text);
    return f != NULL;
}
