/* Stand-in for the modem lines (DTR, RTS and the rest) of a real serial port, loaded with LD_PRELOAD.
   Mono's SerialPort reads and sets them with the ioctls TIOCMGET/TIOCMSET, which the pseudo-terminal of
   the device stand-in (zarizeni.py) lacks. Where the real ioctl says ENOTTY, this answers them and keeps
   each descriptor's line states in memory.
   Build: gcc -shared -fPIC -o stubs/modemove_linky.so stubs/modemove_linky.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define POCET_DESKRIPTORU 1024

static int linky[POCET_DESKRIPTORU];

int ioctl(int fd, unsigned long pozadavek, ...)
{
    static int (*skutecne_ioctl)(int, unsigned long, ...);
    va_list argumenty;
    va_start(argumenty, pozadavek);
    int *stav = va_arg(argumenty, int *);
    va_end(argumenty);

    if (!skutecne_ioctl)
        skutecne_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int vysledek = skutecne_ioctl(fd, pozadavek, stav);
    if (vysledek != -1 || errno != ENOTTY || fd < 0 || fd >= POCET_DESKRIPTORU)
        return vysledek;

    switch (pozadavek)
    {
    case TIOCMGET: *stav = linky[fd]; return 0;
    case TIOCMSET: linky[fd] = *stav; return 0;
    case TIOCMBIS: linky[fd] |= *stav; return 0;
    case TIOCMBIC: linky[fd] &= ~*stav; return 0;
    }
    return vysledek;
}
