using System;
using System.Collections.Generic;
using System.Configuration;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;
using braleLin.Models;
using PaymentProcessing.DAO;

namespace braleLin
{
    /// <summary>
    /// Receipt of a payment made through the online payment system, from its paid-account tables
    /// in the database the connection name names.
    /// </summary>
    public class webreceipt
    {
        private readonly string connectionName;

        public webreceipt(string connectionName) { this.connectionName = connectionName; }

        /// <summary>Writes the receipt of the paid bill detailID to the PDF file path.</summary>
        public void getReceipt(string detailID, string path)
        {
            string conn = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
            OLPPPaidAccount paid = new OLPPPaidAccountAccessor(conn).getAccountByDetail(detailID);
            if (paid == null) throw new ArgumentException(string.Format("No online payment for bill {0}", detailID));
            var acct = new AccountReceiptModel(paid);
            List<indivPersPropItem> items = new OLPPVehicleAccessor(conn).getVehiclesAsPersPropItems(detailID);
            var sys = new systemInfo(connectionName);
            XtraReport rep = (acct.Prop_Type ?? "").StartsWith("R", StringComparison.OrdinalIgnoreCase)
                ? (XtraReport)new renderer.webReceiptRealEstate(acct, items, sys)
                : new renderer.webReceiptPersProp(acct, items, sys);
            rep.ExportToPdf(path);
        }
    }
}
