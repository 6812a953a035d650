/*
 * Builds the printed receipt for a miscellaneous transaction. The constructor first lays out the
 * designer controls, then fills the collector header from the system configuration entries. It
 * then points the logo picture at a county-specific image and copies the payer and payment fields
 * from the transaction item. Finally it stacks one type-and-amount row per misc item inside
 * pnlMiscList. It needs a current HttpContext to resolve the site root.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using MySql.Data.MySqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System.IO;

using MelriRia;
using braleLin.generic;


namespace braleLin.renderer
{
    public partial class receiptMiscFull : XtraReport
    {

        public receiptMiscFull (braleLin.generic.tracxItem ti, systemInfo sysInfo)
        {
            string countyName = string.Empty;
            string countyState = string.Empty;

            // This must run first, because it creates every label used below and gives them the
            // "{0}" template texts that the later Format calls fill in.
            InitializeComponent();

            //Server Map Path
            string imagesDir = HttpContext.Current.Server.MapPath("~");

            //Get Misc Types
            List<miscType> mTypes = MelriRia.sqlCollector.getMiscTypes();


            //Get System Configuration Items
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "collectorName":
                        m_collectorName.Text = sv.value;
                        break;
                    case "countyName":
                        // The "{0}" templates are filled here. The second Format on m_countyTitle
                        // after the loop then finds no placeholder and changes nothing. If no
                        // countyName entry exists, that later call fills the title with an empty
                        // county name.
                        m_countyTitle.Text = string.Format(m_countyTitle.Text, sv.value);
                        m_countyCollector.Text = string.Format(m_countyCollector.Text, sv.value);
                        countyName = sv.value;
                        break;
                    case "countyState":
                        countyState = sv.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = "Ph " + sv.value;
                        break;
                    default:
                        break;

                }
            }


            //Set County Header Logo
            string filePath = imagesDir + @"\images\" + generic.tracxUtil.SanitizeCountyName(countyName) + @"\receiptHeaderImage.jpg";
            // The path is the site root plus images, then the sanitized county name as a folder,
            // then receiptHeaderImage.jpg.
            this.xrPictureBox1.ImageUrl = filePath;

            //Set Bill Details
            m_countyTitle.Text = String.Format(m_countyTitle.Text, countyName);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            m_transID.Text = ti.transID.ToString();
            // postDate is nullable, and .Value throws InvalidOperationException when it holds no
            // date, so a receipt needs a posted date.
            m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");

            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            //Pay Status
            m_paidMethod.Text = ti.pdString;
            m_totalPd.Text = ti.amt.ToString("c");
            // A negative amount swaps the PAID banner for REFUND; for example, -25 shows REFUND
            // above a negative currency total.
            if (Convert.ToDouble(ti.amt) < 0.0)
            {
                m_lblPaid.Text = "REFUND";
            }

            //Misc List loop
            string notes = "";
            // Rows are stacked from the top of the panel: with 14-high labels, three items sit at
            // TopF 0, 14 and 28.
            float _currentRow = 0;
            foreach (miscItem mi in ti.mItem)
            {
                // Only the last non-empty note is kept, so earlier notes are overwritten.
                if(mi.note != string.Empty)
                    notes = mi.note;
               
                XRLabel lblType = new XRLabel();
                lblType.SizeF = new SizeF(205.0F, 14);
                // Find returns null when no type has this miscID, and reading desc then throws, so
                // every item's miscID must appear in mTypes.
                lblType.Text = mTypes.Find(x => x.id == mi.miscID).desc;
                lblType.TopF = _currentRow;
                lblType.LeftF = 0F;
                lblType.Font = new Font("Verdana", 7);
                lblType.Borders = BorderSide.None;
                lblType.TextAlignment = TextAlignment.MiddleLeft;
                lblType.Padding = new PaddingInfo(2, 2, 0, 0);
                lblType.WordWrap = false;

                XRLabel lblAmt = new XRLabel();
                lblAmt .SizeF = new SizeF(65.0F, 14);
                lblAmt.Text = mi.amtDue.ToString("c");
                lblAmt.TopF = _currentRow;
                // The amount column starts where the 205-wide type column ends, so each row spans
                // 270 of the panel's width.
                lblAmt.LeftF = 205.0F;
                lblAmt.Font = new Font("Verdana", 7);
                lblAmt.Borders = BorderSide.None;
                lblAmt.TextAlignment = TextAlignment.MiddleRight;
                lblAmt.Padding = new PaddingInfo(2, 2, 0, 0);
                lblAmt.WordWrap = false;

                
                this.pnlMiscList.Controls.Add(lblType);
                this.pnlMiscList.Controls.Add(lblAmt);

                _currentRow += lblType.HeightF;
            }
            this.lblNote.Text = String.Format(this.lblNote.Text, notes);

        }
    }
}
