using System.Data;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>The newspaper notice of the tax sale: one paragraph per parcel of the publication round (TaxSale).</summary>
    public class taxsalePublication : XtraReport
    {
        public taxsalePublication(delinquentNotice delqNote, taxsalePublicationSettings settings)
        {
            var table = new DataTable();
            table.Columns.Add("parcel");
            foreach (string line in new TaxSale(delqNote, settings).ParcelList) table.Rows.Add(line.Replace(((char)11).ToString(), " ").Trim());
            plainReport.layout(this, table, new[] { "NOTICE OF TAX SALE", string.Format("Publication {0}", settings.publicationNumber) }, "parcel");
        }
    }
}
