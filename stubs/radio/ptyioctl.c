/*
 * ptyioctl.c - a shim for the test machine, not part of the program: it lets Mono's SerialPort
 * open a pseudo-terminal (the radio stand-in). Mono sets DTR and RTS with TIOCMGET/TIOCMSET,
 * which a pty refuses with ENOTTY; this wraps ioctl and answers success for the four modem-line
 * requests when the real call fails so. Everything else goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o stubs/radio/ptyioctl.so stubs/radio/ptyioctl.c -ldl
 * Use:   LD_PRELOAD=stubs/radio/ptyioctl.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret, saved = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            errno = saved;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            errno = saved;
            return 0;
        }
    }
    return ret;
}
