/*
 * Builds a delinquent notice summary as a report: plainReport.layout gets a dated header line and
 * the tax year items, then a footer band shows the total due followed by any extra footer lines.
 */
using System;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Summary block of a delinquent notice: each unpaid year with its amount as of the calculation date, and the total.</summary>
    public class delqTaxNoticeREAL : XtraReport
    {
        public delqTaxNoticeREAL(delinquentNoticeItem item, DateTime calcDate, DateTime mailDate) : this(item, calcDate, mailDate, new string[0]) { }

        protected delqTaxNoticeREAL(delinquentNoticeItem item, DateTime calcDate, DateTime mailDate, string[] footer)
        {
            var header = new[] { string.Format("Amounts due as of {0:MM/dd/yyyy} (mailed {1:MM/dd/yyyy})", calcDate, mailDate) };
            plainReport.layout(this, item.taxYearItem, header, "taxYear", "yearTotalAmountDue");
            // Leaves one line for the total plus one per footer string, so two strings give three
            // line heights.
            var foot = new ReportFooterBand { HeightF = plainReport.lineHeight * (footer.Length + 1) };
            foot.Controls.Add(plainReport.label(string.Format("Total due {0:c}", item.totalCombinedAmountIncludingPubcost), 0, 0, plainReport.pageWidth));
            // Footer string i goes at (i + 1) line heights, below the total at 0.
            for (int i = 0; i < footer.Length; i++) foot.Controls.Add(plainReport.label(footer[i], 0, (i + 1) * plainReport.lineHeight, plainReport.pageWidth));
            Bands.AddRange(new Band[] { foot });
        }
    }
}
