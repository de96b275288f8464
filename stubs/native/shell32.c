/* Stand-in for the Windows shell32 folder function the program calls through DllImport("shell32.dll"):
   SHGetSpecialFolderPath gives the common folders from the environment, as Windows does
   (CSIDL_COMMON_DOCUMENTS = %PUBLIC%/Documents, CSIDL_COMMON_APPDATA = %ProgramData%). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

int SHGetSpecialFolderPath(void *hwnd, char *path, int csidl, int create)
{
    const char *base;
    char buf[4096];
    if (path == NULL) return 0;
    switch (csidl) {
    case 0x05: /* CSIDL_PERSONAL: the user's documents (the home folder, as Mono's SpecialFolder.Personal) */
        base = getenv("HOME");
        snprintf(buf, sizeof buf, "%s", base ? base : "/");
        break;
    case 0x2e: /* CSIDL_COMMON_DOCUMENTS */
        base = getenv("PUBLIC");
        snprintf(buf, sizeof buf, "%s/Documents", base ? base : "/usr/share/Public");
        break;
    case 0x23: /* CSIDL_COMMON_APPDATA */
        base = getenv("ProgramData");
        snprintf(buf, sizeof buf, "%s", base ? base : "/usr/share");
        break;
    default:
        path[0] = 0;
        return 0;
    }
    if (create) mkdir(buf, 0755);
    strncpy(path, buf, 259);
    path[259] = 0;
    return 1;
}
