/*
 * Supplies a report layout and the data behind merchant-license and court-receipt reports.
 * fullPaperRep is a page with one subreport slot, filled from the reports passed to its
 * constructor. merchantLicenseList.getMerchants and the courtReceipt constructor each open their
 * own connections from the "tracx" connection string and fill a public property. Neither rethrows
 * a failure: each writes it to the log and leaves whatever it had built so far. getCourtIDs
 * returns court ids of the kind the courtReceipt constructor takes. That constructor reads one
 * court row and calls getVehicles on a second connection while its first reader is still open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using MySql.Data;
using MySql.Data.MySqlClient;
using MelriRia;
using braleLin.generic;



namespace braleLin
{
    /// <summary>
    /// Page layout with top and bottom margin bands of 50 units each and a single detail band
    /// holding one subreport.
    /// </summary>
    public class fullPaperRep : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// The only control in the detail band, sized to the band's full printable width of 750
        /// units.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subSection0;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer setup must run first, because it creates m_subSection0 before the loop
        /// assigns to it.
        /// </summary>
        public fullPaperRep(List<XtraReport> lxrD)
        {

            InitializeComponent();
            // Each pass replaces the previous ReportSource. After the loop the subreport holds the
            // last report in the list, and an empty list leaves it unset.
            foreach (XtraReport x in lxrD)
                m_subSection0.ReportSource = x;
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// 

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subSection0 = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subSection0});
            this.Detail.HeightF = 327F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subSection0
            // 
            this.m_subSection0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_subSection0.Name = "m_subSection0";
            this.m_subSection0.SizeF = new System.Drawing.SizeF(750F, 326.67F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // fullPaperRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base report release its own bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



    /// <summary>
    /// Holds the merchant-license rows for either one detail record or one whole tax year, filled
    /// by getMerchants.
    /// </summary>
    public class merchantLicenseList
    {

        /// <summary>
        /// Replaced with a new list on every getMerchants call, so results from an earlier call are
        /// never kept.
        /// </summary>
        public List<tracxItem> licenses { get; set; }


        /// <summary>
        /// detailID wins over year when both are non-empty, and if both are empty the method
        /// throws. That exception, like any database error, is caught and logged, so the caller
        /// only sees a short or empty licenses list.
        /// </summary>
        public void getMerchants(string year, string detailID)
        {
            // Counts rows read so the error log can say which row failed. It stays 0 if the
            // failure happens before reading starts.
            int i = 0;
            this.licenses = new List<tracxItem>();
            // True means a whole-year run, which keeps only rows without a post date. Looking up a
            // single detail sets it to false so that row is kept whatever its post date.
            bool valid = true;
            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Connection = connection;
                        cmd.Connection.Open();
                        StringBuilder cmdBuilder = new StringBuilder();

                        // The LEFT JOINs to detail_trans and trans mean a detail with several
                        // transactions comes back once per transaction. A detail with none comes
                        // back once, with a null trans_id and post_date. The clause ends with "AND
                        // " because exactly one filter below is appended.
                        cmdBuilder.Append(@"SELECT ad.*, ad.acct_type AS 'type', ad.acct_id AS 'acctID', d.id, d.taxyear, d.merchlicno, dt.trans_id, t.post_date
                            FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                            LEFT JOIN detail_trans dt ON d.id = dt.detail_id
                            LEFT JOIN trans t ON t.id = dt.trans_id
                            WHERE (d.merch > 0 OR calcCrtField(d.id, @now, 'merch') > 0) AND 
                            d.pia = 0 AND ad.acct_type = 1 AND ");

                        // Today's date is passed as a yyyy-MM-dd string, so the time of day plays
                        // no part in calcCrtField.
                        cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

                        // A null detailID or year throws NullReferenceException here, and it is
                        // logged like any other failure.
                        if (detailID.Length > 0)
                        {
                            cmdBuilder.Append("d.id = @dID");
                            valid = false;
                            cmd.Parameters.AddWithValue("@dID", detailID);
                        }
                        else if (year.Length > 0)
                        {
                            cmdBuilder.Append("d.taxyear = @taxyear");
                            cmd.Parameters.AddWithValue("@taxyear", year);
                        }
                        else
                            throw new Exception("Merchant License invoked without specifying either tax year or individual item!");

                       
                        // The space before ORDER BY is needed because the appended filter ends
                        // without one.
                        cmdBuilder.Append(" ORDER BY ad.name");
                        cmd.CommandText = cmdBuilder.ToString();

                        using (MySqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                tracxItem ti = new tracxItem();
                                // Each column is read only when it is not NULL. Otherwise the item
                                // keeps its default value, so a missing post_date leaves postDate
                                // without a value.
                                if (rdr["name"] != DBNull.Value)
                                    ti.name = rdr.GetString("name");
                                if (rdr["merchLicNo"] != DBNull.Value)
                                    ti.merchLicenseNo = rdr.GetInt32("merchLicNo");
                                if (rdr["taxyear"] != DBNull.Value)
                                    ti.taxYear = rdr.GetInt32("taxyear");
                                if (rdr["post_date"] != DBNull.Value)
                                    ti.postDate = rdr.GetDateTime("post_date");
                                if (rdr["trans_id"] != DBNull.Value)
                                    ti.transID = rdr.GetInt32("trans_id");
                                // Passes the same reader row on so the account columns selected
                                // through ad.* can be read there.
                                ti.getAcctInfo(rdr);
                                i++;
                                // Example: in a year run, a detail with one unposted and one
                                // posted transaction gives two rows. Only the unposted one is
                                // added.
                                if (valid)
                                {
                                    if (!ti.postDate.HasValue)
                                        this.licenses.Add(ti);
                                }
                                else
                                    this.licenses.Add(ti);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The row counter goes into the message next to the exception text, for instance
                // "on row 3", meaning three rows had been read before the failure.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("Error creating merchant license on row {1} : {0}", ex.Message, i));
            }
        }

    }


    /// <summary>
    /// Builds one court record's receipt data into cItem: address, parcel or vehicle lines, and the
    /// list of per-entity amounts.
    /// </summary>
    public class courtReceipt
    {
        public courtItem cItem { get; set; }


        /// <summary>
        /// Opens its own connection and returns the ids in whatever order the database gives them;
        /// the list is empty when nothing matches.
        /// </summary>
        public static List<int> getCourtIDs(DateTime start, DateTime end)
        {
            List<int> result = new List<int>();

            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = connection;
                    cmd.Connection.Open();
                    // Matches only rows with clerkcode 0, an approveddate inside the range (both
                    // ends included), enteredby 98 and a docid beginning with "capps".
                    cmd.CommandText = "SELECT id FROM court WHERE clerkcode = 0 and approveddate >= @start and approveddate <= @end and enteredby = 98 and docid like 'capps%'";
                    // Both bounds are sent as date-only strings, so any time of day in start or
                    // end is dropped before the comparison.
                    cmd.Parameters.AddWithValue("@start", start.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@end", end.ToString("yyyy-MM-dd"));
                    // The reader is closed explicitly before the command and connection are
                    // disposed at the end of the using blocks.
                    MySqlDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        result.Add(rdr.GetInt32(0));
                    }
                    rdr.Close();
                }
            }
            
            return result;
        }


        /// <summary>
        /// Reuses the caller's command, which must already be on an open connection that has no
        /// other reader open. cItem, with its courtID, must already be set. Each vehicle or
        /// property row becomes one line in cItem.ppItems.
        /// </summary>
        public void getVehicles(MySqlCommand cmd)
        {
            // Clears parameters left by the command's earlier queries so only @cID is bound.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@cID", this.cItem.courtID);
            cmd.CommandText = @"SELECT pp.id AS 'ppID', pp.year, pp.make, pp.model, pp.descrip, pp.vin, cp.courtValue AS 'value' 
                FROM court_prop cp JOIN persprop pp ON pp.id = cp.persprop_id
                WHERE court_id = @cID";


            MySqlDataReader rdr;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    indivPersPropItem pp = new indivPersPropItem();
                    pp.ppID = rdr.GetInt32("ppID");
                    pp.year = rdr.GetInt32("year");
                    pp.make = rdr.GetString("make");
                    pp.model = rdr.GetString("model");
                    pp.ppdesc = rdr.GetString("descrip");
                    pp.vin = rdr.GetString("vin");
                    // A year of 0 is printed as blank and the joined text is trimmed. Example:
                    // year 2015, make "Ford", model "F150", descrip "" gives "2015 Ford F150".
                    pp.desc = String.Format("{0} {1} {2} {3}", pp.year > 0 ? pp.year.ToString() : "" , pp.make, pp.model, pp.ppdesc).Trim();
                    // Example: year 0, empty make and model, descrip "0". The format gives "   0",
                    // which trims to "0" and is shown as "Business Equip".
                    if (pp.desc == "0")
                        pp.desc = "Business Equip";
                    pp.value = rdr.GetDecimal("value");
                    // A ppID that is already in ppItems is skipped, and later rows of this result
                    // are still read.
                    bool haveIt = false;
                    foreach (indivPersPropItem indpp in this.cItem.ppItems)
                    {
                        if (pp.ppID == indpp.ppID)
                            haveIt = true; // already have it.
                    }
                    if (!haveIt)
                        this.cItem.ppItems.Add(pp);
                }
            }
            catch (Exception ex)
            {
                // Any read or conversion error, including a NULL in a column read without a check,
                // is wrapped with the court id and rethrown to the caller.
                throw new Exception(String.Format("Unable to create {0} from datareader on court ID {1}", "personal property", this.cItem.courtID), ex);
            }
            rdr.Close();
        }

        /// <summary>
        /// Loads the first row for courtID and fills cItem. Any failure is logged instead of
        /// thrown, so the object can come back with only courtID set, or partly filled.
        /// </summary>
        public courtReceipt(int courtID)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;

                        // A second connection is needed because getVehicles and the sqlCollector
                        // calls run queries while the main reader on the first connection is still
                        // open. MySQL allows only one open reader per connection.
                        using (MySqlConnection connection2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                        {
                            using (MySqlCommand cmd2 = new MySqlCommand())
                            {
                                cmd2.CommandType = System.Data.CommandType.Text;

                                MySqlDataReader rdr;
                                StringBuilder bsb = new StringBuilder();
                                this.cItem = new courtItem();
                                // courtID is stored on cItem before the query runs so getVehicles
                                // can bind it even before the row's own courtId is copied.
                                cmd.Parameters.AddWithValue("@courtID", courtID);
                                this.cItem.courtID = courtID;

                                bsb.Append(@"SELECT c.id AS courtId, c.date, c.approvedDate,
                            c.value, c.resValue, c.agValue, c.comValue, 
                            c.docId, c.reason,
                            c.amtDelta, c.surtaxDelta, (c.lfp+c.laf) AS 'lfp', c.merch, c.cityStkr, c.cid,
                            c.prevTotalValuation, c.approvedTotalValuation, 
                            c.clerkcode,
                            calcValue(d.id, ad.acct_type, c.date) AS 'priorapprovedval',
                            (d.comm_val + calcCrtVal(d.id, c.date, 'comm')) AS 'approvedcomm',
                            COALESCE(c.priorEntityCode, d.entitycode) AS 'priorentitycode',
                            COALESCE(c.newEntityCode, d.entitycode) AS 'newEntityCode',
                            
                            a.id AS acctId, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, 
                            p.formattedParcel, p.legdesc1, p.legdesc2, p.sec, p.twn, p.rng, 
                            d.id AS 'detailId', d.entitycode, d.taxyear,
                            ec.name AS 'entitycodename'
                            FROM court c JOIN detail_court dc ON (c.id = dc.court_id) 
                            JOIN detail d ON (dc.detail_id = d.id) 
                            JOIN entitycodes ec ON (ec.id = COALESCE(c.newEntityCode, d.entitycode))
                            JOIN acct_detail ad ON (ad.detail_id = d.id) 
                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) 
                            LEFT JOIN parcel p ON (d.parcel_id = p.id)");
                                bsb.Append(" WHERE c.id = @courtID ");
                                // Gets the builder after the WHERE condition and before the
                                // closing semicolon, so anything it appends becomes part of the
                                // filter.
                                tracxUtil.townshipCheck(ref bsb);
                                bsb.Append(";");

                                cmd.CommandText = bsb.ToString();
                                cmd.Connection = connection;
                                cmd.Connection.Open();
                                cmd2.Connection = connection2;
                                cmd2.Connection.Open();
                                rdr = cmd.ExecuteReader();
                                // Only the first matching row is used. If there is none, cItem
                                // keeps just its courtID.
                                if (rdr.Read())
                                {
                                    decimal amtChange = 0.0m, taxChange = 0.0m, lf = 0.0m, citystkr = 0.0m, merch = 0.0m, cid = 0.0m;
                                    int courtEC = 0, taxyear = 1999, detailID = 0;

                                    // A non-NULL formattedParcel means the detail is tied to a
                                    // parcel, so parcel and legal-description fields are filled.
                                    // Otherwise the court's property rows are loaded through
                                    // getVehicles on the second command.
                                    if (rdr["formattedParcel"] != DBNull.Value)
                                    {
                                        // parcel
                                        if (rdr["formattedParcel"] != DBNull.Value)
                                            this.cItem.parcelNum = rdr.GetString("formattedParcel");
                                        if (rdr["legdesc1"] != DBNull.Value)
                                            this.cItem.legalDesc1 = rdr.GetString("legdesc1");
                                        if (rdr["legdesc2"] != DBNull.Value)
                                            this.cItem.legalDesc2 = rdr.GetString("legdesc2");
                                        if (rdr["sec"] != DBNull.Value)
                                            this.cItem.sec = rdr.GetString("sec");
                                        if (rdr["twn"] != DBNull.Value)
                                            this.cItem.twn = rdr.GetString("twn");
                                        if (rdr["rng"] != DBNull.Value)
                                            this.cItem.rng = rdr.GetString("rng");
                                    }
                                    else // personal
                                        this.getVehicles(cmd2);
                                    //misc
                                    if (rdr["amtDelta"] != DBNull.Value)
                                        amtChange = rdr.GetDecimal("amtDelta");
                                    if (rdr["surtaxDelta"] != DBNull.Value)
                                        taxChange = rdr.GetDecimal("surtaxDelta");
                                    if (rdr["courtId"] != DBNull.Value)
                                        this.cItem.courtID = rdr.GetInt32("courtId");
                                    if (rdr["clerkcode"] != DBNull.Value)
                                        this.cItem.approved = rdr.GetInt32("clerkcode") == 0;
                                    if (rdr["date"] != DBNull.Value)
                                        this.cItem.courtDate = rdr.GetDateTime("date");
                                    if (rdr["approvedDate"] != DBNull.Value)
                                        this.cItem.approvedDate = rdr.GetDateTime("approvedDate");
                                    else
                                        this.cItem.approvedDate = null;
                                    if (rdr["value"] != DBNull.Value)
                                        this.cItem.valuation = rdr.GetInt32("value");
                                    if (rdr["resValue"] != DBNull.Value)
                                        this.cItem.resValue = rdr.GetInt32("resValue");
                                    if (rdr["agValue"] != DBNull.Value)
                                        this.cItem.agrValue = rdr.GetInt32("agValue");
                                    if (rdr["comValue"] != DBNull.Value)
                                        this.cItem.comValue = rdr.GetInt32("comValue");
                                    if (rdr["docId"] != DBNull.Value)
                                        this.cItem.docID = rdr.GetString("docId");
                                    if (rdr["lfp"] != DBNull.Value)
                                        lf = this.cItem.lf = rdr.GetDecimal("lfp");
                                    if (rdr["cityStkr"] != DBNull.Value)
                                        citystkr = this.cItem.citystkr = rdr.GetDecimal("cityStkr");
                                    if (rdr["merch"] != DBNull.Value)
                                        merch = this.cItem.merch = rdr.GetDecimal("merch");
                                    if (rdr["cid"] != DBNull.Value)
                                        cid = this.cItem.CID = rdr.GetDecimal("cid");
                                    if (rdr["reason"] != DBNull.Value)
                                        this.cItem.reason = rdr.GetString("reason");

                                    // valuation becomes the sum of the four value columns.
                                    // Example: value 1000, resValue 200, agValue 0, comValue 300
                                    // gives 1500.
                                    this.cItem.valuation = this.cItem.valuation + this.cItem.resValue + this.cItem.agrValue + this.cItem.comValue;

                                    if (rdr["acctId"] != DBNull.Value)
                                        this.cItem.acctID = rdr.GetInt32("acctId");
                                    if (rdr["type"] != DBNull.Value)
                                        this.cItem.acctType = (ACCT_TYPES)rdr.GetInt32("type");
                                    if (rdr["name"] != DBNull.Value)
                                        this.cItem.name = rdr.GetString("name");
                                        if (rdr["ico"] != DBNull.Value)
                                            this.cItem.ico = rdr.GetString("ico");
                                        if (rdr["addr1"] != DBNull.Value)
                                        this.cItem.addr1 = rdr.GetString("addr1");
                                        if (rdr["addr2"] != DBNull.Value)
                                        this.cItem.addr2 = rdr.GetString("addr2");
                                        if (rdr["city"] != DBNull.Value)
                                        this.cItem.city = rdr.GetString("city");
                                        if (rdr["state"] != DBNull.Value)
                                        this.cItem.state = rdr.GetString("state");
                                        if (rdr["zip"] != DBNull.Value)
                                        this.cItem.zip = rdr.GetString("zip");
                                    if (rdr["detailId"] != DBNull.Value)
                                        detailID = rdr.GetInt32("detailId");
                                    // courtEC defaults to 0 when the detail has no entity code.
                                    if (rdr["entitycode"] != DBNull.Value)
                                        courtEC = rdr.GetInt32("entityCode");
                                        // A NULL taxyear leaves the default 1999, and taxyear is
                                        // stored as text either way.
                                        if (rdr["taxyear"] != DBNull.Value)
                                        taxyear = rdr.GetInt32("taxyear");
                                        this.cItem.taxyear = taxyear.ToString();
                                    int prevTotalValuation, approvedTotalValuation, priorEntityCode;
                                        // Both entity codes were already COALESCEd in SQL with
                                        // d.entitycode, so these fallbacks apply only when that is
                                        // NULL too.
                                        if (rdr["priorEntityCode"] != DBNull.Value)
                                        priorEntityCode = rdr.GetInt32("priorEntityCode");
                                    else
                                        priorEntityCode = courtEC;
                                    if (rdr["entitycodename"] != DBNull.Value)
                                        this.cItem.entitycode = rdr.GetString("entitycodename");


                                    // approvedcomm is read without a NULL check, so a NULL here
                                    // throws and ends in the logged-error path.
                                    int approvedcomm = rdr.GetInt32("approvedcomm");
                                    // Example: approvedcomm 5000 and comValue 1000 give apcommdiff
                                    // 4000, the commercial value before this court change.
                                    int apcommdiff = approvedcomm - this.cItem.comValue;
                                    int newEntityCode;
                                    if (rdr["newEntityCode"] != DBNull.Value)
                                        newEntityCode = rdr.GetInt32("newEntityCode");
                                    else
                                        newEntityCode = priorEntityCode;

                                    // When the court row stores no previous total, the prior value
                                    // comes from calcValue as of the court date, the approved
                                    // total becomes that plus the summed valuation, and taxChange
                                    // is recomputed.
                                    if (rdr["prevTotalValuation"] != DBNull.Value)
                                    {
                                        prevTotalValuation = rdr.GetInt32("prevTotalValuation");
                                        approvedTotalValuation = rdr.GetInt32("approvedTotalValuation");
                                    }
                                    else
                                    {
                                        prevTotalValuation = rdr.GetInt32("priorapprovedval");
                                        approvedTotalValuation = prevTotalValuation + this.cItem.valuation;
                                        decimal sr = sqlCollector.getSurtaxEntity().curRate;
                                        // Uses the current surtax rate per 100 of value, rounded
                                        // to cents. Example: rate 0.5, approvedcomm 5000,
                                        // apcommdiff 4000 give 0.5×50 − 0.5×40 = 5.00.
                                        taxChange = Math.Round(((decimal)sr * (approvedcomm / 100.0m)) - ((decimal)sr * (apcommdiff / 100.0m)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    // First entity split, from the old and new totals, entity
                                    // codes and commercial values, computed on the second command.
                                    this.cItem.taxEntity = sqlCollector.calcEntsDiff(detailID, prevTotalValuation, priorEntityCode, approvedTotalValuation, newEntityCode, apcommdiff, approvedcomm, taxyear, cItem.acctType, cmd2);

                                    // this is an additional safety net for fixing the special commercial stuff. If the court values don't total up correctly to the deltas the report recalculates it.
                                    entity surTaxEntity = this.cItem.taxEntity.Find(x => x.entityDesc.ToUpper() == "SURTAX");
                                    // The recalculation runs only when a SURTAX entity exists and
                                    // its amount differs from taxChange. The replacement split
                                    // uses taxChange directly in place of the two commercial
                                    // values.
                                    if (surTaxEntity != null && surTaxEntity.calcAmt != taxChange)
                                        this.cItem.taxEntity = sqlCollector.calcEntsDiff(detailID, prevTotalValuation, priorEntityCode, approvedTotalValuation, newEntityCode, taxChange, taxyear, this.cItem.acctType, cmd2);
                                    // Adds up the entity amounts so they can be compared with the
                                    // court's recorded deltas. The fee entities are appended after
                                    // this check, so they are not part of the sum.
                                    decimal tasum = 0;
                                    foreach (MelriRia.entity tae in this.cItem.taxEntity)
                                        tasum = tasum + tae.calcAmt;
                                    // Example: amtDelta 100.00 and surtaxDelta 5.00 expect a total
                                    // of 105.00. A sum of 104.99 on an approved court triggers the
                                    // fallback split and a log entry. An unapproved court keeps
                                    // the split as computed.
                                    if (tasum != (amtChange + taxChange) && this.cItem.approved == true) // was fixed and not receiptable
                                    {
                                        this.cItem.taxEntity = sqlCollector.newCalcEntsForAmt(detailID, amtChange, this.cItem.valuation, taxChange, courtEC, taxyear, cItem.acctType, cmd2);
                                        log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("Needed to resort to fallback entity calculation on CourtReceipt detail {0} value {1} amount {2}", detailID, this.cItem.valuation, amtChange));
                                    }
                                    // Nonzero fees are appended as extra entities after the tax
                                    // split, each carrying its own description constant.
                                    if (lf != 0.0m)
                                    {
                                        MelriRia.entity lfEnt = new MelriRia.entity();
                                        lfEnt.entityDesc = MelriRia.consts.MISC_ENT_DESC_LFP;
                                        lfEnt.calcAmt = lf;
                                        this.cItem.taxEntity.Add(lfEnt);

                                        // A negative late fee also adds a description-only line to
                                        // the items. Its text uses the current culture's currency
                                        // format, for example "Abate ($5.00) Late Fee" or "Abate
                                        // -$5.00 Late Fee" depending on that culture.
                                        if (lf < 0.0m)
                                        {
                                            indivPersPropItem lfPP = new indivPersPropItem();
                                            lfPP.desc = String.Format("Abate {0} Late Fee", lf.ToString("c"));
                                            this.cItem.ppItems.Add(lfPP);
                                        }
                                    }

                                    // The city sticker amount is added under the vehicle-fee
                                    // description.
                                    if (citystkr != 0.0m)
                                    {
                                        MelriRia.entity cityEnt = new MelriRia.entity();
                                        cityEnt.entityDesc = MelriRia.consts.MISC_ENT_DESC_VEHFEE;
                                        cityEnt.calcAmt = citystkr;
                                        this.cItem.taxEntity.Add(cityEnt);
                                    }

                                    // Any nonzero merchant amount, positive or negative, adds both
                                    // an entity and a "Merchant License" line with no value.
                                    if (merch != 0.0m)
                                    {
                                        MelriRia.entity merchEnt = new MelriRia.entity();
                                        merchEnt.entityDesc = MelriRia.consts.MISC_ENT_DESC_MERCHANT;
                                        merchEnt.calcAmt = merch;
                                        this.cItem.taxEntity.Add(merchEnt);

                                        indivPersPropItem lfPP = new indivPersPropItem();
                                        lfPP.desc = "Merchant License";
                                        this.cItem.ppItems.Add(lfPP);
                                    }

                                    // The CID entity uses a literal description rather than a
                                    // constant.
                                    if (cid != 0.0m)
                                    {
                                        MelriRia.entity cidEnt = new MelriRia.entity();
                                        cidEnt.entityDesc = "CID Fee";
                                        cidEnt.calcAmt = cid;
                                        this.cItem.taxEntity.Add(cidEnt);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, without the court id, and cItem is left as
                // far as it was filled.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("Error creating court receipt {0}", e.Message));
            }
        }
    }
}
