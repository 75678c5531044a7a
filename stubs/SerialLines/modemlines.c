/* Stand-in for the modem lines (DTR, RTS, CTS, DSR, CD) of a serial port, for the device stand-ins.
   The device stand-ins sit behind a pseudo-terminal (socat), which has no modem lines, and Mono's
   SerialPort.Open sets DTR and RTS, which then fails. Loaded with LD_PRELOAD, this makes those
   requests succeed on a pseudo-terminal: setting a line does nothing and CTS, DSR and CD read as
   on. Every other request, and each on a real port, goes on to the C library unchanged.
   Built by .ci/stand-ins: cc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = next(fd, request, arg);
    if (r == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return r;
}
