using System.Net;
using System.Text.RegularExpressions;

namespace ValraLin.Data.Html
{
    /// <summary>
    /// Plain-text copy of an HTML message body, for the text part of an e-mail.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Drops the tags and decodes entities; with lineBreaks, br and closing p tags become new lines.
        /// </summary>
        public static string ToText(string html, bool lineBreaks)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;

            string text = lineBreaks ? Regex.Replace(html, @"<br\s*/?>|</p\s*>", "\r\n", RegexOptions.IgnoreCase) : html;
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));
        }
    }
}
