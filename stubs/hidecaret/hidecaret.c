/*
 * Stand-in for user32.dll's HideCaret on Mono (Linux): the X11 Windows Forms of Mono has no
 * user32.dll, and a read-only text box there draws no caret to hide. Built with the program into
 * its output folder as libhidecaret.so and mapped by the dllmap in App.config for non-Windows
 * systems only; Windows keeps the real user32.dll.
 */
int HideCaret(void *hwnd)
{
	(void)hwnd;
	return 1;
}
