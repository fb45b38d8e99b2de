/*
 * Stand-in helper (not part of the program): an LD_PRELOAD library that lets Mono open a
 * pseudo-terminal as a serial port. Mono reads and sets the modem lines with TIOCMGET /
 * TIOCMSET, which a pseudo-terminal refuses with ENOTTY; only then this answers them from a
 * remembered value. Every other ioctl goes to the real one unchanged.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = 0;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret < 0 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = modem_lines;
            return 0;
        }
        if (request == TIOCMSET) {
            modem_lines = *(int *)arg;
            return 0;
        }
    }
    return ret;
}
