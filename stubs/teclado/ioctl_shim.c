/* STAND-IN for the keypad's serial line (part of stubs/teclado): an LD_PRELOAD shim for Mono's
 * SerialPort. A pty has no modem lines, so the kernel answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * with ENOTTY and Mono refuses to open it; this shim answers those calls with success (no lines
 * set) and passes every other ioctl through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
