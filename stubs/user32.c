/* Stand-in for the four calls of Windows' user32.dll that MainForm's preview constructor makes, over Xlib,
   for running under Mono on X11 (a Mono form's Handle is its X window). Built as libuser32.so, which Mono
   finds for DllImport("user32.dll") on LD_LIBRARY_PATH. X11 has no window styles: GetWindowLong hands back
   what SetWindowLong stored for a window. */
#include <X11/Xlib.h>

typedef struct { int left, top, right, bottom; } RECT;

static Display *display;
static struct { Window window; long value; } styles[64];
static int style_count;

static Display *open_display(void) {
	if (!display)
		display = XOpenDisplay(NULL);
	return display;
}

/* A Mono form's Handle is its client window, inside the top-level window that frames it; as on Windows,
   the whole form (that top-level window) moves into the new parent. */
Window SetParent(Window child, Window parent) {
	Window root, old_parent, *children;
	unsigned int count;
	for (;;) {
		XQueryTree(open_display(), child, &root, &old_parent, &children, &count);
		if (children)
			XFree(children);
		if (old_parent == root)
			break;
		child = old_parent;
	}
	XReparentWindow(display, child, parent, 0, 0);
	XSync(display, False);
	return old_parent;
}

int GetClientRect(Window window, RECT *rect) {
	XWindowAttributes attributes;
	if (!XGetWindowAttributes(open_display(), window, &attributes))
		return 0;
	rect->left = rect->top = 0;
	rect->right = attributes.width;
	rect->bottom = attributes.height;
	return 1;
}

static int style_slot(Window window) {
	int i;
	for (i = 0; i < style_count && styles[i].window != window; i++)
		;
	if (i == style_count && style_count < 64)
		styles[style_count++].window = window;
	return i;
}

int GetWindowLong(Window window, int index) {
	int i = style_slot(window);
	return i < 64 ? (int)styles[i].value : 0;
}

int SetWindowLong(Window window, int index, long value) {
	int i = style_slot(window), previous = i < 64 ? (int)styles[i].value : 0;
	if (i < 64)
		styles[i].value = value;
	return previous;
}
