/*
 * Stand-in for Windows' user32: ReleaseCapture and SendMessage, which the window drag
 * (MainForm.MainForm_MouseDown) and MainForm.HideCheckBox call. There is no Win32 window
 * here, so they do nothing. Built as libuser32.so beside MelteTia.exe.
 */
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}
