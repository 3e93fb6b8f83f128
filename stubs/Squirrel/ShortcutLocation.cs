// Stand-in for Squirrel's ShortcutLocation: only the locations that InstallHelper asks for.
using System;

namespace Squirrel
{
    [Flags]
    public enum ShortcutLocation
    {
        StartMenu = 1,
        Desktop = 2,
    }
}
