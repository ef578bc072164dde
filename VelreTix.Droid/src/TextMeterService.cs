using System;

namespace VelreTix.Droid
{
    /// <summary>
    /// Measures text as the map callout lays it out: wrapped to a width, in device-independent
    /// units.
    /// </summary>
    public class TextMeterService
    {
        /// <summary>
        /// The height of the text wrapped to the width, estimated from the average glyph width of
        /// the default font (about half the font size, a little more when bold) and a line height
        /// of 1.2 times the font size; the font name is not used. An empty text takes one line.
        /// </summary>
        public double MeasureTextSize(string text, double width, double fontSize, string fontName, bool isBold)
        {
            var lineHeight = fontSize * 1.2;
            if (string.IsNullOrEmpty(text) || width <= 0)
            {
                return lineHeight;
            }

            var charactersPerLine = Math.Max(1, (int)(width / (fontSize * (isBold ? 0.55 : 0.5))));
            var lines = 0;
            foreach (var paragraph in text.Split('\n'))
            {
                lines += Math.Max(1, (int)Math.Ceiling(paragraph.Length / (double)charactersPerLine));
            }

            return lines * lineHeight;
        }
    }
}
