/*
 * Exposes the content area background colour from the BackColor attribute of ContentArea theme XML
 * through ThemeBase, falling back to WhiteSmoke when it is absent.
 */
namespace Sage.UI.Themes
{
    public class ContentAreaTheme : ThemeBase
    {
        public ContentAreaTheme()
            : base("ContentArea")
        {

        }

        public ContentAreaTheme(Sage.UI.AppShell.ITheme theme) 
            : base("ContentArea", theme)
        {

        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.WhiteSmoke, "//ContentArea/@BackColor"); }
        }
    }
}
