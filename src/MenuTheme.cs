/*
 * Supplies menu colours for the bar, drop-downs, left strip, selection and text from Menu theme
 * XML. ThemeBase resolves each one on every read and falls back to a system colour.
 */
namespace Sage.UI.Themes
{
    public class MenuTheme : ThemeBase
    {
        public MenuTheme() : base("Menu")
        {

        }

        /// <summary>
        /// Loads the Menu element from the given theme straight away; the parameterless form leaves
        /// every property at its default.
        /// </summary>
        public MenuTheme(Sage.UI.AppShell.ITheme theme) 
            : base("Menu", theme)
        {
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//Menu/@BackColor"); }
        }

        public System.Drawing.Color DropDownBackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.White, "//Menu/@DropDownBackColor"); }
        }

        public System.Drawing.Color LeftStripColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//Menu/@LeftStripColor"); }
        }

        public System.Drawing.Color SelectionColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//Menu/@SelectionColor"); }
        }

        public System.Drawing.Color TextColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlText, "//Menu/@TextColor"); }
        }

        /// <summary>
        /// The property name differs from the attribute it reads: the theme XML must supply
        /// DimTextColor, and GrayText is used otherwise.
        /// </summary>
        public System.Drawing.Color DisabledTextColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.GrayText, "//Menu/@DimTextColor"); }
        }
    }
}
