/*
 * Gives the content window toolbar background colour from the BackColor attribute of
 * ContentWindowToolBar theme XML, or ControlLight when no theme data or attribute is found.
 */
namespace Sage.UI.Themes
{
    public class ContentWindowToolBarTheme : ThemeBase
    {
        public ContentWindowToolBarTheme()
            : base("ContentWindowToolBar")
        {
        }

        public ContentWindowToolBarTheme(Sage.UI.AppShell.ITheme theme)
            : base("ContentWindowToolBar", theme)
        {
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.ControlLight, "//ContentWindowToolBar/@BackColor"); }
        }
    }
}
