/*
 * Produces minimal Word packages without an Office library. Each public method builds a list of
 * paragraph strings, headed by a title, and passes it to writeDocx. writeDocx escapes the text,
 * turns line separators into Word breaks and zips three XML parts into the target file. Callers
 * only choose the paragraphs, so the package layout is all in one place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using braleLin.generic;

namespace braleLin.DXRTF
{
    /// <summary>
    /// Writes the tax sale documents as Word (.docx) files for the newspaper and the sale: one
    /// paragraph per parcel, a vertical tab in the text becoming a line break.
    /// </summary>
    public class RTFServer
    {
        /// <summary>The publication: the notice's parcel paragraphs of the round.</summary>
        public void GeneratePublicationFile(TaxSale taxSale, string docxPath)
        {
            // The title becomes the first paragraph, and each ParcelList string follows as a
            // paragraph of its own, unchanged apart from line handling in writeDocx.
            writeDocx(docxPath, new[] { "NOTICE OF TAX SALE" }.Concat(taxSale.ParcelList));
        }

        /// <summary>The sale booklet: one paragraph per tract of the sale list.</summary>
        public void GenerateTaxBookletFromDelinquent(delinquentNotice delqNote, string docxPath)
        {
            // Each tract gives one paragraph whose \v separators become line breaks. Its years are
            // sorted ascending and joined as "year amount; year amount". Amounts use the current
            // culture's currency format.
            writeDocx(docxPath, new[] { "TAX SALE BOOKLET" }.Concat(delqNote.taxSaleList.Select(i => string.Format(
                "Tract No. {0}\v{1}\v{2}\v{3}\v{4}\vTotal Due: {5:c}", i.trxItem.tractNumber, i.trxItem.parcelNum, (i.trxItem.name + " " + i.trxItem.ico).Trim(),
                (i.trxItem.legalDesc1 + " " + i.trxItem.legalDesc2).Trim(),
                string.Join("; ", i.taxYearItem.OrderBy(y => y.taxYear).Select(y => string.Format("{0} {1:c}", y.taxYear, y.yearBaseAmountWithoutFees))),
                i.totalCombinedAmountIncludingPubcost))));
        }

        static void writeDocx(string path, IEnumerable<string> paragraphs)
        {
            var body = new StringBuilder();
            foreach (string p in paragraphs)
            {
                // CRLF is turned into \v before lone LF, so each Windows line end gives one break,
                // not two. Trimming the end drops trailing newlines that would add empty breaks.
                // Escaping keeps &, < and quotes from breaking the XML.
                string runs = string.Join("<w:br/>", p.TrimEnd().Replace("\r\n", "\v").Replace('\n', '\v').Split('\v')
                    .Select(t => "<w:t xml:space=\"preserve\">" + SecurityElement.Escape(t) + "</w:t>"));
                body.Append("<w:p><w:r>").Append(runs).Append("</w:r></w:p>");
            }
            // These three entries are the content-type map, the package relationship pointing at
            // word/document.xml, and the document itself. Word needs all three to open the file.
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>" },
                { "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>" },
                { "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" +
                    body + "</w:body></w:document>" }
            };
            // FileMode.Create overwrites an existing file. Each entry's writer is disposed before
            // the next CreateEntry, since a ZipArchive in Create mode allows only one open entry.
            // UTF8Encoding(false) writes no byte-order mark.
            using (var file = new FileStream(path, FileMode.Create))
            using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        w.Write(part.Value);
        }
    }
}
