/*
 * Stand-in for the modem-control lines of the instrument's USB serial bridge. The instrument
 * stand-in serves the editor on a pseudo-terminal, which has no such lines, so Mono's
 * SerialPort.Open fails there at TIOCMSET ("Inappropriate ioctl for device"). Preloaded into the
 * editor (LD_PRELOAD), this answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC on a terminal that
 * lacks them as the bridge's driver would: it keeps the lines set for each descriptor and
 * reports the instrument's side (CTS, DSR, CD) as present.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 4096

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY && fd >= 0 && fd < MAX_FD && isatty(fd)) {
        int *bits = arg;
        switch (request) {
        case TIOCMGET:
            *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            return 0;
        case TIOCMSET:
            lines[fd] = *bits;
            return 0;
        case TIOCMBIS:
            lines[fd] |= *bits;
            return 0;
        case TIOCMBIC:
            lines[fd] &= ~*bits;
            return 0;
        }
        errno = ENOTTY;
    }
    return ret;
}
