// Stand-in for the RTFBuilder library (namespace RTF; not served here): a small working replacement with
// the calls braleLin makes. It writes a real RTF document: a font table, then one \pard paragraph per
// AppendLine with the current font, size (\fs, half-points) and alignment. FormatLock keeps the format for
// the lines that follow; without it the format returns to the default after each line.
// RTFLib is imported by braleLin and nothing of it is used: its namespace is declared here empty.
using System.Drawing;
using System.Text;

namespace RTFLib { internal static class NamespacePlaceholder { } }

namespace RTF
{
    public enum RTFFont { Arial, ArialBold, CourierNew, MSSansSerif, Verdana }

    public class RTFBuilder
    {
        private static readonly string[] FontNames = { "Arial", "Arial", "Courier New", "MS Sans Serif", "Verdana" };
        private static readonly string[] FontFamilies = { "swiss", "swiss", "modern", "swiss", "swiss" };

        private readonly StringBuilder body = new StringBuilder();
        private RTFFont font;
        private float size;
        private StringAlignment alignment;
        private bool locked;

        public RTFBuilder() { Reset(); }

        public RTFBuilder Font(RTFFont font) { this.font = font; return this; }
        public RTFBuilder FontSize(float size) { this.size = size; return this; }
        public RTFBuilder Alignment(StringAlignment alignment) { this.alignment = alignment; return this; }
        public RTFBuilder FormatLock() { locked = true; return this; }

        public RTFBuilder AppendLine() { return AppendLine(string.Empty); }

        public RTFBuilder AppendLine(string text)
        {
            string align = alignment == StringAlignment.Center ? "qc" : alignment == StringAlignment.Far ? "qr" : "ql";
            bool bold = font == RTFFont.ArialBold;
            body.Append(@"\pard\").Append(align)
                .Append(@"\f").Append(FontIndex(font))
                .Append(@"\fs").Append((int)System.Math.Round(size * 2))
                .Append(bold ? @"\b " : " ")
                .Append(Escape(text))
                .Append(bold ? @"\b0" : "")
                .Append(@"\par").Append("\r\n");
            if (!locked) Reset();
            return this;
        }

        public override string ToString()
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl");
            for (int i = 0; i < FontNames.Length; i++)
                if (i == FontIndex((RTFFont)i))
                    rtf.Append(@"{\f").Append(i).Append(@"\f").Append(FontFamilies[i]).Append(' ').Append(FontNames[i]).Append(";}");
            return rtf.Append("}\r\n").Append(body).Append('}').ToString();
        }

        private void Reset()
        {
            font = RTFFont.Arial;
            size = 10F;
            alignment = StringAlignment.Near;
        }

        /// <summary>ArialBold uses the Arial entry with \b.</summary>
        private static int FontIndex(RTFFont font) { return font == RTFFont.ArialBold ? (int)RTFFont.Arial : (int)font; }

        private static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c == '\t') sb.Append(@"\tab ");
                else if (c > 127) sb.Append(@"\u").Append((short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
