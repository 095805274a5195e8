/*
 * Supplies the content bar's two background gradient colours and its text colour from ContentBar
 * theme XML. ThemeBase looks each one up on every property read and uses a fixed system colour
 * when no theme or attribute exists.
 */
namespace Sage.UI.Themes
{
    public class ContentBarTheme : ThemeBase
    {

        public ContentBarTheme()  : base("ContentBar")
        {

        }

        public ContentBarTheme(Sage.UI.AppShell.ITheme theme) : base("ContentBar", theme)
        {

        }

       
        public System.Drawing.Color BackGradient1
        {
            get { return GetThemeColor(System.Drawing.KnownColor.WhiteSmoke, "//ContentBar/@BackGradient1"); }
        }

        public System.Drawing.Color BackGradient2
        {
            get { return GetThemeColor(System.Drawing.KnownColor.LightSkyBlue, "//ContentBar/@BackGradient2"); }
        }

        public System.Drawing.Color TextColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.DarkSlateBlue, "//ContentBar/@TextColor"); }
        }

    }
}
