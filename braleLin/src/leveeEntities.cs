/*
 * Builds a small report listing each levee's name and amount due, with a footer that shows the
 * summed total. Both constructors store their inputs and call doReport. That method creates the
 * layout and fills a two-column DataTable used as the data source. It may add a fees line to the
 * footer, then binds the detail cells to the table columns. The computed sum is kept for callers.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using braleLin.generic;

namespace braleLin
{
  public class leveeEntities : DevExpress.XtraReports.UI.XtraReport
  {
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private XRTable tblDetails;
    private XRTableRow xrTableRow1;
    private XRTableCell m_entityDesc;
    private XRTableCell m_calcValue;
    private GroupFooterBand GroupFooter1;
    private XRTable tblFooter;
    private XRTableRow xrTableRow2;
    private XRTableCell lblTotalTax;
    private XRTableCell m_totalTax;
    /// <summary>
    /// -1 marks that no fees row is shown; the one-argument constructor sets it.
    /// </summary>
    private decimal m_fees;
    private decimal m_total;
    private bool m_totalAsDue;
    private List<leveeDetail> m_levees;
    private IContainer components;

    /// <summary>
    /// Set once in doReport; includes the fees whenever a fees row was added.
    /// </summary>
    public decimal total => this.m_total;

    public leveeEntities(List<leveeDetail> levees)
    {
      this.m_levees = levees;
      this.m_fees = -1M;
      this.m_totalAsDue = true;
      this.doReport();
    }

    public leveeEntities(List<leveeDetail> levees, decimal fees, bool totalAsDue)
    {
      this.m_levees = levees;
      this.m_fees = fees;
      this.m_totalAsDue = totalAsDue;
      this.doReport();
    }

    private void doReport()
    {
      DataTable table = new DataTable();
      DataRow row;
      decimal num = 0M;
      // Must run first, since the bands, tables and cells used below are created by it.
      this.InitializeComponent();
      table.Columns.AddRange(new DataColumn[2]
      {
        new DataColumn("leveeDesc"),
        new DataColumn("calcValue")
      });
      foreach (leveeDetail level in this.m_levees)
      {
        num += level.amtDue;
        table.Rows.Add(row = table.NewRow());
        row["leveeDesc"] = (object) level.leveeName;
        // Amounts are stored as formatted currency text, so the table holds strings rather than
        // numbers.
        row["calcValue"] = (object) level.amtDue.ToString("c");
      }
      this.DataSource = (object) table;
      // Only a fees value other than -1 adds the fees row, changes the total label and adds the
      // fees to the sum.
      if (this.m_fees != -1M)
      {
        XRLabel xrLabel1 = new XRLabel();
        xrLabel1.SizeF = new System.Drawing.SizeF(110f, 12f);
        xrLabel1.Text = "Fees & Interest";
        xrLabel1.TopF = 0.0f;
        xrLabel1.LeftF = 0.0f;
        xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrLabel1.WordWrap = false;
        XRLabel xrLabel2 = xrLabel1;
        XRLabel xrLabel3 = new XRLabel();
        xrLabel3.SizeF = new System.Drawing.SizeF(90f, 12f);
        xrLabel3.Text = this.m_fees.ToString("c");
        xrLabel3.TopF = 0.0f;
        // Left 110 plus width 90 makes the two labels span the same 200 units as the footer table.
        xrLabel3.LeftF = 110f;
        xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 14, 0, 0);
        xrLabel3.WordWrap = false;
        XRLabel xrLabel4 = xrLabel3;
        // The footer table moves down by the label height of 12, so the fees line sits above the
        // total.
        this.tblFooter.TopF += xrLabel2.HeightF;
        this.GroupFooter1.Controls.Add((XRControl) xrLabel2);
        this.GroupFooter1.Controls.Add((XRControl) xrLabel4);
        // Without fees the label keeps its designer text, Total Tax.
        if (this.m_totalAsDue)
          this.lblTotalTax.Text = "Total Due";
        else
          this.lblTotalTax.Text = "Total Paid";
        num += this.m_fees;
      }
      this.m_total = num;
      this.m_totalTax.Text = num.ToString("c");
      this.m_entityDesc.DataBindings.Add("Text", (object) table, "leveeDesc");
      this.m_calcValue.DataBindings.Add("Text", (object) table, "calcValue");
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 200-wide detail table and a matching bold footer table whose cells share the
    /// 1.2375 to 1.0125 weights, so their columns line up; margins are zero.
    /// </summary>
    private void InitializeComponent()
    {
      this.Detail = new DetailBand();
      this.tblDetails = new XRTable();
      this.xrTableRow1 = new XRTableRow();
      this.m_entityDesc = new XRTableCell();
      this.m_calcValue = new XRTableCell();
      this.TopMargin = new TopMarginBand();
      this.BottomMargin = new BottomMarginBand();
      this.GroupFooter1 = new GroupFooterBand();
      this.tblFooter = new XRTable();
      this.xrTableRow2 = new XRTableRow();
      this.lblTotalTax = new XRTableCell();
      this.m_totalTax = new XRTableCell();
      this.tblDetails.BeginInit();
      this.tblFooter.BeginInit();
      this.BeginInit();
      this.Detail.Controls.AddRange(new XRControl[1]
      {
        (XRControl) this.tblDetails
      });
      this.Detail.HeightF = 14f;
      this.Detail.Name = nameof (Detail);
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
      this.tblDetails.Font = new System.Drawing.Font("Verdana", 8f);
      this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
      this.tblDetails.Name = "tblDetails";
      this.tblDetails.Rows.AddRange(new XRTableRow[1]
      {
        this.xrTableRow1
      });
      this.tblDetails.SizeF = new System.Drawing.SizeF(200f, 14f);
      this.tblDetails.StylePriority.UseFont = false;
      this.tblDetails.StylePriority.UseTextAlignment = false;
      this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.xrTableRow1.Cells.AddRange(new XRTableCell[2]
      {
        this.m_entityDesc,
        this.m_calcValue
      });
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1.0;
      this.m_entityDesc.Font = new System.Drawing.Font("Verdana", 6f);
      this.m_entityDesc.Name = "m_entityDesc";
      this.m_entityDesc.StylePriority.UseFont = false;
      this.m_entityDesc.StylePriority.UseTextAlignment = false;
      this.m_entityDesc.Weight = 1.2374999618530274;
      this.m_calcValue.Font = new System.Drawing.Font("Verdana", 6f);
      this.m_calcValue.Name = "m_calcValue";
      this.m_calcValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100f);
      this.m_calcValue.StylePriority.UseFont = false;
      this.m_calcValue.StylePriority.UsePadding = false;
      this.m_calcValue.Weight = 1.0125000381469726;
      this.TopMargin.HeightF = 0.0f;
      this.TopMargin.Name = nameof (TopMargin);
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
      this.BottomMargin.HeightF = 0.0f;
      this.BottomMargin.Name = nameof (BottomMargin);
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
      this.GroupFooter1.Controls.AddRange(new XRControl[1]
      {
        (XRControl) this.tblFooter
      });
      this.GroupFooter1.HeightF = 20f;
      this.GroupFooter1.Name = nameof (GroupFooter1);
      this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
      this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.tblFooter.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
      this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
      this.tblFooter.Name = "tblFooter";
      this.tblFooter.Rows.AddRange(new XRTableRow[1]
      {
        this.xrTableRow2
      });
      this.tblFooter.SizeF = new System.Drawing.SizeF(200f, 20f);
      this.tblFooter.StylePriority.UseBorderColor = false;
      this.tblFooter.StylePriority.UseBorders = false;
      this.tblFooter.StylePriority.UseFont = false;
      this.tblFooter.StylePriority.UseTextAlignment = false;
      this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.xrTableRow2.Cells.AddRange(new XRTableCell[2]
      {
        this.lblTotalTax,
        this.m_totalTax
      });
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1.0;
      this.lblTotalTax.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.lblTotalTax.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold);
      this.lblTotalTax.Name = "lblTotalTax";
      this.lblTotalTax.StylePriority.UseBorders = false;
      this.lblTotalTax.StylePriority.UseFont = false;
      this.lblTotalTax.StylePriority.UseTextAlignment = false;
      this.lblTotalTax.Text = "Total Tax";
      this.lblTotalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.lblTotalTax.Weight = 1.2374999618530274;
      this.m_totalTax.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.m_totalTax.Name = "m_totalTax";
      this.m_totalTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 14, 0, 0, 100f);
      this.m_totalTax.StylePriority.UseBorders = false;
      this.m_totalTax.StylePriority.UsePadding = false;
      this.m_totalTax.Weight = 1.0125000381469726;
      this.Bands.AddRange(new Band[4]
      {
        this.Detail,
        this.TopMargin,
        this.BottomMargin,
        (Band) this.GroupFooter1
      });
      this.Font = new System.Drawing.Font("Verdana", 7f);
      this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
      this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.Version = "10.2";
      this.tblDetails.EndInit();
      this.tblFooter.EndInit();
      this.EndInit();
    }
  }
}
