using System.Data;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer.statement.fullpagev2
{
    /// <summary>
    /// The tax levies block of the full-page statements: each charged entity with its amount, then
    /// fees and interest and the publication cost when there are any.
    /// </summary>
    public class fullpage2EntityList : XtraReport
    {
        public fullpage2EntityList(tracxItem ti) : this(ti, false) { }

        protected fullpage2EntityList(tracxItem ti, bool withRate)
        {
            var table = new DataTable();
            table.Columns.AddRange(new[] { new DataColumn("entityDesc"), new DataColumn("rate"), new DataColumn("calcValue") });
            foreach (entity e in ti.taxEntity)
                if (e.calcAmt != 0) table.Rows.Add(e.verboseDescription(), e.curRate.ToString("0.0000"), e.calcAmt.ToString("c"));
            if (ti.fees != 0) table.Rows.Add("Fees & Interest", "", ti.fees.ToString("c"));
            if (ti.pubcost != 0) table.Rows.Add("Publication Cost", "", ti.pubcost.ToString("c"));
            if (withRate) plainReport.layout(this, table, new string[0], "entityDesc", "rate", "calcValue");
            else plainReport.layout(this, table, new string[0], "entityDesc", "calcValue");
        }
    }
}
