/* Stand-in for the modem lines (DTR, RTS, CTS, DSR, CD) of a serial port, for the device stand-ins.
   The device stand-ins sit behind a pseudo-terminal (socat), which has no modem lines, and Mono's
   SerialPort.Open sets DTR and RTS, which then fails. Loaded with LD_PRELOAD, this makes those
   requests succeed on a pseudo-terminal: setting a line does nothing and CTS, DSR and CD read as
   on. Every other request, and each on a real port, goes on to the C library unchanged.
   A pseudo-terminal also keeps the bytes its slave side left unread across that side's close, where
   a serial port opened again starts with nothing waiting: opening a pseudo-terminal's slave side
   drops what waits there.
   Built by .ci/stand-ins: cc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

int open(const char *path, int flags, ...)
{
    static int (*next)(const char *, int, ...);
    va_list ap;
    mode_t mode = 0;
    struct stat st;
    int fd;

    va_start(ap, flags);
    if (flags & (O_CREAT | O_TMPFILE))
        mode = va_arg(ap, mode_t);
    va_end(ap);
    if (!next)
        next = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, "open");
    fd = next(path, flags, mode);
    /* Unix 98 pseudo-terminal slaves have the majors 136 to 143. */
    if (fd >= 0 && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
        tcflush(fd, TCIFLUSH);
    return fd;
}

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
