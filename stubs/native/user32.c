/* Plain stand-in for the Windows window calls of user32.dll (built as libuser32.so) that the code
 * makes. Under Mono every form is a window of the X display, so FindWindow looks a window up there
 * by its title (any process's), SetForegroundWindow raises it, ShowWindow shows and raises it, and PostMessage,
 * which cannot reach another program's message queue here, succeeds and does nothing. Without an
 * X display FindWindow finds no window. libX11 is loaded at run time. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned long XWindow;
typedef void Display;

static struct {
    Display *display;
    Display *(*XOpenDisplay)(const char *);
    XWindow (*XDefaultRootWindow)(Display *);
    int (*XQueryTree)(Display *, XWindow, XWindow *, XWindow *, XWindow **, unsigned int *);
    int (*XFetchName)(Display *, XWindow, char **);
    int (*XFree)(void *);
    int (*XMapRaised)(Display *, XWindow);
    int (*XRaiseWindow)(Display *, XWindow);
    void *(*XSetErrorHandler)(int (*)(Display *, void *));
    int (*XSetInputFocus)(Display *, XWindow, int, unsigned long);
    int (*XFlush)(Display *);
} x;

static int ignore_error(Display *display, void *event)
{
    return 0;
}

static int open_display(void)
{
    if (x.display) return 1;
    void *lib = dlopen("libX11.so.6", RTLD_NOW);
    if (!lib) return 0;
    x.XOpenDisplay = dlsym(lib, "XOpenDisplay");
    x.XDefaultRootWindow = dlsym(lib, "XDefaultRootWindow");
    x.XQueryTree = dlsym(lib, "XQueryTree");
    x.XFetchName = dlsym(lib, "XFetchName");
    x.XFree = dlsym(lib, "XFree");
    x.XMapRaised = dlsym(lib, "XMapRaised");
    x.XRaiseWindow = dlsym(lib, "XRaiseWindow");
    x.XSetErrorHandler = dlsym(lib, "XSetErrorHandler");
    x.XSetInputFocus = dlsym(lib, "XSetInputFocus");
    x.XFlush = dlsym(lib, "XFlush");
    x.display = x.XOpenDisplay(NULL);
    /* A request on a window that went away, or focus on a hidden one, is ignored as on Windows. */
    x.XSetErrorHandler(ignore_error);
    return x.display != NULL;
}

static void to_latin1(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 1 < size; in++) out[n++] = *in < 0x100 ? (char)*in : '?';
    out[n] = 0;
}

/* Depth-first search of the window tree below parent for a window titled name. */
static XWindow find_titled(XWindow parent, const char *name, int depth)
{
    XWindow root, up, *children = NULL, found = 0;
    unsigned int count = 0;
    if (!x.XQueryTree(x.display, parent, &root, &up, &children, &count)) return 0;
    for (unsigned int i = 0; i < count && !found; i++) {
        char *title = NULL;
        if (x.XFetchName(x.display, children[i], &title) && title) {
            if (strcmp(title, name) == 0) found = children[i];
            x.XFree(title);
        }
        if (!found && depth > 0) found = find_titled(children[i], name, depth - 1);
    }
    if (children) x.XFree(children);
    return found;
}

void *FindWindow(const uint16_t *class_name, const uint16_t *window_name)
{
    char name[1024];
    if (!window_name || !open_display()) return 0;
    to_latin1(window_name, name, sizeof name);
    return (void *)find_titled(x.XDefaultRootWindow(x.display), name, 2);
}

int ShowWindow(void *window, int command)
{
    if (!window || !open_display()) return 0;
    x.XMapRaised(x.display, (XWindow)window);
    x.XFlush(x.display);
    return 1;
}

int SetForegroundWindow(void *window)
{
    if (!window || !open_display()) return 0;
    x.XRaiseWindow(x.display, (XWindow)window);
    x.XSetInputFocus(x.display, (XWindow)window, 1 /* RevertToPointerRoot */, 0 /* CurrentTime */);
    x.XFlush(x.display);
    return 1;
}

int PostMessage(void *window, int message, void *wparam, void *lparam)
{
    return 1;
}
