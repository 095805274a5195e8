/*
 * Supplies Outlook-style task bar settings from OutlookTaskBar theme XML: flags for XP theming and
 * flat style, plus background and group colours. Defaults are used whenever theme data or an
 * attribute is missing.
 */
using System;

namespace Sage.UI.Themes
{
    public class OutlookTaskBarTheme : ThemeBase
    {        
        public OutlookTaskBarTheme(Sage.UI.AppShell.ITheme theme) :  base("OutlookTaskBar", theme)
        {            
        }

        public OutlookTaskBarTheme() : base("OutlookTaskBar")
        {

        }

        /// <summary>
        /// The attribute must read True or False; values such as 1 or yes make the getter throw.
        /// </summary>
        public Boolean UseXPThemes
        {
            get { return GetThemeBoolean(false, "//OutlookTaskBar/@UseXPThemes"); }
        }

        public Boolean UseFlatStyle
        {
            get { return GetThemeBoolean(true, "//OutlookTaskBar/@UseFlatStyle"); }
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlDark, "//OutlookTaskBar/@BackColor"); }
        }

        public System.Drawing.Color GroupBackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//OutlookTaskBar/@GroupBackColor"); }
        }

    }
}
