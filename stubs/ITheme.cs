// Stand-in for the application shell's theme interface. The shell that uses this library
// hands in its own implementation; this file only lets the library build and run without it.
using System;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// Gives the theme XML for a shell part, or null when the theme has nothing for it.
    /// </summary>
    public interface ITheme
    {
        String GetInfo(String themeElementName);
    }
}
