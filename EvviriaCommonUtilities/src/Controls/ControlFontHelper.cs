/*
 * Switches a control from Microsoft Sans Serif to Segoe UI Symbol, keeping size and style, when
 * the registry's SystemLink entry for Microsoft Sans Serif lists nothing containing Segoe UI
 * Symbol. Controls in any other font are left unchanged.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Evviria.Common.Utilities.Controls
{
    public class ControlFontHelper
    {
        private const string UnicodeFont = "Segoe UI Symbol";

        /// <summary>
        /// Uses a link font to make sure Unicode symbols are visible across the variety of
        /// environments likely to be encountered.
        /// </summary>
        /// <param name="control"></param>
        public static void ConfigureFont(Control control)
        {
            Font existingFont = control.Font;
            string primaryFontName = "Microsoft Sans Serif";
            if (existingFont.Name == primaryFontName)
            {
                if (!FontLinkExists(primaryFontName, UnicodeFont))
                {
                    control.Font = new Font(UnicodeFont, control.Font.Size, control.Font.Style);
                }
            }
        }

        private static bool FontLinkExists(string primaryFontName, string linkedFontName)
        {
            try
            {
                // A missing key or value gives null, so Array.Exists throws, and a non-array value
                // fails the cast. The catch turns both into false, so the font is switched.
                return Array.Exists<string>((string[])Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontLink\SystemLink", primaryFontName, null), (e) =>
                {
                    return e.Contains(linkedFontName);
                });
            }
            catch
            { }
            return false;
        }
    }
}
