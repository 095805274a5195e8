/*
 * Checks each shell part's theme class against a theme built by Theme.Of, one fact per class. Each
 * fact reads a set of properties through a small lambda and compares them first with the values
 * from a fully attributed element, then with the defaults from an element that sets nothing the
 * part reads. The Colour and Colours helpers build the expected colours with Color.FromName, so a
 * part's colour must equal what that method gives for the same name. Several facts pin attribute
 * names that differ from the property names.
 */
using System;
using Xunit;

namespace Sage.UI.Themes.Tests
{
    /// <summary>
    /// Each part's theme, made with a theme as the shell makes it: every property reads its own
    /// attribute of its own element, and keeps its default when the attribute is absent.
    /// </summary>
    public class PartThemeTests
    {
        [Fact]
        public void ContentAreaTheme()
        {
            Assert.Equal(Colour("Red"), new ContentAreaTheme(Theme.Of("<ContentArea BackColor='Red'/>")).BackColor);
            // An element with no BackColor attribute leaves the default WhiteSmoke.
            Assert.Equal(Colour("WhiteSmoke"), new ContentAreaTheme(Theme.Of("<ContentArea/>")).BackColor);
        }

        [Fact]
        public void ContentBarTheme()
        {
            // Putting the three values into one array lets a single Assert.Equal compare them in
            // order.
            Func<ContentBarTheme, Object[]> values = part => new Object[] { part.BackGradient1, part.BackGradient2, part.TextColor };
            Assert.Equal(Colours("Red", "Green", "Blue"), values(new ContentBarTheme(Theme.Of("<ContentBar BackGradient1='Red' BackGradient2='Green' TextColor='Blue'/>"))));
            Assert.Equal(Colours("WhiteSmoke", "LightSkyBlue", "DarkSlateBlue"), values(new ContentBarTheme(Theme.Of("<ContentBar/>"))));
        }

        [Fact]
        public void ContentWindowToolBarTheme()
        {
            Assert.Equal(Colour("Red"), new ContentWindowToolBarTheme(Theme.Of("<ContentWindowToolBar BackColor='Red'/>")).BackColor);
            // A ToolBar element does not feed this part: with no ContentWindowToolBar element the
            // default ControlLight stays, so the part reads only its own element name.
            Assert.Equal(Colour("ControlLight"), new ContentWindowToolBarTheme(Theme.Of("<ToolBar BackColor='Red'/>")).BackColor);
        }

        [Fact]
        public void DialogTheme()
        {
            Func<DialogTheme, Object[]> values = part => new Object[] { part.BackColor, part.ForeColor, part.ButtonStyle };
            // ButtonStyle comes back as the raw attribute text, so an unknown style such as
            // NoSuchStyle is neither checked nor replaced.
            Assert.Equal(new Object[] { Colour("Red"), Colour("Green"), "NoSuchStyle" }, values(new DialogTheme(Theme.Of("<Dialog BackColor='Red' ForeColor='Green' ButtonStyle='NoSuchStyle'/>"))));
            Assert.Equal(new Object[] { Colour("Control"), Colour("ControlText"), "Standard" }, values(new DialogTheme(Theme.Of("<Dialog/>"))));
        }

        [Fact]
        public void MenuTheme()
        {
            Func<MenuTheme, Object[]> values = part => new Object[] { part.BackColor, part.DropDownBackColor, part.LeftStripColor, part.SelectionColor, part.TextColor, part.DisabledTextColor };
            // DisabledTextColor is read from the DimTextColor attribute: the expected value is
            // Silver, and the Gold in the DisabledTextColor attribute is never used.
            Assert.Equal(Colours("Red", "Green", "Blue", "Yellow", "Navy", "Silver"), values(new MenuTheme(Theme.Of(
                "<Menu BackColor='Red' DropDownBackColor='Green' LeftStripColor='Blue' SelectionColor='Yellow' TextColor='Navy' DimTextColor='Silver' DisabledTextColor='Gold'/>"))));
            Assert.Equal(Colours("Control", "White", "Control", "Control", "ControlText", "GrayText"), values(new MenuTheme(Theme.Of("<Menu/>"))));
        }

        [Fact]
        public void OutlookTaskBarTheme()
        {
            Func<OutlookTaskBarTheme, Object[]> values = part => new Object[] { part.UseXPThemes, part.UseFlatStyle, part.BackColor, part.GroupBackColor };
            // UseXPThemes and UseFlatStyle parse to booleans, and the empty element below gives
            // false and true.
            Assert.Equal(new Object[] { true, false, Colour("Red"), Colour("Green") }, values(new OutlookTaskBarTheme(Theme.Of(
                "<OutlookTaskBar UseXPThemes='true' UseFlatStyle='false' BackColor='Red' GroupBackColor='Green'/>"))));
            Assert.Equal(new Object[] { false, true, Colour("ControlDark"), Colour("ControlLight") }, values(new OutlookTaskBarTheme(Theme.Of("<OutlookTaskBar/>"))));
        }

        [Fact]
        public void TabPanelTheme()
        {
            Func<TabPanelTheme, Object[]> values = part => new Object[] { part.BackColor, part.ShowIconsInTabs, part.TabStyle, part.ActiveTabColor, part.TabForeColor };
            // ShowIconsInTabs reads UseIconsInTabs, and TabStyle reads TabType.
            Assert.Equal(new Object[] { Colour("Red"), true, "Flat", Colour("Green"), Colour("Blue") }, values(new TabPanelTheme(Theme.Of(
                "<TabPanel BackColor='Red' UseIconsInTabs='true' TabType='Flat' ActiveTabColor='Green' TabForeColor='Blue'/>"))));
            // This element sets attributes named after the properties, which are not read, so
            // every default stays: ControlLight, false, 3D, and Window for both tab colours.
            Assert.Equal(new Object[] { Colour("ControlLight"), false, "3D", Colour("Window"), Colour("Window") }, values(new TabPanelTheme(Theme.Of(
                "<TabPanel ShowIconsInTabs='true' TabStyle='Flat'/>"))));
        }

        [Fact]
        public void ToolBarTheme()
        {
            Assert.Equal(Colour("Red"), new ToolBarTheme(Theme.Of("<ToolBar BackColor='Red'/>")).BackColor);
            Assert.Equal(Colour("Control"), new ToolBarTheme(Theme.Of("<ToolBar/>")).BackColor);
        }

        [Fact]
        public void XPTaskBarTheme()
        {
            Func<XPTaskBarTheme, Object[]> colours = part => new Object[] { part.BackColor, part.GroupBackColor, part.GroupForeColor, part.ItemBackColor,
                part.GroupBackGradientColor1, part.GroupBackGradientColor2, part.ItemForeColor, part.DisabledItemForeColor,
                part.ItemBackGradientColor1, part.ItemBackGradientColor2, part.DraglineColor };
            // The two group gradients read GroupBackGradient1 and GroupBackGradient2, while the
            // item gradients read attributes named like their properties.
            XPTaskBarTheme themed = new XPTaskBarTheme(Theme.Of("<XPTaskBar UseXPThemes='false' BackColor='Red' GroupBackColor='Green' GroupForeColor='Blue'"
                + " ItemBackColor='Yellow' GroupBackGradient1='Navy' GroupBackGradient2='Silver' ItemForeColor='Gold' DisabledItemForeColor='Pink'"
                + " ItemBackGradientColor1='Olive' ItemBackGradientColor2='Teal' DraglineColor='Orange'/>"));
            Assert.False(themed.UseXPThemes);
            Assert.Equal(Colours("Red", "Green", "Blue", "Yellow", "Navy", "Silver", "Gold", "Pink", "Olive", "Teal", "Orange"), colours(themed));
            XPTaskBarTheme empty = new XPTaskBarTheme(Theme.Of("<XPTaskBar/>"));
            // UseXPThemes defaults to true here, the opposite of OutlookTaskBarTheme's default.
            Assert.True(empty.UseXPThemes);
            Assert.Equal(Colours("ControlDark", "Control", "ControlText", "ControlLight", "Control", "Control", "HotTrack", "DarkGray", "ControlLight", "ControlLight", "Black"),
                colours(empty));
        }

        private static System.Drawing.Color Colour(String name)
        {
            return System.Drawing.Color.FromName(name);
        }

        /// <summary>
        /// Boxes each colour into an Object array so that it compares element by element with the
        /// arrays the lambdas build.
        /// </summary>
        private static Object[] Colours(params String[] names)
        {
            return Array.ConvertAll(names, name => (Object)Colour(name));
        }
    }
}
