/*
 * Stand-in host shim, loaded into every process of the host by LD_PRELOAD. It gives
 * the programs two things of Windows that Mono lacks here.
 *
 * 1. Windows paths. Mono reads "C:\x\y" and "temp\x" as one relative file name
 *    (its MONO_IOMAP maps backslashes in absolute paths only). The file functions
 *    that Mono calls map a path with a drive letter C: to $SMART_HOST_DRIVE (the
 *    stand-in C: drive), the drive-less form that Process.Start hands on too, and
 *    backslashes to slashes.
 *
 * 2. Process names. Each managed program gets its own process name, as Windows does
 * (Process.GetProcessesByName("RALLALIA"), or the name of an installer that a program
 * waits for). Mono names a process after its binary (/proc/<pid>/exe) and starts a
 * managed .exe with its own binary, so every program would be "mono-sgen" or be named
 * after its parent. Loaded into every process of the host by LD_PRELOAD: in a mono
 * process whose binary is not named after its .exe, it re-executes the same command
 * line with a hard link of mono named after that .exe, in $SMART_HOST_BIN.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/stat.h>
#include <sys/statfs.h>
#include <sys/statvfs.h>
#include <sys/time.h>
#include <utime.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

__attribute__((constructor)) static void own_name(void)
{
    const char *bin = getenv("SMART_HOST_BIN");
    char self[PATH_MAX], mono[PATH_MAX], link_path[PATH_MAX], args[16384];
    ssize_t n = readlink("/proc/self/exe", self, sizeof self - 1);
    if (!bin || n <= 0)
        return;
    self[n] = 0;
    const char *self_name = strrchr(self, '/') + 1;
    if (strncmp(self_name, "mono", 4) != 0 && strncmp(self, bin, strlen(bin)) != 0)
        return;

    int fd = open("/proc/self/cmdline", O_RDONLY);
    if (fd < 0)
        return;
    n = read(fd, args, sizeof args - 1);
    close(fd);
    if (n <= 0)
        return;
    args[n] = 0;
    char *argv[256];
    int argc = 0;
    for (char *p = args; p < args + n && argc < 255; p += strlen(p) + 1)
        argv[argc++] = p;
    argv[argc] = NULL;

    char *exe = NULL;
    for (int i = 1; i < argc && !exe; i++) {
        size_t len = strlen(argv[i]);
        if (argv[i][0] != '-' && len > 4 && strcasecmp(argv[i] + len - 4, ".exe") == 0)
            exe = argv[i];
    }
    if (!exe)
        return;
    /* Mono takes a program's own name from the text after the last '/' of its .exe argument:
     * a program started as "C:\x\y.exe" gets it as "C:/x/y.exe". */
    int windows_path = 0;
    const char *exe_name = exe;
    for (char *p = exe; *p; p++) {
        if (*p == '\\') {
            *p = '/';
            windows_path = 1;
        }
        if (*p == '/')
            exe_name = p + 1;
    }
    if (strcmp(exe_name, self_name) == 0 && !windows_path)
        return;

    snprintf(mono, sizeof mono, "%s/.mono-sgen", bin);
    snprintf(link_path, sizeof link_path, "%s/%s", bin, exe_name);
    if (link(mono, link_path) != 0 && errno != EEXIST)
        return;
    execv(link_path, argv);
}

/* Process.Start hands on "C:\x\y" without its drive letter, as "/x/y": a path whose first
 * folder is not at the root but is on the stand-in drive is on that drive. */
static int driveless(const char *path, const char *drive)
{
    static int (*real_access)(const char *, int);
    char top[PATH_MAX];
    if (!real_access)
        real_access = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if (path[0] != '/' || path[1] == '/' || !path[1])
        return 0;
    size_t len = strcspn(path + 1, "/") + 1;
    snprintf(top, sizeof top, "%.*s", (int)len, path);
    if (real_access(top, F_OK) == 0)
        return 0;
    snprintf(top, sizeof top, "%s%.*s", drive, (int)len, path);
    return real_access(top, F_OK) == 0;
}

static const char *map(const char *path, char *buf)
{
    const char *drive = getenv("SMART_HOST_DRIVE");
    if (!path || !drive)
        return path;
    int has_drive = (path[0] == 'C' || path[0] == 'c') && path[1] == ':';
    int drive_less = !has_drive && driveless(path, drive);
    if (!has_drive && !drive_less && !strchr(path, '\\'))
        return path;
    size_t n = 0;
    if (has_drive || drive_less) {
        n = snprintf(buf, PATH_MAX, "%s", drive);
        path += has_drive ? 2 : 0;
    }
    for (; *path && n < PATH_MAX - 1; path++)
        buf[n++] = *path == '\\' ? '/' : *path;
    buf[n] = 0;
    return buf;
}

#define NEXT(name) static __typeof__(name) *next; if (!next) next = (__typeof__(name) *)dlsym(RTLD_NEXT, #name)
#define MAP1(ret, name, decl, ...) ret name decl { char b[PATH_MAX]; NEXT(name); return next(map(path, b), ##__VA_ARGS__); }
#define MAP2(name) int name(const char *from, const char *to) { char a[PATH_MAX], b[PATH_MAX]; NEXT(name); return next(map(from, a), map(to, b)); }

MAP1(int, access, (const char *path, int mode), mode)
MAP1(int, chdir, (const char *path))
MAP1(int, chmod, (const char *path, mode_t mode), mode)
MAP1(FILE *, fopen, (const char *path, const char *mode), mode)
MAP1(int, stat, (const char *path, struct stat *st), st)
MAP1(int, lstat, (const char *path, struct stat *st), st)
MAP1(int, mkdir, (const char *path, mode_t mode), mode)
MAP1(DIR *, opendir, (const char *path))
/* Mono names a process that it started itself after the full path of /proc/<pid>/exe (its
 * own link in $SMART_HOST_BIN): it gets the link's name alone, as other processes do. Its own
 * /proc/<pid>/exe stays whole: Mono starts managed programs with it. */
ssize_t readlink(const char *restrict path, char *restrict out, size_t size)
{
    char b[PATH_MAX];
    const char *bin = getenv("SMART_HOST_BIN");
    NEXT(readlink);
    ssize_t n = next(map(path, b), out, size);
    size_t len = bin ? strlen(bin) : 0;
    if (n > (ssize_t)len + 1 && strncmp(path, "/proc/", 6) == 0 && isdigit((unsigned char)path[6])
        && atoi(path + 6) != getpid() && strcmp(path + strlen(path) - 4, "/exe") == 0 && strncmp(out, bin, len) == 0 && out[len] == '/') {
        memmove(out, out + len + 1, n - len - 1);
        memset(out + n - len - 1, 0, len + 1);
        n -= len + 1;
    }
    return n;
}
MAP1(char *, realpath, (const char *restrict path, char *restrict out), out)
MAP1(int, remove, (const char *path))
MAP1(int, rmdir, (const char *path))
MAP1(int, unlink, (const char *path))
MAP1(int, statfs, (const char *path, struct statfs *st), st)
MAP1(int, statvfs, (const char *restrict path, struct statvfs *restrict st), st)
MAP1(int, utime, (const char *path, const struct utimbuf *times), times)
MAP1(int, utimes, (const char *path, const struct timeval times[2]), times)
MAP2(rename)
MAP2(link)
MAP2(symlink)

int execve(const char *path, char *const argv[], char *const envp[])
{
    char b[PATH_MAX];
    NEXT(execve);
    return next(map(path, b), argv, envp);
}

int open(const char *path, int flags, ...)
{
    char b[PATH_MAX];
    va_list ap;
    va_start(ap, flags);
    mode_t mode = (mode_t)va_arg(ap, int);
    va_end(ap);
    NEXT(open);
    return next(map(path, b), flags, mode);
}
