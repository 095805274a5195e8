/*
 * Gives the toolbar background colour from the BackColor attribute of ToolBar theme XML,
 * defaulting to the Control system colour.
 */
namespace Sage.UI.Themes
{
    public class ToolBarTheme : ThemeBase
    {
        public ToolBarTheme() : base("ToolBar")
        {
        }

        public ToolBarTheme(Sage.UI.AppShell.ITheme theme) : base("ToolBar", theme)
        {
        }

        public System.Drawing.Color BackColor
        {
            get { return GetThemeColor(System.Drawing.KnownColor.Control, "//ToolBar/@BackColor"); }
        }
    }
}
