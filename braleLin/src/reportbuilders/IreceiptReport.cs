/*
 * Contract for receipt builders: getReport returns a DevExpress XtraReport.
 */
using System.Web;
using MelriRia;
using Collector.DataContracts;
using braleLin.controllers;

namespace braleLin.reportbuilders
{
    interface IreceiptReport
    {
        DevExpress.XtraReports.UI.XtraReport getReport();
    }
}
