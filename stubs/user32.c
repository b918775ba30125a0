/*
 * Stand-in for the Win32 calls that read the program's language module: user32's LoadStringW, and
 * LoadLibraryW (kernel32's on Windows) that opens the module. The language module is a UTF-8 text
 * file of lines "id=text" (Language/English.txt beside the program); other lines are skipped.
 * LoadLibraryW reads it into a string table and returns that table as the module handle: the host
 * stores it in DockableToolstripMain.hLang at start, as the native start set the resource handle.
 * Built by DockableDlg/DockableDlg.csproj into libuser32.so, copied next to every output that
 * references DockableDlg; Mono resolves [DllImport("user32.dll")] to it from any assembly beside it
 * (DockableDlg.dll.config maps the name as well). The host imports LoadLibraryW from "user32.dll".
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t WCHAR;

struct entry { unsigned id; int length; WCHAR *text; };
struct module { int count; struct entry *entries; };

/* Decodes UTF-8 into UTF-16 (out holds strlen(s) + 1 units); returns the length. */
static int utf8_to_utf16(const unsigned char *s, WCHAR *out)
{
    int n = 0;
    while (*s) {
        unsigned c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        for (; more && (*s & 0xC0) == 0x80; more--)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000) {
            c -= 0x10000;
            out[n++] = (WCHAR)(0xD800 | (c >> 10));
            c = 0xDC00 | (c & 0x3FF);
        }
        out[n++] = (WCHAR)c;
    }
    out[n] = 0;
    return n;
}

/* Encodes a UTF-16 path as UTF-8 for fopen. */
static char *utf16_to_utf8(const WCHAR *w)
{
    size_t len = 0;
    while (w[len])
        len++;
    char *s = malloc(len * 3 + 1), *p = s;
    for (size_t i = 0; i < len; i++) {
        unsigned c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | c >> 6);
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | c >> 12);
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | c >> 18);
            *p++ = (char)(0x80 | (c >> 12 & 0x3F));
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return s;
}

void *LoadLibraryW(const WCHAR *lpLibFileName)
{
    if (!lpLibFileName)
        return NULL;
    char *path = utf16_to_utf8(lpLibFileName);
    FILE *file = fopen(path, "r");
    free(path);
    if (!file)
        return NULL;
    struct module *module = calloc(1, sizeof *module);
    char line[4096];
    while (fgets(line, sizeof line, file)) {
        char *text;
        unsigned long id = strtoul(line, &text, 10);
        if (text == line || *text != '=')
            continue;
        text++;
        text[strcspn(text, "\r\n")] = 0;
        module->entries = realloc(module->entries, (module->count + 1) * sizeof *module->entries);
        struct entry *e = &module->entries[module->count++];
        e->id = (unsigned)id;
        e->text = malloc((strlen(text) + 1) * sizeof(WCHAR));
        e->length = utf8_to_utf16((const unsigned char *)text, e->text);
    }
    fclose(file);
    return module;
}

int LoadStringW(void *hInstance, unsigned uID, WCHAR *lpBuffer, int cchBufferMax)
{
    struct module *module = hInstance;
    if (!module || !lpBuffer)
        return 0;
    for (int i = 0; i < module->count; i++) {
        struct entry *e = &module->entries[i];
        if (e->id != uID)
            continue;
        if (cchBufferMax == 0) {
            /* Win32: the buffer receives a read-only pointer to the string. */
            *(const WCHAR **)lpBuffer = e->text;
            return e->length;
        }
        int n = e->length < cchBufferMax - 1 ? e->length : cchBufferMax - 1;
        memcpy(lpBuffer, e->text, n * sizeof(WCHAR));
        lpBuffer[n] = 0;
        return n;
    }
    return 0;
}
