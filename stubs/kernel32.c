/* Stand-in for kernel32.dll off Windows: FreeConsole, which ZaldaTra calls, only reports success. */
int FreeConsole(void)
{
    return 1;
}
