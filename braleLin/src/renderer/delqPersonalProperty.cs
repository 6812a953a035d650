/*
 * Builds one printable block for a single account from a tracxItem: a header row with the account
 * number and total valuation, three address lines, and two bordered panels underneath. The
 * constructor calls InitializeComponent first because that method creates the cells, labels and
 * panels the constructor then fills. Each entry in ti.ppItem becomes a description label and a
 * value label. The constructor places each pair in the left or right panel at a running top offset
 * that both panels share.
 */
namespace braleLin.renderer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;
	using generic;

	public class delqPersonalProperty : DevExpress.XtraReports.UI.XtraReport
    {
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRTable tblAccountInfo;
		private XRTableRow xrTableRow1;
		private XRTableCell m_accountNum;
		private XRTableCell lblValuation;
		private XRLabel m_name;
		private XRLabel m_address;
		private XRLabel m_cityState;
		/// <summary>
		/// pnlLeft and pnlRight sit side by side at top 75, each 262.5 wide, so together they span
		/// the 525 width of tblAccountInfo.
		/// </summary>
		private XRPanel pnlLeft;
		private XRPanel pnlRight;
		private XRTableCell m_valuation;

		/// <summary>
		/// A positive acctID prints as an account number, and a negative one as a control number
		/// with its minus sign. The valuation adds resValue, agrValue, comValue and valuation, then
		/// rounds to whole units with group separators. For example, 1000 + 500 + 0 + 250.6 prints
		/// as 1,751.
		/// </summary>
		public delqPersonalProperty(tracxItem ti) : base()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// runningTop and runningLeft are offsets inside a panel, not inside the band. The two
			// counts record how many items each panel has received and drive the alternation
			// below.
			float runningTop = 0;
			float runningLeft = 0;
			int runningLeftCount = 0;
			int runningRightCount = 0;

			// account
			if (ti.acctID > 0)
				m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
			else if (ti.acctID < 0)
				m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
			else
				m_accountNum.Text = string.Empty;
			

			// valuation
			this.m_valuation.Text = (ti.resValue + ti.agrValue + ti.comValue + (decimal)ti.valuation).ToString("N0");

			this.m_name.Text = ti.name;
			this.m_address.Text = ti.addr1;
			// string.Format writes null arguments as empty text, so a missing city, state or zip
			// still leaves the comma and spaces in place.
			this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city,  ti.state, ti.zip);

			// Items alternate between the panels. The left/right counts go (1,0) left, (1,1)
			// right, (2,1) left, (2,2) right, so even-indexed items land left and odd-indexed ones
			// right.
			foreach (indivPersPropItem ppi in ti.ppItem)
			{
				// Fresh labels are created for every item, and nothing is reused between
				// iterations.
				XRLabel lblDesc = new XRLabel();
				lblDesc.HeightF = 13.5f;
				lblDesc.WidthF = 205;
				lblDesc.Text = ppi.desc;
				lblDesc.TopF = runningTop;
				lblDesc.LeftF = runningLeft;
				lblDesc.Font = new Font("Verdana",7);
				lblDesc.Borders = DevExpress.XtraPrinting.BorderSide.None;
				lblDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				lblDesc.WordWrap = false;

				// The value label starts where the description ends, at 205, and 205 + 55 = 260
				// stays within the 262.5 panel width. runningLeft goes back to 0 so the next item
				// starts at the panel edge.
				runningLeft = lblDesc.WidthF;

				XRLabel lblValue = new XRLabel();
				lblValue.HeightF = 13.5f;
				lblValue.WidthF = 55;
				// Item values use the same culture-dependent N0 format as the header total.
				lblValue.Text = ppi.value.ToString("N0");
				lblValue.TopF = runningTop;
				lblValue.LeftF = runningLeft;
				lblValue.Font = new Font("Verdana",7);
				lblValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
				lblValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				lblValue.WordWrap = false;
				runningLeft = 0;

				// try to balance the panels
				if (runningLeftCount%2==0)
				{
					if (runningRightCount%2==0)
					{
						// Both labels of an item always go to the same panel, which keeps each
						// description beside its value.
						pnlLeft.Controls.Add(lblDesc);
						pnlLeft.Controls.Add(lblValue);
						runningLeftCount++;
					}
					else
					{
						pnlRight.Controls.Add(lblDesc);
						pnlRight.Controls.Add(lblValue);
						runningRightCount++;
					}
				}
				else
				{
					if (runningRightCount%2!=0)
					{
						pnlLeft.Controls.Add(lblDesc);
						pnlLeft.Controls.Add(lblValue);
						runningLeftCount++;
					}
					else
					{
						pnlRight.Controls.Add(lblDesc);
						pnlRight.Controls.Add(lblValue);
						runningRightCount++;
					}
				}

				// Top moves down 13.5 only after a right-panel item evens the counts, so each
				// left/right pair shares one line. The designer height of 54 fits four such lines.
				if (runningLeftCount==runningRightCount)
					runningTop += lblDesc.HeightF;
			}
        }
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base report's cleanup runs in every case, after any owned components are
			// released.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
			this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
			this.tblAccountInfo = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
			this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.m_name = new DevExpress.XtraReports.UI.XRLabel();
			this.m_address = new DevExpress.XtraReports.UI.XRLabel();
			this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlLeft,
            this.pnlRight,
            this.tblAccountInfo,
            this.m_name,
            this.m_address,
            this.m_cityState});
			this.Detail.HeightF = 129F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// pnlLeft
			// 
			this.pnlLeft.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
			this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
			this.pnlLeft.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
			this.pnlLeft.SizeF = new System.Drawing.SizeF(262.5F, 54F);
			this.pnlLeft.StylePriority.UseBorderColor = false;
			this.pnlLeft.StylePriority.UseBorders = false;
			this.pnlLeft.StylePriority.UsePadding = false;
			// 
			// pnlRight
			// 
			this.pnlRight.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom | DevExpress.XtraReports.UI.VerticalAnchorStyles.Top)));
			this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
			this.pnlRight.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.pnlRight.CanGrow = false;
			this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(262.5F, 75F);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
			this.pnlRight.SizeF = new System.Drawing.SizeF(262.5F, 54F);
			this.pnlRight.StylePriority.UseBorderColor = false;
			this.pnlRight.StylePriority.UseBorders = false;
			this.pnlRight.StylePriority.UsePadding = false;
			// 
			// tblAccountInfo
			// 
			this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
			this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tblAccountInfo.Name = "tblAccountInfo";
			this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.tblAccountInfo.SizeF = new System.Drawing.SizeF(525F, 15F);
			this.tblAccountInfo.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_accountNum,
            this.lblValuation,
            this.m_valuation});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// m_accountNum
			// 
			this.m_accountNum.Name = "m_accountNum";
			this.m_accountNum.Text = "Account # 9999999";
			this.m_accountNum.Weight = 1.3428571835472471;
			// 
			// lblValuation
			// 
			this.lblValuation.Name = "lblValuation";
			this.lblValuation.StylePriority.UseTextAlignment = false;
			this.lblValuation.Text = "Valuation:";
			this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.lblValuation.Weight = 2.6857143627348403;
			// 
			// m_valuation
			// 
			this.m_valuation.Name = "m_valuation";
			this.m_valuation.StylePriority.UseTextAlignment = false;
			this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.m_valuation.Weight = 0.6714284537179129;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// m_name
			// 
			this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
			this.m_name.Multiline = true;
			this.m_name.Name = "m_name";
			this.m_name.SizeF = new System.Drawing.SizeF(449.9999F, 20F);
			this.m_name.StylePriority.UseBorders = false;
			this.m_name.Text = "Name";
			// 
			// m_address
			// 
			this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
			this.m_address.Multiline = true;
			this.m_address.Name = "m_address";
			this.m_address.SizeF = new System.Drawing.SizeF(450F, 20F);
			this.m_address.StylePriority.UseBorders = false;
			this.m_address.Text = "Address";
			// 
			// m_cityState
			// 
			this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F);
			this.m_cityState.Name = "m_cityState";
			this.m_cityState.SizeF = new System.Drawing.SizeF(450F, 20F);
			this.m_cityState.StylePriority.UseBorders = false;
			this.m_cityState.Text = "City, State Zip";
			// 
			// delqPersonalProperty
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
			this.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Version = "10.1";
			((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
