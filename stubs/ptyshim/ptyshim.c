/* Test helper, not part of the card: LD_PRELOAD shim so Mono's SerialPort can open a pseudo-terminal.
   Real ioctl first; only if it fails with ENOTTY are the modem-line requests answered (0 lines / accepted). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY)
    {
        if (request == TIOCMGET)
        {
            if (arg)
                *(int *)arg = 0;
            errno = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        {
            errno = 0;
            return 0;
        }
    }
    return rc;
}
