/* Stand-in for a serial port's modem lines, loaded with LD_PRELOAD. A pty refuses the modem-line
 * ioctls that mono's SerialPort makes when it opens a port ("Inappropriate ioctl for device");
 * this library answers those four from one set of lines kept in memory and hands every other
 * ioctl on to the C library. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    switch (request) {
    case TIOCMGET: *(int *) arg = lines; return 0;
    case TIOCMSET: lines = *(int *) arg; return 0;
    case TIOCMBIS: lines |= *(int *) arg; return 0;
    case TIOCMBIC: lines &= ~*(int *) arg; return 0;
    }
    static int (*next)(int, unsigned long, ...);
    if (!next) next = dlsym(RTLD_NEXT, "ioctl");
    return next(fd, request, arg);
}
