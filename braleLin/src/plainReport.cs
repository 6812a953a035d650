using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>
    /// Layout shared by the plain reports: a header band of fixed lines and a detail band with one
    /// label per data member, side by side across the page.
    /// </summary>
    internal static class plainReport
    {
        internal const float pageWidth = 750f, lineHeight = 16f;

        internal static XRLabel label(string text, float x, float y, float width)
        {
            return new XRLabel { Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, lineHeight), Font = new Font("Verdana", 8F) };
        }

        /// <summary>Header lines (one label each) and, when members are given, a detail band bound to them.</summary>
        internal static DetailBand layout(XtraReport report, object dataSource, string[] header, params string[] members)
        {
            return layout(report, dataSource, header, false, members);
        }

        /// <summary>As layout, the detail labels one under the other (stacked) instead of side by side.</summary>
        internal static DetailBand layout(XtraReport report, object dataSource, string[] header, bool stacked, params string[] members)
        {
            var head = new ReportHeaderBand { HeightF = lineHeight * header.Length };
            for (int i = 0; i < header.Length; i++) head.Controls.Add(label(header[i], 0, i * lineHeight, pageWidth));
            var detail = new DetailBand { HeightF = lineHeight * (stacked ? members.Length : Math.Min(1, members.Length)) };
            float w = stacked ? pageWidth : pageWidth / Math.Max(1, members.Length);
            for (int i = 0; i < members.Length; i++)
            {
                XRLabel l = stacked ? label("", 0, i * lineHeight, w) : label("", i * w, 0, w);
                l.DataBindings.Add("Text", dataSource, members[i]);
                detail.Controls.Add(l);
            }
            report.Bands.AddRange(new Band[] { head, detail });
            if (dataSource != null) report.DataSource = dataSource;
            return detail;
        }

        /// <summary>The given reports one under the other, each in a subreport of the detail band.</summary>
        internal static void stack(XtraReport report, System.Collections.Generic.IEnumerable<XRSubreport> parts)
        {
            var detail = new DetailBand();
            float top = 0;
            foreach (XRSubreport part in parts)
            {
                part.TopF = top;
                top += part.HeightF > 0 ? part.HeightF : lineHeight;
                detail.Controls.Add(part);
            }
            detail.HeightF = top;
            report.Bands.AddRange(new Band[] { detail });
        }
    }
}
