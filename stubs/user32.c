/*
 * Stand-in for Windows' user32.dll, whose ReleaseCapture and SendMessage drag the program's tool
 * windows. Moving a window that way needs Windows: here both do nothing and return, so a press on
 * a window's background runs without failing. Built into libuser32.so by src/OverClock.csproj.
 */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int wMsg, int wParam, int lParam)
{
    (void)hwnd; (void)wMsg; (void)wParam; (void)lParam;
    return 0;
}
