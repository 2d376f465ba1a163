/*
 * Stand-in for the one user32 function caltalia imports (built as libuser32.so by build.sh).
 * SetActiveWindow: ExcelPrint brings the Excel window to the front with it; the Excel stand-in
 * has no window (Hwnd is 0), so there is nothing to activate: it answers NULL, as Windows does
 * when no window was active before.
 */
#include <stddef.h>

__attribute__((visibility("default"))) void *SetActiveWindow(void *hwnd)
{
    (void)hwnd;
    return NULL;
}
