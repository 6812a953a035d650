namespace braleLin.renderer
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using braleLin.generic;
    using MelriRia;

    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    public class receiptPersonalPropertyRotated : XtraReport
    {
        public receiptPersonalPropertyRotated(
            tracxItem ti,
            List<indivPersPropItem> ppItem,
            systemInfo sysInfo)
        {
            float totalLabelHeight = 0;
            int leftColumnRowCount = 0;
            int rightColumnRowCount = 0;

            string countyName = string.Empty;
            string countyState = string.Empty;

            InitializeComponent();

            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "collectorName":
                        m_collectorName.Text = sv.value;
                        break;
                    case "countyName":
                        m_countyName.Text = string.Format(m_countyName.Text, sv.value);
                        countyName = sv.value;
                        break;
                    case "countyState":
                        countyState = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = sv.value;
                        break;
                }
            }

            m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            m_datePaid.Text = string.Format(m_datePaid.Text, ti.datePd.Value.ToString("MM/dd/yyyy"));
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            m_notes.Text = string.Format(m_notes.Text, ti.note);

            m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees);

            // Determine paid or refund
            decimal taxBalance = new decimal(0);
            foreach (entity te in ti.taxEntity)
                taxBalance += te.calcAmt;
            taxBalance += ti.fees;
            if (taxBalance < 0)
                this.lblPaid.Text = "REFUND";

            // Generate property items...
            foreach (indivPersPropItem piItem in ppItem)
            {
                XRLabel lblDesc = new XRLabel();
                lblDesc.SizeF = new SizeF( (205.0f), 14);
                lblDesc.Text = piItem.desc;
                lblDesc.TopF = totalLabelHeight;
                lblDesc.LeftF = 0f;
                lblDesc.Font = new Font("Verdana", 7);
                lblDesc.Borders = BorderSide.None;
                lblDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                lblDesc.Padding = new PaddingInfo(2, 2, 0, 0);
                lblDesc.WordWrap = false;

                XRLabel lblValue = new XRLabel();
                lblValue.SizeF = new SizeF( ( 65.0f), (14));
                lblValue.Text = (piItem.value > 1 ? piItem.value.ToString("N0") : "");
                lblValue.TopF = totalLabelHeight;
                lblValue.LeftF = 205f;
                lblValue.Font = new Font("Verdana", 7);
                lblValue.Borders = BorderSide.None;
                lblValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                lblValue.Padding = new PaddingInfo(2, 2, 0, 0);
                lblValue.WordWrap = false;

                XRLabel lblVIN = new XRLabel();
                lblVIN.SizeF = new SizeF((205.0f), 8);
                lblVIN.Text = piItem.vin.Length > 0 ? "[VIN: " + piItem.vin.ToUpper() + "]" : "";
                lblVIN.TopF = totalLabelHeight + lblDesc.HeightF;
                lblVIN.LeftF = 65f;
                lblVIN.Font = new Font("Verdana", 6);
                lblVIN.Borders = BorderSide.None;
                lblVIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                lblVIN.Padding = new PaddingInfo(2, 2, 0, 0);
                lblVIN.WordWrap = false;

                if (leftColumnRowCount % 2 == 0)
                {
                    // left column
                    if (rightColumnRowCount % 2 == 0)
                    {
                        {
                            this.pnlLeft.Controls.Add(lblDesc);
                            this.pnlLeft.Controls.Add(lblValue);
                            this.pnlLeft.Controls.Add(lblVIN);
                            leftColumnRowCount++;
                        }
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lblDesc);
                        this.pnlRight.Controls.Add(lblValue);
                        this.pnlRight.Controls.Add(lblVIN);
                        rightColumnRowCount++;
                    }
                }
                else
                {
                    if (rightColumnRowCount % 2 != 0)
                    {
                        this.pnlLeft.Controls.Add(lblDesc);
                        this.pnlLeft.Controls.Add(lblValue);
                        this.pnlLeft.Controls.Add(lblVIN);
                        leftColumnRowCount++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lblDesc);
                        this.pnlRight.Controls.Add(lblValue);
                        this.pnlRight.Controls.Add(lblVIN);
                        rightColumnRowCount++;
                    }
                }

                if (leftColumnRowCount == rightColumnRowCount)
                {
                    totalLabelHeight += lblDesc.HeightF + lblVIN.HeightF;
                }
            }
        }

        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRPanel pnlRight;
        private XRPanel pnlLeft;
        private XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private XRPanel pnlCollectorInfo;
        private XRLabel m_collectorName;
        private XRLabel m_countyName;
        private XRLabel m_collectorPhone;
        private XRLabel m_countyTitle;
        private System.ComponentModel.IContainer components;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell m_title;
        private XRTableCell m_taxYear;
        private XRTableCell m_accountID;
        private XRTableCell m_datePaid;
        private XRTableCell xrTableCell5;
        private XRLabel lblPaid;
        private XRLabel m_notes;
        private XRPageInfo pageInfoDatePrinted;
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;

        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            pnlCollectorInfo = new DevExpress.XtraReports.UI.XRPanel();
            m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            tblHeader = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            m_title = new DevExpress.XtraReports.UI.XRTableCell();
            m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            m_datePaid = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            m_ico = new DevExpress.XtraReports.UI.XRLabel();
            m_name = new DevExpress.XtraReports.UI.XRLabel();
            m_notes = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_subCourtEntities,
            pnlDetail});
            Detail.HeightF = 296.2533F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subCourtEntities
            // 
            m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 33.9999F);
            m_subCourtEntities.Name = "m_subCourtEntities";
            m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 180.0001F);
            // 
            // pnlDetail
            // 
            pnlDetail.CanGrow = false;
            pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            pnlCollectorInfo,
            m_countyTitle,
            tblHeader,
            lblPaid,
            pageInfoDatePrinted,
            pnlLeft,
            pnlRight,
            pnlAddress,
            m_notes});
            pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            pnlDetail.Name = "pnlDetail";
            pnlDetail.SizeF = new System.Drawing.SizeF(750F, 296.2533F);
            pnlDetail.StylePriority.UseBackColor = false;
            // 
            // pnlCollectorInfo
            // 
            pnlCollectorInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            pnlCollectorInfo.CanGrow = false;
            pnlCollectorInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_collectorName,
            m_countyName,
            m_collectorPhone});
            pnlCollectorInfo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 236.2533F);
            pnlCollectorInfo.Name = "pnlCollectorInfo";
            pnlCollectorInfo.SizeF = new System.Drawing.SizeF(200F, 60F);
            // 
            // m_collectorName
            // 
            m_collectorName.CanGrow = false;
            m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            m_collectorName.Name = "m_collectorName";
            m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorName.SizeF = new System.Drawing.SizeF(200F, 20F);
            m_collectorName.StylePriority.UseTextAlignment = false;
            m_collectorName.Text = "Collector Name";
            m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            m_countyName.CanGrow = false;
            m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            m_countyName.Multiline = true;
            m_countyName.Name = "m_countyName";
            m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_countyName.SizeF = new System.Drawing.SizeF(200F, 20F);
            m_countyName.StylePriority.UseTextAlignment = false;
            m_countyName.Text = "{0} Collector";
            m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            m_collectorPhone.CanGrow = false;
            m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            m_collectorPhone.Name = "m_collectorPhone";
            m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorPhone.SizeF = new System.Drawing.SizeF(200F, 20F);
            m_collectorPhone.StylePriority.UseTextAlignment = false;
            m_collectorPhone.Text = "Phone Number";
            m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            m_countyTitle.CanGrow = false;
            m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            m_countyTitle.Name = "m_countyTitle";
            m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_countyTitle.SizeF = new System.Drawing.SizeF(550F, 16F);
            m_countyTitle.Text = "County Name State";
            // 
            // tblHeader
            // 
            tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            tblHeader.Name = "tblHeader";
            tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            tblHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
            tblHeader.StylePriority.UseBorderColor = false;
            tblHeader.StylePriority.UseBorders = false;
            tblHeader.StylePriority.UseFont = false;
            tblHeader.StylePriority.UseTextAlignment = false;
            tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            m_title,
            m_taxYear,
            m_accountID,
            m_datePaid,
            xrTableCell5});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            m_title.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_title.CanGrow = false;
            m_title.Name = "m_title";
            m_title.StylePriority.UseBorders = false;
            m_title.StylePriority.UseTextAlignment = false;
            m_title.Text = "Tax Payment Receipt";
            m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            m_title.Weight = 1.4000000028655002D;
            // 
            // m_taxYear
            // 
            m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_taxYear.CanGrow = false;
            m_taxYear.Name = "m_taxYear";
            m_taxYear.StylePriority.UseBorders = false;
            m_taxYear.Text = "Year";
            m_taxYear.Weight = 0.4999999974926872D;
            // 
            // m_accountID
            // 
            m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_accountID.CanGrow = false;
            m_accountID.Name = "m_accountID";
            m_accountID.StylePriority.UseBorders = false;
            m_accountID.Text = "Account ID";
            m_accountID.Weight = 0.6666666555628531D;
            // 
            // m_datePaid
            // 
            m_datePaid.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_datePaid.CanGrow = false;
            m_datePaid.Name = "m_datePaid";
            m_datePaid.StylePriority.UseBorders = false;
            m_datePaid.Text = "Date Paid: {0}";
            m_datePaid.Weight = 1.0999999849561237D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.CanGrow = false;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "Tax Amount";
            xrTableCell5.Weight = 1.333333359122836D;
            // 
            // lblPaid
            // 
            lblPaid.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            lblPaid.CanGrow = false;
            lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(385.0001F, 236.2533F);
            lblPaid.Name = "lblPaid";
            lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPaid.SizeF = new System.Drawing.SizeF(140F, 40F);
            lblPaid.StylePriority.UseFont = false;
            lblPaid.StylePriority.UseTextAlignment = false;
            lblPaid.Text = "PAID";
            lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageInfoDatePrinted
            // 
            pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
            pageInfoDatePrinted.StylePriority.UseTextAlignment = false;
            pageInfoDatePrinted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            pageInfoDatePrinted.WordWrap = false;
            // 
            // pnlLeft
            // 
            pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            pnlLeft.CanGrow = false;
            pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.SizeF = new System.Drawing.SizeF(270F, 140.9167F);
            pnlLeft.StylePriority.UseBorderColor = false;
            pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            pnlRight.CanGrow = false;
            pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(270F, 34F);
            pnlRight.Name = "pnlRight";
            pnlRight.SizeF = new System.Drawing.SizeF(270F, 140.9167F);
            pnlRight.StylePriority.UseBorderColor = false;
            pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlAddress
            // 
            pnlAddress.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            pnlAddress.CanGrow = false;
            pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_cityState,
            m_address2,
            m_address1,
            m_ico,
            m_name});
            pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50F, 188F);
            pnlAddress.Name = "pnlAddress";
            pnlAddress.SizeF = new System.Drawing.SizeF(314.9999F, 68.67003F);
            // 
            // m_cityState
            // 
            m_cityState.CanGrow = false;
            m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.00002F);
            m_cityState.Name = "m_cityState";
            m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_cityState.SizeF = new System.Drawing.SizeF(315F, 13F);
            m_cityState.StylePriority.UseFont = false;
            m_cityState.StylePriority.UseTextAlignment = false;
            m_cityState.Text = "City, State Zipcode";
            m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            m_address2.CanGrow = false;
            m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39F);
            m_address2.Name = "m_address2";
            m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_address2.SizeF = new System.Drawing.SizeF(315F, 13F);
            m_address2.StylePriority.UseFont = false;
            m_address2.StylePriority.UseTextAlignment = false;
            m_address2.Text = "Address2";
            m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            m_address1.CanGrow = false;
            m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.00002F);
            m_address1.Name = "m_address1";
            m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_address1.SizeF = new System.Drawing.SizeF(315F, 13F);
            m_address1.StylePriority.UseFont = false;
            m_address1.StylePriority.UseTextAlignment = false;
            m_address1.Text = "Address1";
            m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            m_ico.CanGrow = false;
            m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            m_ico.Name = "m_ico";
            m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_ico.SizeF = new System.Drawing.SizeF(315F, 13F);
            m_ico.StylePriority.UseFont = false;
            m_ico.StylePriority.UseTextAlignment = false;
            m_ico.Text = "Ico";
            m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            m_name.CanGrow = false;
            m_name.Font = new System.Drawing.Font("Verdana", 8F);
            m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            m_name.Name = "m_name";
            m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_name.SizeF = new System.Drawing.SizeF(315F, 13F);
            m_name.StylePriority.UseFont = false;
            m_name.StylePriority.UseTextAlignment = false;
            m_name.Text = "Name";
            m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_notes
            // 
            m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            m_notes.CanGrow = false;
            m_notes.LocationFloat = new DevExpress.Utils.PointFloat(14.9999F, 280.2533F);
            m_notes.Name = "m_notes";
            m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_notes.SizeF = new System.Drawing.SizeF(350F, 16F);
            m_notes.Text = "Note: {0}";
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptPersonalPropertyRotated
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            Font = new System.Drawing.Font("Verdana", 8F);
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
