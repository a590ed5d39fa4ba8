/* Stand-in for Windows' shcore.dll, which Linux lacks: only SetProcessDpiAwareness, which
   Program.Main calls first. There is no DPI scaling to switch off here, so it reports success. */
int SetProcessDpiAwareness(int value)
{
    (void)value;
    return 0; /* S_OK */
}
