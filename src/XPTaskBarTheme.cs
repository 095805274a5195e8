/*
 * Supplies XP-style task bar settings from XPTaskBar theme XML: a flag for XP theming and colours
 * for the bar, groups, items, drag line and their gradient pairs. Each property asks ThemeBase
 * afresh on every read, so values follow whatever navigator is loaded. Missing theme data or
 * attributes give a system colour, or true for the flag.
 */
using System;

namespace Sage.UI.Themes
{
    public class XPTaskBarTheme : ThemeBase
    {
        /// <summary>
        /// Loads theme data at once; the parameterless constructor leaves every property at its
        /// default until LoadThemeData is called.
        /// </summary>
        public XPTaskBarTheme(Sage.UI.AppShell.ITheme theme) : base("XPTaskBar", theme)
        {
        }

        public XPTaskBarTheme() : base("XPTaskBar")
        {

        }

        public Boolean UseXPThemes
        {
            get { return GetThemeBoolean(true, "//XPTaskBar/@UseXPThemes"); }
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlDark, "//XPTaskBar/@BackColor"); }
        }

        public System.Drawing.Color GroupBackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//XPTaskBar/@GroupBackColor"); }
        }

        public System.Drawing.Color GroupForeColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlText, "//XPTaskBar/@GroupForeColor"); }
        }

        public System.Drawing.Color ItemBackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//XPTaskBar/@ItemBackColor"); }
        }

        /// <summary>
        /// The group gradient ends read GroupBackGradient1 and GroupBackGradient2 and both default
        /// to Control, so with no theme the two ends match.
        /// </summary>
        public System.Drawing.Color GroupBackGradientColor1
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//XPTaskBar/@GroupBackGradient1"); }
        }

        public System.Drawing.Color GroupBackGradientColor2
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//XPTaskBar/@GroupBackGradient2"); }
        }

        public System.Drawing.Color ItemForeColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.HotTrack, "//XPTaskBar/@ItemForeColor"); }
        }

        public System.Drawing.Color DisabledItemForeColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.DarkGray, "//XPTaskBar/@DisabledItemForeColor"); }
        }

        /// <summary>
        /// Unlike the group pair, the item gradient attributes keep Color in their names, and both
        /// default to ControlLight.
        /// </summary>
        public System.Drawing.Color ItemBackGradientColor1
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//XPTaskBar/@ItemBackGradientColor1"); }
        }

        public System.Drawing.Color ItemBackGradientColor2
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//XPTaskBar/@ItemBackGradientColor2"); }
        }

        public System.Drawing.Color DraglineColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Black, "//XPTaskBar/@DraglineColor"); }
        }
    }
}
