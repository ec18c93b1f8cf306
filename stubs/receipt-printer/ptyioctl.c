/*
 * Part of the receipt-printer stand-in (see start.sh): an LD_PRELOAD library for the program's
 * own process. Mono's SerialPort.Open sets RTS and DTR through the modem-control ioctls TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC, which a pseudo-terminal refuses with ENOTTY. On a pty these four
 * succeed here instead, TIOCMGET reporting no lines set; every other call goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && ttyname(fd) != NULL
        && strncmp(ttyname(fd), "/dev/pts/", 9) == 0
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
