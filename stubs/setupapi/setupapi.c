/*
 * Stand-in for the Windows system libraries setupapi.dll and newdev.dll, for running
 * 002_DeviceInstaller under Mono (DeviceInstaller.dll.config maps both names to this library).
 * It has the four functions DeviceInstaller.cs declares, with the same parameters and charsets
 * (strings as char*, Mono's ANSI marshalling, except InstallHinfSection's UTF-16 command line).
 * The driver store is a folder: $SETUPAPI_DRIVER_STORE, else ~/.setupapi/DriverStore. A staged
 * .inf is copied there as oemN.inf (an identical one already there is reused, as Windows does),
 * and each call is logged in setupapi.log in that folder. No device is ever plugged in, so the
 * functions answer as Windows does then. Windows paths (backslashes) are taken as '/' paths.
 * Errors go to errno, which Mono hands to Marshal.GetLastWin32Error (SetLastError = true).
 * Build: gcc -shared -fPIC -o stubs/setupapi/libsetupapi.so stubs/setupapi/setupapi.c
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_WRONG_INF_STYLE 0xE0000100u
#define ERROR_SECTION_NOT_FOUND 0xE0000101u
#define ERROR_NO_SUCH_DEVINST 0xE000020Bu

static int done(int ok, unsigned int err)
{
    errno = (int)err;
    return ok;
}

static void store_dir(char *dir, size_t size)
{
    const char *env = getenv("SETUPAPI_DRIVER_STORE");
    if (env && *env)
        snprintf(dir, size, "%s", env);
    else
        snprintf(dir, size, "%s/.setupapi/DriverStore", getenv("HOME") ? getenv("HOME") : ".");
    for (char *p = dir + 1; *p; p++)
        if (*p == '/') { *p = 0; mkdir(dir, 0755); *p = '/'; }
    mkdir(dir, 0755);
}

static void store_log(const char *fmt, const char *a, const char *b, unsigned int err)
{
    char path[4096];
    store_dir(path, sizeof path - 16);
    strcat(path, "/setupapi.log");
    FILE *f = fopen(path, "a");
    if (!f) return;
    fprintf(f, fmt, a, b);
    fprintf(f, " (0x%08X)\n", err);
    fclose(f);
}

/* Reads a whole file, its Windows path turned into a local one; NULL when it cannot be read. */
static char *read_file(const char *winpath, long *len)
{
    char path[4096];
    snprintf(path, sizeof path, "%s", winpath);
    for (char *p = path; *p; p++)
        if (*p == '\\') *p = '/';
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    rewind(f);
    char *data = malloc(*len + 1);
    data[fread(data, 1, *len, f)] = 0;
    fclose(f);
    return data;
}

/* Whether the .inf text has a line "[section]" (section names are case-insensitive). */
static int has_section(const char *inf, const char *section)
{
    size_t n = strlen(section);
    for (const char *line = inf; line; line = strchr(line, '\n'))
    {
        while (*line == '\n' || *line == '\r' || *line == ' ' || *line == '\t') line++;
        if (*line == '[' && strncasecmp(line + 1, section, n) == 0 && line[1 + n] == ']')
            return 1;
    }
    return 0;
}

/* Stages an .inf in the store as oemN.inf, reusing an identical one; writes the name into published. */
static unsigned int stage(const char *source, char *published)
{
    long len, olen;
    char *inf = read_file(source, &len);
    if (!inf) return ERROR_FILE_NOT_FOUND;
    if (!has_section(inf, "Version")) { free(inf); return ERROR_WRONG_INF_STYLE; }
    char dir[4096], path[4200];
    store_dir(dir, sizeof dir);
    for (int i = 0;; i++)
    {
        sprintf(published, "oem%d.inf", i);
        snprintf(path, sizeof path, "%s/%s", dir, published);
        char *old = read_file(path, &olen);
        if (!old)
            break;
        int same = olen == len && memcmp(old, inf, len) == 0;
        free(old);
        if (same) { free(inf); return 0; }
    }
    FILE *f = fopen(path, "wb");
    fwrite(inf, 1, len, f);
    fclose(f);
    free(inf);
    return 0;
}

int SetupCopyOEMInf(const char *SourceInfFileName, const char *OEMSourceMediaLocation,
                    int OEMSourceMediaType, int CopyStyle, char *DestinationInfFileName,
                    int DestinationInfFileNameSize, int RequiredSize,
                    char *DestinationInfFileNameComponent)
{
    char published[32] = "";
    unsigned int err = stage(SourceInfFileName, published);
    store_log("SetupCopyOEMInf %s -> %s", SourceInfFileName, published, err);
    return done(err == 0, err);
}

int DiInstallDriver(void *hwndParent, const char *FullInfPath, uint32_t Flags, int NeedReboot)
{
    char published[32] = "";
    unsigned int err = stage(FullInfPath, published);
    store_log("DiInstallDriver %s -> %s", FullInfPath, published, err);
    return done(err == 0, err);
}

int UpdateDriverForPlugAndPlayDevices(void *hwndParent, const char *HardwareId,
                                      const char *FullInfPath, uint32_t InstallFlags,
                                      int bRebootRequired)
{
    long len;
    char *inf = read_file(FullInfPath, &len);
    unsigned int err = inf ? ERROR_NO_SUCH_DEVINST : ERROR_FILE_NOT_FOUND;
    free(inf);
    store_log("UpdateDriverForPlugAndPlayDevices %s %s: no device", HardwareId, FullInfPath, err);
    return done(0, err);
}

/* CmdLineBuffer is "<section> <flags> <inf path>", UTF-16 as Mono marshals LPWStr. */
void InstallHinfSection(void *hwnd, void *ModuleHandle, const uint16_t *CmdLineBuffer, int nCmdShow)
{
    char cmd[4096], section[256];
    size_t n = 0;
    for (; *CmdLineBuffer && n < sizeof cmd - 4; CmdLineBuffer++)
    {
        uint32_t c = *CmdLineBuffer;
        if (c >= 0xD800 && c < 0xDC00 && CmdLineBuffer[1] >= 0xDC00 && CmdLineBuffer[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++CmdLineBuffer - 0xDC00);
        if (c < 0x80) cmd[n++] = c;
        else if (c < 0x800) { cmd[n++] = 0xC0 | c >> 6; cmd[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { cmd[n++] = 0xE0 | c >> 12; cmd[n++] = 0x80 | (c >> 6 & 0x3F); cmd[n++] = 0x80 | (c & 0x3F); }
        else { cmd[n++] = 0xF0 | c >> 18; cmd[n++] = 0x80 | (c >> 12 & 0x3F); cmd[n++] = 0x80 | (c >> 6 & 0x3F); cmd[n++] = 0x80 | (c & 0x3F); }
    }
    cmd[n] = 0;
    int pathAt = 0;
    sscanf(cmd, "%255s %*d %n", section, &pathAt);
    long len;
    char *inf = pathAt ? read_file(cmd + pathAt, &len) : NULL;
    unsigned int err = !inf ? ERROR_FILE_NOT_FOUND : has_section(inf, section) ? 0 : ERROR_SECTION_NOT_FOUND;
    free(inf);
    store_log("InstallHinfSection %s: %s", cmd, err ? "not run" : "recorded", err);
    done(0, err);
}
