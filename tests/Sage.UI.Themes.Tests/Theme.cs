using System;

namespace Sage.UI.Themes.Tests
{
    /// <summary>
    /// Hands the theme classes a given theme XML, as the shell does.
    /// </summary>
    public class Theme : Sage.UI.AppShell.ITheme
    {
        public Theme(String xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// A theme whose document holds the given part elements under one root.
        /// </summary>
        public static Theme Of(String partsXml)
        {
            return new Theme("<Theme>" + partsXml + "</Theme>");
        }

        public String GetInfo(String themeElementName)
        {
            return _xml;
        }

        private readonly String _xml;
    }
}
