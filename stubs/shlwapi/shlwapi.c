/*
 * Stand-in for the one Windows shell call that the viewer makes, AssocIsDangerous from shlwapi.dll, which
 * Mono lacks. Built into libshlwapi.so beside the viewer, where Mono finds it for "shlwapi.dll".
 * Like the shell's call, it answers true (non-zero) for the extensions of files that run programs:
 * executables, installers, scripts and shortcuts.
 */
#include <stdint.h>
#include <string.h>

static const char *dangerous[] = {
    ".exe", ".com", ".bat", ".cmd", ".scr", ".pif", ".msi", ".msp", ".cpl", ".hta", ".jar", ".js", ".jse",
    ".vb", ".vbs", ".vbe", ".wsf", ".wsh", ".ws", ".ps1", ".psm1", ".reg", ".lnk", ".url", ".inf", ".sh",
    ".run", ".py", ".pl", 0
};

/* pszAssoc is the extension, dot included, in UTF-16 as Mono passes a CharSet.Unicode string. */
int AssocIsDangerous(const uint16_t *pszAssoc)
{
    char extension[16];
    size_t length = 0;
    if (!pszAssoc) return 0;
    for (; pszAssoc[length]; length++) {
        uint16_t c = pszAssoc[length];
        if (length + 1 >= sizeof extension || c > 127) return 0;
        extension[length] = (char)(c >= 'A' && c <= 'Z' ? c + ('a' - 'A') : c);
    }
    extension[length] = 0;
    for (const char **known = dangerous; *known; known++) {
        if (strcmp(extension, *known) == 0) return 1;
    }
    return 0;
}
