/*
 * Stand-in for user32.dll, the Windows window manager, which is not available here. Only the
 * members that the launcher's ProcessStart calls are present. It finds no window, so a module is
 * always started rather than brought forward.
 */
#include <stddef.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return NULL;
}

int ShowWindow(void *hWnd, int nFlag)
{
    return 0;
}

int SetActiveWindow(void *hWnd)
{
    return 0;
}

int SetForegroundWindow(void *hWnd)
{
    return 0;
}

int SetFocus(void *hWnd)
{
    return 0;
}
