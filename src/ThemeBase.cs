/*
 * Holds parsed theme XML for one named element and answers typed lookups against it. A constructor
 * stores the element name and, when given an ITheme, calls LoadThemeData. That method fetches the
 * element's XML and keeps an XPath navigator only if the document contains such an element. The
 * Get methods then run the caller's XPath against that navigator on every call and take the first
 * match. They return a colour, boolean or string, or the caller's default while no navigator is
 * held.
 */
using System;
using System.Drawing;
using System.Linq;

namespace Sage.UI.Themes
{
    public class ThemeBase
    {
        public ThemeBase(String themeElementName)
        {
            _themeElementName = themeElementName;
        }

        public ThemeBase(String themeElementName, Sage.UI.AppShell.ITheme theme)
        {
            _themeElementName = themeElementName;
            LoadThemeData(theme);
        }

        /// <summary>
        /// Leaves any earlier navigator in place when theme is null, GetInfo returns null or the
        /// element is missing; malformed XML throws out of this method.
        /// </summary>
        public void LoadThemeData(Sage.UI.AppShell.ITheme theme)
        {
            if (theme != null)
            {
                // Load the theme navigator for the common theme element for all of the windows.
                String xml = theme.GetInfo(_themeElementName);
                if (xml != null)
                {
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    readerSettings.XmlResolver = null;
                    System.Xml.XPath.XPathNavigator themeNavigator = new System.Xml.XPath.XPathDocument(System.Xml.XmlReader.Create(new System.IO.StringReader(xml), readerSettings)).CreateNavigator();
                    System.Xml.XPath.XPathNodeIterator themeIterator = themeNavigator.Select(String.Format("//{0}", _themeElementName));
                    if (themeIterator.MoveNext())
                    {
                        _themeNavigator = themeNavigator;
                    }
                }
            }
        }

        public System.Drawing.Color GetThemeColor(KnownColor defaultColor, String xpathExpression)
        {
            System.Drawing.Color color = Color.FromKnownColor(defaultColor);
            if(_themeNavigator != null)
            {
                System.Xml.XPath.XPathNodeIterator nodeIterator = _themeNavigator.Select(xpathExpression);
                if (nodeIterator.MoveNext())
                {
                    String nodeValue = nodeIterator.Current.Value;
                    try
                    {
                        // Decimal text is taken as packed ARGB: -16777216 is 0xFF000000, which is
                        // opaque black, while 255 gives a fully transparent blue.
                        Int32 colorCode = Convert.ToInt32(nodeValue);
                        color = Color.FromArgb(colorCode);
                    }
                    catch
                    {
                        // Text that is not an Int32, such as a colour name, goes to FromName; an
                        // unrecognised name does not fall back to defaultColor.
                        color = Color.FromName(nodeValue);
                    }
                }
            }
            return color;
        }

        public Boolean GetThemeBoolean(Boolean defaultValue, String xpathExpression)
        {
            Boolean result = defaultValue;
            if (_themeNavigator != null)
            {
                System.Xml.XPath.XPathNodeIterator nodeIterator = _themeNavigator.Select(xpathExpression);
                if (nodeIterator.MoveNext())
                {
                    // The text must read True or False in any letter case; anything else, such as
                    // 1 or yes, throws FormatException out to the property getter.
                    result = Convert.ToBoolean(nodeIterator.Current.Value);
                }
            }
            return result;
        }

        public String GetThemeString(String defaultValue, String xpathExpression)
        {
            String result = defaultValue;
            if(_themeNavigator != null)
            {
                System.Xml.XPath.XPathNodeIterator nodeIterator = _themeNavigator.Select(xpathExpression);
                if(nodeIterator.MoveNext())
                {
                    result = nodeIterator.Current.Value;
                }
            }

            return result;
        }

        private System.Xml.XPath.XPathNavigator _themeNavigator = null;
        private readonly String _themeElementName = null;
    }
}
