/*
 * Stand-in for a real serial port's modem lines (part of the stand-in meter hardware).
 *
 * Mono's SerialPort.Open() sets DTR/RTS through TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC. A pseudo-terminal
 * (socat's stand-in for a USB serial port) answers those with ENOTTY, so Open() throws. Loaded with
 * LD_PRELOAD, this makes the four modem-line requests succeed when they fail with ENOTTY (TIOCMGET reports
 * no line set); every other ioctl goes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/device/libptyshim.so stubs/device/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        rc = 0;
    }
    return rc;
}
