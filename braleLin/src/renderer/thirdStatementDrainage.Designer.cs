namespace braleLin.renderer
{
    partial class thirdStatementDrainage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
		private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
		private DevExpress.XtraReports.UI.XRTable tblHeader;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell m_title;
		private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
		private DevExpress.XtraReports.UI.XRTableCell m_accountID;
		private DevExpress.XtraReports.UI.XRTableCell m_drainageDist;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRPanel pnlAddress;
		private DevExpress.XtraReports.UI.XRLabel m_cityState;
		private DevExpress.XtraReports.UI.XRLabel m_address2;
		private DevExpress.XtraReports.UI.XRLabel m_address1;
		private DevExpress.XtraReports.UI.XRLabel m_ico;
		private DevExpress.XtraReports.UI.XRLabel m_name;
		private DevExpress.XtraReports.UI.XRPanel pnlLeft;
		private DevExpress.XtraReports.UI.XRBarCode bcAcct;
		private DevExpress.XtraReports.UI.XRPanel pnlRight;
		private DevExpress.XtraReports.UI.XRLabel lblPayableTo;
		private DevExpress.XtraReports.UI.XRLabel m_drainageName;
		private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
		private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
	}
}
