/*
 * Renders one personal-property entry of a tax book: an account line with the total valuation,
 * then name, address and city/state/zip. When requested, it also lists the individual property
 * items in two columns. The constructor fills the designer-created controls directly from a
 * tracxItem. Each property item becomes a description label and a value label, placed alternately
 * into pnlLeft and pnlRight so that they read row by row across both panels. InitializeComponent
 * runs first because every assignment after it targets controls that it creates.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    public class taxBookPersonalPropertyItem : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRTable tblAccountInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell m_accountNum;
        private XRTableCell lblValuation;
        private XRTableCell m_valuation;
        private XRLabel m_cityState;
        private XRLabel m_address;
        private XRLabel m_name;
        private XRPanel pnlRight;
        private XRPanel pnlLeft;

        /// <summary>
        /// listPP only controls whether the per-item property rows are built; the header text is
        /// always filled in.
        /// </summary>
        public taxBookPersonalPropertyItem(tracxItem ti,bool listPP)
        {
            float HeightStep = 0;
            float XStep = 0;
            int itemL = 0;
            int itemR = 0;

            InitializeComponent();

            // An acctID of zero leaves the cell empty. A negative ID prints with its minus sign
            // under "Control #".
            if (ti.acctID > 0)
            {
                m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            }
            else if (ti.acctID < 0)
            {
                m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            }
            else
            {
                m_accountNum.Text = string.Empty;
            }

            // Sums the residential, agricultural and commercial values together with valuation
            // (cast to decimal) and prints the result with group separators and no decimals. For
            // example, a sum of 1234.6 prints as "1,235".
            m_valuation.Text = (ti.resValue + ti.agrValue + ti.comValue + (decimal)ti.valuation).ToString("N0");
            // When ico is non-empty it goes on a second line under the name. m_name is multiline,
            // so the newline shows.
            m_name.Text = string.Format("{0}", ti.ico.Length > 0 ? string.Format("{0}{2}{1}",ti.name,ti.ico, Environment.NewLine) : ti.name);
            // addr2 goes on its own line only when present; otherwise only addr1 prints.
            m_address.Text = string.Format("{0}", ti.addr2.Length > 0 ? string.Format("{0}{2}{1}", ti.addr1, ti.addr2, Environment.NewLine) : ti.addr1);
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // HeightStep is the current row's y-position, XStep is the x-position of the next
            // label, and itemL and itemR count the items placed in each panel.
            if (listPP)
            {
                foreach (indivPersPropItem pp in ti.ppItem)
                {
                    XRLabel lblDesc = new XRLabel
                    {
                        HeightF = 13.5F,
                        WidthF = 205,
                        Text = pp.desc,
                        TopF = HeightStep,
                        LeftF = XStep,
                        Font = new Font("Verdana", 7F),
                        Borders = DevExpress.XtraPrinting.BorderSide.None,
                        TextAlignment = TextAlignment.MiddleLeft,
                        WordWrap = false
                    };

                    // The value label starts right where the 205-wide description ends, so a row
                    // spans 260. That fits pnlRight's width of 260 and pnlLeft's width of 265.
                    XStep = lblDesc.WidthF;

                    XRLabel lblValue = new XRLabel
                    {
                        HeightF = 13.5F,
                        WidthF = 55,
                        Text = pp.value.ToString("N0"),
                        TopF = HeightStep,
                        LeftF = XStep,
                        Font = new Font("Verdana", 7F),
                        Borders = DevExpress.XtraPrinting.BorderSide.None,
                        TextAlignment = TextAlignment.MiddleRight,
                        WordWrap = false
                    };

                    XStep = 0;
                    // Trace from 0/0: the first item goes left (L=1), the second right (R=1), the
                    // third left (L=2), the fourth right (R=2). Items therefore alternate left and
                    // right, starting on the left.
                    if ((itemL % 2) == 0)
                    {
                        if ((itemR % 2) == 0)
                        {
                            pnlLeft.Controls.Add(lblDesc);
                            pnlLeft.Controls.Add(lblValue);
                            itemL += 1;
                        }
                        else
                        {
                            pnlRight.Controls.Add(lblDesc);
                            pnlRight.Controls.Add(lblValue);
                            itemR += 1;
                        }
                    }
                    else
                    {
                        if ((itemR % 2) != 0)
                        {
                            pnlLeft.Controls.Add(lblDesc);
                            pnlLeft.Controls.Add(lblValue);
                            itemL += 1;
                        }
                        else
                        {
                            pnlRight.Controls.Add(lblDesc);
                            pnlRight.Controls.Add(lblValue);
                            itemR += 1;
                        }
                    }
                    // The counts are equal only after a right-hand placement, so the row moves
                    // down 13.5 after each left/right pair. An odd last item stays alone on the
                    // left.
                    if (itemL == itemR)
                    {
                        HeightStep += lblDesc.HeightF;
                    }
                }
            }
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components when disposing; the base report is disposed in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblAccountInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlRight,
            this.tblAccountInfo,
            this.m_cityState,
            this.m_address,
            this.m_name,
            this.pnlLeft});
            this.Detail.HeightF = 80F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTableRow1.Weight = 1D;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Text = "Account # 9999999";
            this.m_accountNum.Weight = 1.3428571835472471D;
            // 
            // lblValuation
            // 
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation:";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblValuation.Weight = 2.6857143627348403D;
            // 
            // m_valuation
            // 
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_valuation.Weight = 0.6714284537179129D;
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.SizeF = new System.Drawing.SizeF(525F, 20F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.00001F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.SizeF = new System.Drawing.SizeF(525F, 20F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.Text = "Address";
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.SizeF = new System.Drawing.SizeF(525F, 20F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.Text = "Name";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlLeft
            // 
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(265F, 5F);
            // 
            // pnlRight
            // 
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(265F, 75F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(260F, 5F);
            // 
            // taxBookPersonalPropertyItem
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
