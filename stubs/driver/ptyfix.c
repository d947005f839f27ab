/*
 * ptyfix.c - stand-in for the modem control lines of a real serial port.
 *
 * Stands in for: the RS-232/USB-serial modem lines (DTR, RTS, CTS, DSR, CD) that
 * System.IO.Ports.SerialPort expects, so that Mono can open the pseudo-terminal of
 * the driver stand-in (stubs/driver/driver_sim.py) as if it were a serial port.
 *
 * Why: Mono 6.8's SerialPort.Open() sets DTR through TIOCMGET/TIOCMSET right after
 * opening, and Mono only tolerates EINVAL there; a Linux pty answers ENOTTY, so Open()
 * throws "Inappropriate ioctl for device".  This LD_PRELOAD library wraps ioctl():
 * when TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY/EINVAL on a terminal, it
 * keeps the line bits itself (per fd) and reports success.  Every other call, and
 * every call that the real ioctl answers, is passed through untouched.
 *
 * Build: gcc -shared -fPIC -o stubs/driver/ptyfix.so stubs/driver/ptyfix.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/driver/ptyfix.so mono ...   (stubs/driver/start.sh does it)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int (*real_ioctl)(int, unsigned long, ...);
static int lines[1024];          /* DTR/RTS bits set by the program, per fd */

int ioctl(int fd, unsigned long req, ...)
{
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, req, arg);
    if (r == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
        return r;
    if (req != TIOCMGET && req != TIOCMSET && req != TIOCMBIS && req != TIOCMBIC)
        return r;
    if (!isatty(fd)) {
        errno = ENOTTY;
        return r;
    }
    int *bits = (int *)arg;
    int mask = TIOCM_DTR | TIOCM_RTS;
    switch (req) {
    case TIOCMGET: *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: lines[fd] = *bits & mask; break;
    case TIOCMBIS: lines[fd] |= *bits & mask; break;
    case TIOCMBIC: lines[fd] &= ~(*bits & mask); break;
    }
    return 0;
}
