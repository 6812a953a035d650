/*
 * Contract for tax statement builders, which return their layout through getReport as a DevExpress
 * XtraReport.
 */
using braleLin.generic;

using MelriRia;
using Collector.DataAccess.MySql;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using braleLin.reports;
using Collector.DataContracts;

namespace braleLin.reportbuilders
{
    interface ItaxStatementReport
    {
        DevExpress.XtraReports.UI.XtraReport getReport();
    }
}
