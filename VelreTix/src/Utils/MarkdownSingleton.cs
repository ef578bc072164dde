using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace VelreTix.Utils
{
    /// <summary>
    /// The one Markdown to HTML transformer the delivery texts go through.
    /// </summary>
    public sealed class MarkdownSingleton
    {
        public static MarkdownSingleton Instance { get; } = new MarkdownSingleton();

        private MarkdownSingleton()
        {
        }

        /// <summary>
        /// Blank lines separate paragraphs and single line breaks are kept; **bold**, *italic* and
        /// [text](address) are marked up, and any HTML in the text is escaped. "Free **today**"
        /// gives "&lt;p&gt;Free &lt;strong&gt;today&lt;/strong&gt;&lt;/p&gt;".
        /// </summary>
        public string Transform(string markdown)
        {
            if (string.IsNullOrWhiteSpace(markdown))
            {
                return string.Empty;
            }

            var paragraphs = Regex.Split(markdown.Replace("\r\n", "\n").Trim(), @"\n\s*\n");
            return string.Concat(paragraphs.Select(paragraph => "<p>" + TransformInline(paragraph) + "</p>\n"));
        }

        private static string TransformInline(string text)
        {
            var html = WebUtility.HtmlEncode(text);
            html = Regex.Replace(html, @"\*\*(.+?)\*\*", "<strong>$1</strong>");
            html = Regex.Replace(html, @"\*(.+?)\*", "<em>$1</em>");
            html = Regex.Replace(html, @"\[([^\]]+)\]\(([^)\s]+)\)", "<a href=\"$2\">$1</a>");
            return html.Replace("\n", "<br />\n");
        }
    }
}
