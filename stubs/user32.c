/* Stand-in for user32.dll (loaded as libuser32.so): HideCaret has no caret to hide here. */
int HideCaret(void *hWnd) { return 1; }
