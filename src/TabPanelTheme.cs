/*
 * Supplies tab panel colours, an icons-in-tabs flag and a tab style name from TabPanel theme XML,
 * each defaulting when theme data or the attribute is absent.
 */
using System;

namespace Sage.UI.Themes
{
    public class TabPanelTheme : ThemeBase
    {
        public TabPanelTheme() : base("TabPanel")
        {
        }

        public TabPanelTheme(Sage.UI.AppShell.ITheme theme) : base("TabPanel", theme)
        { 
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//TabPanel/@BackColor"); }
        }

        /// <summary>
        /// Reads the UseIconsInTabs attribute, not one named after this property.
        /// </summary>
        public Boolean ShowIconsInTabs
        {
            get { return GetThemeBoolean(false, "//TabPanel/@UseIconsInTabs"); }
        }

        /// <summary>
        /// Reads TabType and returns its text unchanged; 3D is the default.
        /// </summary>
        public String TabStyle
        {
            get { return GetThemeString("3D", "//TabPanel/@TabType"); }
        }

        public System.Drawing.Color ActiveTabColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Window, "//TabPanel/@ActiveTabColor"); }
        }

        public System.Drawing.Color TabForeColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Window, "//TabPanel/@TabForeColor"); }
        }

    }
}
