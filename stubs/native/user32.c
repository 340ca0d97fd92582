/* Plain stand-in for the Windows window calls of user32.dll (built as libuser32.so) that the code
 * makes: FindWindow finds no window, and the calls on a window succeed and do nothing. */
#include <stdint.h>

void *FindWindow(const uint16_t *class_name, const uint16_t *window_name) { return 0; }
int SetForegroundWindow(void *window) { return 1; }
int ShowWindow(void *window, int command) { return 1; }
int PostMessage(void *window, int message, void *wparam, void *lparam) { return 1; }
