using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace MovieThumb
{
    /// <summary>
    /// One image search result, read from the text that follows the result's class marker:
    /// "width":"…","height":"…","titleNoFormatting":"…","url":"…","tbUrl":"…"
    /// </summary>
    public class Item
    {
        public Item(string result)
        {
            Width = Convert.ToInt32(GetValue(result, "width"));
            Height = Convert.ToInt32(GetValue(result, "height"));
            Name = GetValue(result, "titleNoFormatting");
            Url = GetValue(result, "url");
            ThumbUrl = GetValue(result, "tbUrl");
        }

        public int Width { get; set; }
        public int Height { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string ThumbUrl { get; set; }

        /// <summary>
        /// Returns the string value of a field, with its \uXXXX escapes decoded (the service
        /// writes '=' and '&amp;' in URLs as \u003d and \u0026), or null when the field is missing.
        /// </summary>
        private static string GetValue(string result, string field)
        {
            Match match = Regex.Match(result, "\"" + field + "\":\"([^\"]*)\"");
            if (!match.Success)
                return null;

            return Regex.Replace(match.Groups[1].Value, @"\\u([0-9a-fA-F]{4})",
                                 m => ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)).ToString());
        }
    }
}
