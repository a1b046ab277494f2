/* Stand-in for the modem lines of a real serial port, not part of SuperCashTools.
 * Mono's SerialPort (libMonoPosixHelper set_signal / get_signals) reads and sets the modem lines with
 * ioctl(TIOCMGET / TIOCMSET) when it opens a port, and fails with "Inappropriate ioctl for device"
 * on a pseudo-terminal, which has none. Loaded with LD_PRELOAD, this wraps ioctl(): only when the real
 * call fails with ENOTTY or EINVAL on a PTY slave for TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC does it
 * answer as done (TIOCMGET: DSR, CTS and CD set). Everything else goes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/ptyshim/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int je_pty(int fd)
{
    struct stat st;
    /* Unix98 PTY slaves (/dev/pts/N) have majors 136-143 */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*pravi_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int ret, greska;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!pravi_ioctl)
        pravi_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = pravi_ioctl(fd, request, arg);
    if (ret != -1)
        return ret;

    greska = errno;
    if ((greska == ENOTTY || greska == EINVAL) && je_pty(fd)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    errno = greska;
    return ret;
}
