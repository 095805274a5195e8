/*
 * Pins the shared loading and value rules through concrete parts: when a theme's XML replaces the
 * defaults, when it leaves already loaded values alone, how bad XML fails, and how colour, boolean
 * and empty-string attributes convert.
 */
using System;
using Xunit;

namespace Sage.UI.Themes.Tests
{
    /// <summary>
    /// The loading and value rules in ThemeBase that every part's theme rests on.
    /// </summary>
    public class ThemeBaseTests
    {
        [Fact]
        public void DefaultsStayUntilLoadThemeDataFindsTheElementAnywhere()
        {
            ToolBarTheme part = new ToolBarTheme();
            Assert.Equal(System.Drawing.KnownColor.Control, part.BackColor.ToKnownColor());
            // The ToolBar element sits two levels below the root and is still found.
            part.LoadThemeData(new Theme("<Shell><Parts><ToolBar BackColor='Red'/></Parts></Shell>"));
            Assert.Equal(System.Drawing.KnownColor.Red, part.BackColor.ToKnownColor());
        }

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, null)]
        [InlineData(true, "<Theme><Menu BackColor='Blue'/></Theme>")]
        public void LoadThemeDataWithNothingForThePartKeepsWhatWasLoaded(Boolean hasTheme, String xml)
        {
            ToolBarTheme part = new ToolBarTheme(Theme.Of("<ToolBar BackColor='Red'/>"));
            // A null theme, a theme whose GetInfo returns null, and XML with no ToolBar element
            // each leave the Red that the constructor loaded.
            part.LoadThemeData(hasTheme ? new Theme(xml) : null);
            Assert.Equal(System.Drawing.KnownColor.Red, part.BackColor.ToKnownColor());
        }

        [Fact]
        public void MalformedXmlThrows()
        {
            Assert.Throws<System.Xml.XmlException>(() => new ToolBarTheme(new Theme("<Theme><ToolBar BackColor='Red'></Theme>")));
        }

        [Fact]
        public void DocumentTypeIsIgnored()
        {
            // A DOCTYPE with an internal entity does not stop loading, and the element's Red still
            // applies.
            ToolBarTheme part = new ToolBarTheme(new Theme("<!DOCTYPE Theme [<!ENTITY colour 'Blue'>]><Theme><ToolBar BackColor='Red'/></Theme>"));
            Assert.Equal(System.Drawing.KnownColor.Red, part.BackColor.ToKnownColor());
        }

        [Theory]
        [InlineData("-16776961", -16776961)]
        [InlineData("Red", -65536)]
        [InlineData("NoSuchColour", 0)]
        public void ColourIsDecimalArgbOrName(String value, Int32 argb)
        {
            // Decimal text is taken as ARGB: -16776961 is 0xFF0000FF, opaque blue. An unknown name
            // gives ARGB 0.
            Assert.Equal(argb, new ToolBarTheme(Theme.Of("<ToolBar BackColor='" + value + "'/>")).BackColor.ToArgb());
        }

        [Theory]
        [InlineData("tRUE", true)]
        [InlineData(" False ", false)]
        public void BooleanParsesTrueOrFalseInAnyCase(String value, Boolean expected)
        {
            // Surrounding spaces are ignored, and so is case.
            Assert.Equal(expected, new TabPanelTheme(Theme.Of("<TabPanel UseIconsInTabs='" + value + "'/>")).ShowIconsInTabs);
        }

        [Fact]
        public void BooleanOtherTextThrows()
        {
            TabPanelTheme part = new TabPanelTheme(Theme.Of("<TabPanel UseIconsInTabs='yes'/>"));
            // Parsing waits until the property is read: construction succeeds and only the getter
            // throws.
            Assert.Throws<FormatException>(() => part.ShowIconsInTabs);
        }

        [Fact]
        public void EmptyStringAttributeIsNotTheDefault()
        {
            // An empty attribute yields the empty string rather than the default Standard.
            Assert.Equal("", new DialogTheme(Theme.Of("<Dialog ButtonStyle=''/>")).ButtonStyle);
        }
    }
}
