/*
 * Part of the refractometer stand-in: an LD_PRELOAD library that lets a pseudo-terminal act as a
 * UART with modem lines. Mono's SerialPort.Open sets RTS/DTR, and a Linux pty refuses those
 * ioctls with ENOTTY; here TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC are answered from a kept copy of
 * the lines instead. Every other ioctl, and every one the kernel accepts, passes through.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result != -1 || errno != ENOTTY)
		return result;
	switch (request) {
	case TIOCMGET:
		*(int *)arg = modem_lines;
		return 0;
	case TIOCMSET:
		modem_lines = *(int *)arg;
		return 0;
	case TIOCMBIS:
		modem_lines |= *(int *)arg;
		return 0;
	case TIOCMBIC:
		modem_lines &= ~*(int *)arg;
		return 0;
	}
	return result;
}
