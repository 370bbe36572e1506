/*
 * Stand-in for the serial cable's modem lines, at the program's end of the temperature sensor
 * stand-in (sensor.py). The sensor is played on a pseudo-terminal, which has no modem lines:
 * Mono's SerialPort sets DTR and RTS when it opens a port, and that ioctl fails there with ENOTTY.
 * Preloaded into the program (LD_PRELOAD), this keeps such a terminal's lines itself, so the port
 * opens as a real one does. Other ioctls, and those of real serial ports, go through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = next(fd, request, arg);
    if (r == -1 && errno == ENOTTY && isatty(fd))
    {
        switch (request)
        {
        case TIOCMGET: *(int *)arg = lines; return 0;
        case TIOCMSET: lines = *(int *)arg; return 0;
        case TIOCMBIS: lines |= *(int *)arg; return 0;
        case TIOCMBIC: lines &= ~*(int *)arg; return 0;
        }
        errno = ENOTTY;
    }
    return r;
}
