/*
 * Checks whether a string looks like an e-mail address. The text after the first '@' is converted
 * to its ASCII (Punycode) form, then the whole string is matched against one pattern.
 */
using System.Text.RegularExpressions;
using System;
using System.Globalization;

namespace Evviria.Common.Utilities.Validator
{
    public class EMailAddressValidator
    {
        public static bool IsValid(string mailAddressString)
        {
            if (string.IsNullOrWhiteSpace(mailAddressString))
                return false;

            try
            {
                MatchEvaluator converter = delegate(Match match)
                {
                    IdnMapping idnMapping = new IdnMapping();
                    // GetAscii throws on labels it cannot map, and the catch turns that into
                    // false.
                    string convertPart = idnMapping.GetAscii(match.Groups[2].Value);
                    return match.Groups[1].Value + convertPart;
                };

                mailAddressString = Regex.Replace(mailAddressString, "(@)(.+)$", converter);

                // The local part is a quoted string, or starts and ends with a letter or digit
                // with no doubled dots. The domain is a bracketed dotted quad or dot-separated
                // labels ending in a 2-to-24-character label.
                return Regex.IsMatch(mailAddressString, @"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$", RegexOptions.IgnoreCase);
            }
            catch
            {
                return false;
            }
        }
    }
}
