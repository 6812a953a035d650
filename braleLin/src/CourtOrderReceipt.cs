/*
 * Builds a printable receipt for one court order. The constructor puts together the header text
 * from the county setting and the courtItem fields, and plainReport.layout places it. It then adds
 * two controls to the detail band it returns: a watermark picture at the right and a subreport of
 * the order's charged entities at the left.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// Receipt of a court order (add-on or abatement) for one copy holder (Collector, Commission,
    /// Assessor): the order, the account and the entities charged.
    /// </summary>
    public class CourtOrderReceipt : XtraReport
    {
        public CourtOrderReceipt(courtItem ci, systemInfo sysInfo, string copyName, string folderPath)
        {
            // The county comes from the countyName system setting, and the first match is used if
            // there are several. Without one, null becomes an empty string so the Format calls and
            // the image path never receive null.
            string county = sysInfo.SystemConfigurationProperty.Where(v => v.name == "countyName").Select(v => v.value).FirstOrDefault() ?? "";
            DetailBand detail = plainReport.layout(this, null, new[] {
                string.Format("{0} County Collector - Court Order Receipt ({1} copy)", county, copyName),
                string.Format("Court order {0} of {1:MM/dd/yyyy}, tax year {2}: {3}", ci.courtID, ci.courtDate, ci.taxyear, ci.reason),
                string.Format("Account {0}  Parcel {1}", ci.acctID, ci.parcelNum),
                (ci.name + " " + ci.ico).Trim(), (ci.addr1 + " " + ci.addr2).Trim(), string.Format("{0}, {1} {2}", ci.city, ci.state, ci.zip),
                string.Format("Valuation {0:N0}", ci.valuation) });
            detail.HeightF = 100;
            // The watermark's folder comes from the sanitized county name. The picture sits at x
            // 600, and the 100-high band fits its 100-square size.
            detail.Controls.Add(new XRPictureBox { ImageUrl = folderPath + "\\images\\" + tracxUtil.SanitizeCountyName(county) + "\\receiptWatermarkSmall.jpg",
                LocationFloat = new DevExpress.Utils.PointFloat(600, 0), SizeF = new System.Drawing.SizeF(100, 100) });
            detail.Controls.Add(new XRSubreport { ReportSource = new courtEntities(ci.taxEntity), LocationFloat = new DevExpress.Utils.PointFloat(0, 0) });
        }
    }
}
