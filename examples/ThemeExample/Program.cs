using System;
using Sage.UI.Themes;

namespace ThemeExample
{
    /// <summary>
    /// Themes every shell part from the theme XML file named on the command line, or with no theme
    /// when none is named, and prints each part's values.
    /// </summary>
    public static class Program
    {
        public static void Main(String[] args)
        {
            Sage.UI.AppShell.ITheme theme = args.Length > 0 ? new FileTheme(args[0]) : null;
            ThemeBase[] parts =
            {
                new ContentAreaTheme(theme), new ContentBarTheme(theme), new ContentWindowToolBarTheme(theme),
                new DialogTheme(theme), new MenuTheme(theme), new OutlookTaskBarTheme(theme),
                new TabPanelTheme(theme), new ToolBarTheme(theme), new XPTaskBarTheme(theme)
            };
            foreach (ThemeBase part in parts)
            {
                foreach (System.Reflection.PropertyInfo property in part.GetType().GetProperties())
                {
                    Console.WriteLine("{0}.{1} = {2}", part.GetType().Name, property.Name, property.GetValue(part));
                }
            }
        }

        /// <summary>
        /// The shell's theme, as read from one XML file that holds every part's element.
        /// </summary>
        private class FileTheme : Sage.UI.AppShell.ITheme
        {
            public FileTheme(String path)
            {
                _xml = System.IO.File.ReadAllText(path);
            }

            public String GetInfo(String themeElementName)
            {
                return _xml;
            }

            private readonly String _xml;
        }
    }
}
