/*
 * Stand-in for the RS-232 modem control lines (DTR, RTS, CTS, DSR...) of a serial port, which a
 * pseudo-terminal does not have. Mono's SerialPort sets DTR and RTS through the modem-line
 * ioctls, so Open fails on a pty with "Inappropriate ioctl for device". Preloaded into the test
 * host (LD_PRELOAD), this lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed where the device
 * has no such lines (TIOCMGET then reads every line low), so that a pty can play the Dallas
 * reader. Every other ioctl goes to libc unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*libc_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!libc_ioctl)
        libc_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = libc_ioctl(fd, request, argument);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
