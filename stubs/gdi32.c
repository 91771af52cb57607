/*
 * Stand-in for Windows' gdi32.dll, which Mono lacks: only GetDeviceCaps, answering for the
 * screen of the X server (libX11). Windows keeps the real DLL; QuadeDorPP's App.config maps
 * gdi32.dll to this library for Mono only.
 */
#include <X11/Xlib.h>

#define VERTRES 10
#define DESKTOPVERTRES 117

/* The device context is the screen's, so hdc is not read. */
int GetDeviceCaps(void *hdc, int index)
{
	Display *display;
	int screen, result;

	if (index != VERTRES && index != DESKTOPVERTRES)
		return 0;
	display = XOpenDisplay(NULL);
	if (display == NULL)
		return 0;
	screen = DefaultScreen(display);
	if (index == DESKTOPVERTRES)
		result = DisplayHeight(display, screen);
	else /* the height a 96-dpi Windows desktop reports */
		result = (int)(DisplayHeightMM(display, screen) * 96 / 25.4 + 0.5);
	XCloseDisplay(display);
	return result;
}
