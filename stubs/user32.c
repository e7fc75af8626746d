/* Stand-in for Windows' user32.dll under Mono on X11. It does, on the X display
   that Quixos runs on, the seven functions that Quixos.cs calls through NativeWIN32:
   global hotkeys (posted to the form as WM_HOTKEY) and the foreground window.
   Built as libuser32.dll.so beside Quixos.exe; App.config maps "User32.dll" to it. */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <pthread.h>
#include <stdint.h>

#define WM_HOTKEY 0x0312
#define MAX_HOTKEYS 1024

typedef struct {
	Window hwnd;
	int id;
	KeyCode keycode;
	unsigned int mods;
	long lParam;
} HotKey;

static Display *dpy;
static HotKey hotkeys[MAX_HOTKEYS];
static int nHotkeys;
static pthread_mutex_t mutex = PTHREAD_MUTEX_INITIALIZER;

static void post_hotkey(HotKey *hk)
{
	XEvent ev = { 0 };
	ev.xclient.type = ClientMessage;
	ev.xclient.window = hk->hwnd;
	ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
	ev.xclient.format = 32;
	ev.xclient.data.l[0] = hk->hwnd;
	ev.xclient.data.l[1] = WM_HOTKEY;
	ev.xclient.data.l[2] = hk->id;
	ev.xclient.data.l[3] = hk->lParam;
	XSendEvent(dpy, hk->hwnd, False, NoEventMask, &ev);
	XFlush(dpy);
}

static void *listen_keys(void *arg)
{
	XEvent ev;
	int i;
	for (;;) {
		XNextEvent(dpy, &ev);
		if (ev.type != KeyPress)
			continue;
		pthread_mutex_lock(&mutex);
		for (i = 0; i < nHotkeys; i++)
			if (hotkeys[i].keycode == ev.xkey.keycode &&
			    hotkeys[i].mods == (ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask)))
				post_hotkey(&hotkeys[i]);
		pthread_mutex_unlock(&mutex);
	}
	return arg;
}

static Display *display(void)
{
	pthread_t thread;
	if (!dpy) {
		XInitThreads();
		dpy = XOpenDisplay(NULL);
		if (dpy)
			pthread_create(&thread, NULL, listen_keys, NULL);
	}
	return dpy;
}

/* Windows virtual-key codes, as KeysConverter gives them for the Options' key lists. */
static KeySym keysym_of(unsigned int vk)
{
	if (vk >= 0x30 && vk <= 0x39)
		return XK_0 + (vk - 0x30);
	if (vk >= 0x41 && vk <= 0x5A)
		return XK_a + (vk - 0x41);
	if (vk >= 0x70 && vk <= 0x7B)
		return XK_F1 + (vk - 0x70);
	switch (vk) {
	case 0x20: return XK_space;
	case 0x0D: return XK_Return;
	case 0xC0: return XK_grave;
	}
	return NoSymbol;
}

int RegisterHotKey(intptr_t hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
	KeySym sym = keysym_of(vk);
	KeyCode code;
	unsigned int mods = ((fsModifiers & 1) ? Mod1Mask : 0) | ((fsModifiers & 2) ? ControlMask : 0) |
			    ((fsModifiers & 4) ? ShiftMask : 0) | ((fsModifiers & 8) ? Mod4Mask : 0);
	if (!display() || sym == NoSymbol || !(code = XKeysymToKeycode(dpy, sym)) || nHotkeys == MAX_HOTKEYS)
		return 0;
	pthread_mutex_lock(&mutex);
	XGrabKey(dpy, code, mods, DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
	XFlush(dpy);
	hotkeys[nHotkeys].hwnd = (Window)hWnd;
	hotkeys[nHotkeys].id = id;
	hotkeys[nHotkeys].keycode = code;
	hotkeys[nHotkeys].mods = mods;
	hotkeys[nHotkeys].lParam = (long)(vk << 16 | fsModifiers);
	nHotkeys++;
	pthread_mutex_unlock(&mutex);
	return 1;
}

int UnregisterHotKey(intptr_t hWnd, int id)
{
	int i, j, found = 0;
	if (!display())
		return 0;
	pthread_mutex_lock(&mutex);
	for (i = 0; i < nHotkeys && !found; i++) {
		if (hotkeys[i].hwnd == (Window)hWnd && hotkeys[i].id == id) {
			HotKey hk = hotkeys[i];
			found = 1;
			hotkeys[i] = hotkeys[--nHotkeys];
			/* The grab stays while another hotkey uses the same keys. */
			for (j = 0; j < nHotkeys; j++)
				if (hotkeys[j].keycode == hk.keycode && hotkeys[j].mods == hk.mods)
					break;
			if (j == nHotkeys)
				XUngrabKey(dpy, hk.keycode, hk.mods, DefaultRootWindow(dpy));
			XFlush(dpy);
		}
	}
	pthread_mutex_unlock(&mutex);
	return found;
}

/* The top-level window that holds the input focus, or 0. */
intptr_t GetForegroundWindow(void)
{
	Window focus, root, parent, *children;
	unsigned int n;
	int revert;
	if (!display())
		return 0;
	XGetInputFocus(dpy, &focus, &revert);
	if (focus == None || focus == PointerRoot || focus == DefaultRootWindow(dpy))
		return 0;
	while (XQueryTree(dpy, focus, &root, &parent, &children, &n)) {
		if (children)
			XFree(children);
		if (parent == root)
			break;
		focus = parent;
	}
	return (intptr_t)focus;
}

unsigned int ShowWindow(unsigned int hwnd, int showCommand)
{
	if (!hwnd || !display())
		return 0;
	XMapRaised(dpy, hwnd);
	XFlush(dpy);
	return 1;
}

int MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint)
{
	if (!hWnd || !display())
		return 0;
	XMoveResizeWindow(dpy, hWnd, X, Y, nWidth, nHeight);
	XFlush(dpy);
	return 1;
}

int SetFocus(int hWnd)
{
	if (!hWnd || !display())
		return 0;
	XSetInputFocus(dpy, hWnd, RevertToParent, CurrentTime);
	XFlush(dpy);
	return 1;
}

int SetForegroundWindow(int hWnd)
{
	if (!hWnd || !display())
		return 0;
	XRaiseWindow(dpy, hWnd);
	return SetFocus(hWnd);
}
