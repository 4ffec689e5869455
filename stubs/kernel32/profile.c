/*
 * Stand-in for the two INI functions of the Windows kernel32.dll that Pro.IO.Ini.IniFile calls
 * (GetPrivateProfileString, WritePrivateProfileString), so that Sage files (.mae, .imo) are read
 * and written under Mono. Pro.dll.config maps kernel32.dll to the library built from this file.
 * Sections and keys match without regard to case; values are trimmed.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LEN 1024
#define MAX_LINES 4096

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Returns 1 when line is "[section]" for the given name, 0 for another section, -1 otherwise. */
static int section_of(const char *line, const char *section)
{
    char copy[LINE_MAX_LEN], *t = copy, *close;
    strncpy(copy, line, sizeof(copy) - 1);
    copy[sizeof(copy) - 1] = '\0';
    t = trim(copy);
    if (*t != '[' || (close = strchr(t, ']')) == NULL) return -1;
    *close = '\0';
    return strcasecmp(trim(t + 1), section) == 0;
}

/* Returns the value when line is "key=value" for the given key, else NULL. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL) return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0) { *eq = '='; return NULL; }
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *out, int size, const char *file)
{
    char line[LINE_MAX_LEN];
    const char *found = def ? def : "";
    char value[LINE_MAX_LEN];
    int in = 0, s;
    FILE *f = fopen(file, "r");
    if (f != NULL)
    {
        while (fgets(line, sizeof(line), f) != NULL)
        {
            char *v;
            if ((s = section_of(line, app)) >= 0) { in = s; continue; }
            if (in && (v = value_of(line, key)) != NULL)
            {
                strncpy(value, v, sizeof(value) - 1);
                value[sizeof(value) - 1] = '\0';
                found = value;
                break;
            }
        }
        fclose(f);
    }
    if (size <= 0) return 0;
    strncpy(out, found, size - 1);
    out[size - 1] = '\0';
    return (int)strlen(out);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    static char lines[MAX_LINES][LINE_MAX_LEN];
    int count = 0, in = 0, s, i, done = 0, has_section = 0;
    FILE *f = fopen(file, "r");
    if (f != NULL)
    {
        while (count < MAX_LINES && fgets(lines[count], LINE_MAX_LEN, f) != NULL) count++;
        fclose(f);
    }
    if ((f = fopen(file, "w")) == NULL) return 0;
    for (i = 0; i < count; i++)
    {
        char copy[LINE_MAX_LEN];
        if ((s = section_of(lines[i], app)) >= 0)
        {
            if (in && !done) { fprintf(f, "%s=%s\n", key, value); done = 1; }
            in = s;
            has_section |= s;
        }
        else if (in && !done)
        {
            strcpy(copy, lines[i]);
            if (value_of(copy, key) != NULL) { fprintf(f, "%s=%s\n", key, value); done = 1; continue; }
        }
        fputs(lines[i], f);
        if (lines[i][strlen(lines[i]) - 1] != '\n') fputc('\n', f);
    }
    if (!done)
    {
        if (!has_section) fprintf(f, "[%s]\n", app);
        fprintf(f, "%s=%s\n", key, value);
    }
    fclose(f);
    return 1;
}
