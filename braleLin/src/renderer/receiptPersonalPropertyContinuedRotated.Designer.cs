#pragma warning disable 1591

namespace braleLin.renderer {
    partial class receiptPersonalPropertyContinuedRotated {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell m_datePaid;
        private DevExpress.XtraReports.UI.XRPanel pnlCollectorInfo;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_countyName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRPanel pnlRight;
        private DevExpress.XtraReports.UI.XRPanel pnlLeft;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblDatePd;
        private DevExpress.XtraReports.UI.XRLabel lblPdMethod;
    }
}

#pragma warning restore 1591
