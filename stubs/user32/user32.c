/*
 * Stand-in for Windows' user32.dll on Linux (Mono + X11). It is not Windows:
 * it gives the programs only the functions they declare, enough for their
 * broadcast messages between processes.
 * - RegisterWindowMessage: the same number in 0xC000..0xFFFF for the same name
 *   in every process (a hash of the name).
 * - SendMessage / SendMessageA: posts an X ClientMessage of type
 *   _SWF_PostMessageAtom (data.l = hwnd, msg, wParam, lParam), which Mono's
 *   WinForms X11 driver dispatches to the control whose Handle is hwnd. To
 *   HWND_BROADCAST (0xffff) it posts to every window under the root. Unlike
 *   Windows it does not wait for the receiver; it returns 0.
 * - FindWindow: the first window under the root whose title is the name.
 * Built by the root build into the install folder as libuser32.so.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define HWND_BROADCAST ((uintptr_t)0xffff)

static Display *display;

static Display *open_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

unsigned int RegisterWindowMessage(const char *name)
{
    uint32_t hash = 2166136261u;
    for (const unsigned char *p = (const unsigned char *)name; p && *p; p++)
        hash = (hash ^ *p) * 16777619u;
    return 0xC000u + hash % 0x4000u;
}

static void post(Display *d, Window w, Atom type, uintptr_t msg, uintptr_t wparam, uintptr_t lparam)
{
    XEvent ev;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.display = d;
    ev.xclient.window = w;
    ev.xclient.message_type = type;
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (long)w;
    ev.xclient.data.l[1] = (long)msg;
    ev.xclient.data.l[2] = (long)wparam;
    ev.xclient.data.l[3] = (long)lparam;
    XSendEvent(d, w, False, NoEventMask, &ev);
}

static void post_tree(Display *d, Window w, Atom type, uintptr_t msg, uintptr_t wparam, uintptr_t lparam)
{
    Window root, parent, *children = NULL;
    unsigned int n = 0;
    if (!XQueryTree(d, w, &root, &parent, &children, &n))
        return;
    for (unsigned int i = 0; i < n; i++) {
        post(d, children[i], type, msg, wparam, lparam);
        post_tree(d, children[i], type, msg, wparam, lparam);
    }
    if (children)
        XFree(children);
}

intptr_t SendMessage(uintptr_t hwnd, uintptr_t msg, uintptr_t wparam, intptr_t lparam)
{
    Display *d = open_display();
    if (!d)
        return 0;
    Atom type = XInternAtom(d, "_SWF_PostMessageAtom", False);
    if (hwnd == HWND_BROADCAST)
        post_tree(d, DefaultRootWindow(d), type, msg, wparam, (uintptr_t)lparam);
    else
        post(d, (Window)hwnd, type, msg, wparam, (uintptr_t)lparam);
    XFlush(d);
    return 0;
}

int SendMessageA(int hwnd, int msg, int wparam, int lparam)
{
    return (int)SendMessage((uintptr_t)(unsigned int)hwnd, (uintptr_t)(unsigned int)msg,
                            (uintptr_t)(unsigned int)wparam, lparam);
}

static int has_title(Display *d, Window w, const char *title)
{
    char *name = NULL;
    int found = 0;
    if (XFetchName(d, w, &name) && name) {
        found = strcmp(name, title) == 0;
        XFree(name);
    }
    if (!found) {
        Atom utf8 = XInternAtom(d, "UTF8_STRING", False), type;
        int format;
        unsigned long count, after;
        unsigned char *data = NULL;
        if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024, False, utf8,
                               &type, &format, &count, &after, &data) == Success && data) {
            found = strcmp((char *)data, title) == 0;
            XFree(data);
        }
    }
    return found;
}

static Window find_tree(Display *d, Window w, const char *title)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int n = 0;
    if (!XQueryTree(d, w, &root, &parent, &children, &n))
        return 0;
    for (unsigned int i = 0; i < n && !found; i++)
        found = has_title(d, children[i], title) ? children[i] : find_tree(d, children[i], title);
    if (children)
        XFree(children);
    return found;
}

uintptr_t FindWindow(const char *class_name, const char *title)
{
    Display *d = open_display();
    if (!d || !title)
        return 0;
    return find_tree(d, DefaultRootWindow(d), title);
}
