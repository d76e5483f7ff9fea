/*
 * Stand-in for two Windows API functions of kernel32.dll, GetPrivateProfileString and
 * WritePrivateProfileString, so that refsnd's INI class runs under Mono.
 * src/refsnd.csproj builds it into libkernel32.so beside refsnd.dll, and refsnd.dll.config
 * maps kernel32.dll to it. Strings are UTF-8; the INI file is read and written whole.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct
{
    char **items;
    long count;
} Lines;

static Lines read_lines(const char *path)
{
    Lines lines = { NULL, 0 };
    FILE *f = fopen(path, "rb");
    char *line = NULL;
    size_t cap = 0;
    ssize_t n;

    if (f == NULL)
        return lines;
    while ((n = getline(&line, &cap, f)) != -1)
    {
        if (n > 0 && line[n - 1] == '\n')
            line[n - 1] = '\0';
        lines.items = realloc(lines.items, (lines.count + 1) * sizeof(char *));
        lines.items[lines.count++] = strdup(line);
    }
    free(line);
    fclose(f);
    return lines;
}

static long write_lines(const Lines *lines, const char *path)
{
    FILE *f = fopen(path, "wb");
    long i;

    if (f == NULL)
        return 0;
    for (i = 0; i < lines->count; i++)
        fprintf(f, "%s\n", lines->items[i]);
    return fclose(f) == 0;
}

static void free_lines(Lines *lines)
{
    long i;

    for (i = 0; i < lines->count; i++)
        free(lines->items[i]);
    free(lines->items);
}

static void insert_line(Lines *lines, long at, char *line)
{
    lines->items = realloc(lines->items, (lines->count + 1) * sizeof(char *));
    memmove(lines->items + at + 1, lines->items + at, (lines->count - at) * sizeof(char *));
    lines->items[at] = line;
    lines->count++;
}

static void remove_lines(Lines *lines, long from, long to)
{
    long i;

    for (i = from; i < to; i++)
        free(lines->items[i]);
    memmove(lines->items + from, lines->items + to, (lines->count - to) * sizeof(char *));
    lines->count -= to - from;
}

static char *join(const char *a, const char *b, const char *c)
{
    char *s = malloc(strlen(a) + strlen(b) + strlen(c) + 1);

    sprintf(s, "%s%s%s", a, b, c);
    return s;
}

static void trim(const char **s, size_t *len)
{
    while (*len > 0 && isspace((unsigned char)**s))
    {
        (*s)++;
        (*len)--;
    }
    while (*len > 0 && isspace((unsigned char)(*s)[*len - 1]))
        (*len)--;
}

/* Whether s[0..len), without its surrounding spaces, is name, regardless of case. */
static int same_name(const char *s, size_t len, const char *name)
{
    trim(&s, &len);
    return strlen(name) == len && strncasecmp(s, name, len) == 0;
}

static int is_section(const char *line)
{
    size_t len = strlen(line);

    trim(&line, &len);
    return len >= 2 && line[0] == '[' && line[len - 1] == ']';
}

/* The index of the [section] line, or -1. */
static long find_section(const Lines *lines, const char *section)
{
    long i;

    for (i = 0; i < lines->count; i++)
    {
        const char *s = lines->items[i];
        size_t len = strlen(s);

        trim(&s, &len);
        if (is_section(s) && same_name(s + 1, len - 2, section))
            return i;
    }
    return -1;
}

/* The index after the last line of the section that starts at start. */
static long section_end(const Lines *lines, long start)
{
    long i;

    for (i = start + 1; i < lines->count; i++)
        if (is_section(lines->items[i]))
            return i;
    return lines->count;
}

/* The index of the key=value line among lines from..to-1, or -1. */
static long find_key(const Lines *lines, long from, long to, const char *key)
{
    long i;

    for (i = from; i < to; i++)
    {
        const char *equals = strchr(lines->items[i], '=');

        if (equals != NULL && same_name(lines->items[i], equals - lines->items[i], key))
            return i;
    }
    return -1;
}

int GetPrivateProfileString(
    const char *section, const char *key, const char *def, char *retVal, int size, const char *filePath)
{
    Lines lines = read_lines(filePath);
    const char *value = def != NULL ? def : "";
    size_t len = strlen(value);
    long start = section != NULL && key != NULL ? find_section(&lines, section) : -1;

    if (start >= 0)
    {
        long at = find_key(&lines, start + 1, section_end(&lines, start), key);

        if (at >= 0)
        {
            value = strchr(lines.items[at], '=') + 1;
            len = strlen(value);
            trim(&value, &len);
        }
    }
    if (len > (size_t)size - 1)
    {
        len = size - 1;
        /* Cut at a character, not inside one. */
        while (len > 0 && (value[len] & 0xC0) == 0x80)
            len--;
    }
    memcpy(retVal, value, len);
    retVal[len] = '\0';
    free_lines(&lines);
    return (int)len;
}

/* A NULL key deletes the whole section, a NULL val deletes the key. Non-zero on success. */
long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    Lines lines;
    long start, end, at, ok;

    if (section == NULL)
        return 0;
    lines = read_lines(filePath);
    start = find_section(&lines, section);
    end = start >= 0 ? section_end(&lines, start) : lines.count;
    if (key == NULL)
    {
        if (start >= 0)
            remove_lines(&lines, start, end);
    }
    else
    {
        at = start >= 0 ? find_key(&lines, start + 1, end, key) : -1;
        if (val == NULL)
        {
            if (at >= 0)
                remove_lines(&lines, at, at + 1);
        }
        else if (at >= 0)
        {
            free(lines.items[at]);
            lines.items[at] = join(key, "=", val);
        }
        else
        {
            if (start < 0)
            {
                insert_line(&lines, lines.count, join("[", section, "]"));
                start = lines.count - 1;
                end = lines.count;
            }
            /* After the section's last entry, before the blank lines that end it. */
            while (end > start + 1 && lines.items[end - 1][strspn(lines.items[end - 1], " \t\r")] == '\0')
                end--;
            insert_line(&lines, end, join(key, "=", val));
        }
    }
    ok = write_lines(&lines, filePath);
    free_lines(&lines);
    return ok;
}
