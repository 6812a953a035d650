// Stand-in for DevExpress XtraPrinting 15.2 exports (a renderer, not served here): writes the printed
// texts of a report's pages in order, page by page, as a minimal one-font PDF (Helvetica, WinAnsi),
// as plain text, or as RTF. No layout: each page's lines are written top to bottom.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class DocumentWriter
    {
        private const int LinesPerSheet = 70, CharsPerLine = 100, FontSize = 8, Leading = 10;

        /// <summary>WinAnsi codes 0x80-0x9F; '\0' where the code is unassigned.</summary>
        private const string WinAnsiHigh = "\u20ac\0\u201a\u0192\u201e\u2026\u2020\u2021\u02c6\u2030\u0160\u2039\u0152\0\u017d\0\0\u2018\u2019\u201c\u201d\u2022\u2013\u2014\u02dc\u2122\u0161\u203a\u0153\0\u017e\u0178";

        /// <summary>One PDF page (Letter) per 70 lines; each report page starts a new PDF page.</summary>
        internal static void WritePdf(IList<Page> pages, Stream stream)
        {
            var sheets = new List<List<string>>();
            foreach (Page p in pages)
            {
                var sheet = new List<string>();
                sheets.Add(sheet);
                foreach (string line in p.TextLines().SelectMany(Wrap))
                {
                    if (sheet.Count == LinesPerSheet) sheets.Add(sheet = new List<string>());
                    sheet.Add(line);
                }
            }
            if (sheets.Count == 0) sheets.Add(new List<string>());

            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new List<string>();
            foreach (List<string> sheet in sheets)
            {
                var content = new StringBuilder();
                content.AppendFormat("BT /F1 {0} Tf {1} TL 36 {2} Td\n", FontSize, Leading, 792 - 36 - FontSize);
                foreach (string line in sheet) content.Append('(').Append(PdfString(line)).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content));
                objects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", objects.Count));
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", string.Join(" ", kids), kids.Count);

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (int o in offsets) pdf.AppendFormat("{0:D10} 00000 n \n", o);
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Each page's lines, pages separated by a blank line.</summary>
        internal static void WriteText(IList<Page> pages, Stream stream)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0) writer.WriteLine();
                foreach (string line in pages[i].TextLines()) writer.WriteLine(line);
            }
            writer.Flush();
        }

        /// <summary>One paragraph per line; SingleFilePageByPage puts a page break between pages.</summary>
        internal static void WriteRtf(IList<Page> pages, Stream stream, RtfExportOptions options)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}}\f0\fs18" + "\n");
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0) rtf.Append(options != null && options.ExportMode == RtfExportMode.SingleFilePageByPage ? @"\page" : @"\par").Append('\n');
                foreach (string line in pages[i].TextLines()) rtf.Append(RtfString(line)).Append(@"\par").Append('\n');
            }
            rtf.Append('}');
            byte[] bytes = Encoding.ASCII.GetBytes(rtf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static IEnumerable<string> Wrap(string line)
        {
            line = line.Replace('\t', ' ').TrimEnd();
            while (line.Length > CharsPerLine)
            {
                int cut = line.LastIndexOf(' ', CharsPerLine);
                if (cut <= 0) cut = CharsPerLine;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }

        /// <summary>A PDF literal string in WinAnsi: ASCII as is, other codes octal, unmapped characters '?'.</summary>
        private static string PdfString(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '(' || c == ')') sb.Append('\\').Append(c);
                else if (c >= 32 && c < 127) sb.Append(c);
                else if (c < 32) continue;
                else
                {
                    int code = c >= 160 && c <= 255 ? c : 0x80 + WinAnsiHigh.IndexOf(c);
                    if (c == '\0' || code < 0x80) sb.Append('?');
                    else sb.Append('\\').Append(System.Convert.ToString(code, 8));
                }
            }
            return sb.ToString();
        }

        private static string RtfString(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append(@"\tab ");
                else if (c < 128) sb.Append(c);
                else sb.Append(@"\u").Append((short)c).Append('?');
            }
            return sb.ToString();
        }
    }
}
