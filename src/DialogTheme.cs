/*
 * Provides dialog back and fore colours and a button style string from Dialog theme XML via
 * ThemeBase. Without loaded theme data they are Control, ControlText and Standard.
 */
using System;

namespace Sage.UI.Themes
{
    public class DialogTheme : ThemeBase
    {
        public DialogTheme()  : base("Dialog")
        {
        }

        public DialogTheme(Sage.UI.AppShell.ITheme theme) : base("Dialog", theme)
        {
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//Dialog/@BackColor"); }
        }

        public System.Drawing.Color ForeColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlText, "//Dialog/@ForeColor"); }
        }

        /// <summary>
        /// Returned as the raw attribute text, with no check on its value.
        /// </summary>
        public String ButtonStyle
        {
            get { return GetThemeString("Standard", "//Dialog/@ButtonStyle"); }
        }
    }
}
