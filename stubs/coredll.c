/* Stand-in for the handheld's coredll.dll GetCapture and aygshell.dll SHFullScreen, which
   FormBase.InputPanelHideIcon calls. On a desktop there is nothing to hide: GetCapture returns 0
   and SHFullScreen reports success. Built into the program's output folder and mapped to both
   names with <dllmap> in DriveShaft/App.config. */
#include <stdint.h>

intptr_t GetCapture(void) { return 0; }

int SHFullScreen(intptr_t hwnd, int flags) { (void)hwnd; (void)flags; return 1; }
