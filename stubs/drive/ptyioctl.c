/*
 * Stand-in support for the servo drive (stubs/drive): an LD_PRELOAD library for the program's side
 * of the pseudo-terminal that stands in for the drive's serial port.
 * A pseudo-terminal refuses the modem-control ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), so
 * Mono's SerialPort.Open fails on it. When the real call fails with ENOTTY or EINVAL, these four
 * are answered from a modem-line word kept here; every other call goes through unchanged.
 * Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) && arg) {
        int *bits = (int *)arg;
        switch (request) {
        case TIOCMGET: *bits = modem_lines; return 0;
        case TIOCMSET: modem_lines = *bits; return 0;
        case TIOCMBIS: modem_lines |= *bits; return 0;
        case TIOCMBIC: modem_lines &= ~*bits; return 0;
        }
    }
    return r;
}
