/*
 * Builds a DevExpress report that prints entries in a table whose rows each hold a left and a
 * right description/value pair. The constructor fills a four-column DataTable, which serves as the
 * report's data source. Each record goes through addRowsItemsAndValues, followed by an optional
 * other-property entry, a blank spacer and a notes entry. Each call returns the running item
 * count, the current row index and the chosen side, and these are fed into the next call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using Page = DevExpress.XtraPrinting.Page;

namespace braleLin.renderer
{
    public class courtPropDescripTable : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// These four cells form the single table row: the L cells are bound to the ...L columns
        /// and the R cells to the ...R columns.
        /// </summary>
        XRTableCell propDescrCellLeft;
        XRTableCell propValueCellLeft;
        XRTableCell propDescrCellRight;
        XRTableCell propValueCellRight;
        XRTable xrTable1;
        XRTableRow xrTableRow1;

        public courtPropDescripTable(List<persRec> recList, string otherVal, string addOnReason)
        {
            InitializeComponent();
            DataTable dt = new DataTable();

            // These names must match those that addRowsItemsAndValues builds by appending L or R
            // to propDescr and propValue.
            dt.Columns.AddRange(new DataColumn[] { 
                new DataColumn("propDescrL"),
                new DataColumn("propValueL"),
                new DataColumn("propDescrR"),
                new DataColumn("propValueR")});
            base.DataSource = dt;

            bool useAltItems = false;

            // With more than 22 records, entries alternate left and right so that two share a row;
            // otherwise every entry takes its own row on the left. The 3 matches the at most three
            // entries added after the records.
            if ((recList.Count + 3) > 25) { useAltItems = true; }

            string propDescr = "";
            string propValue = "";
            // A value of -1 means no forced side; it stays -1 through the record loop.
            int lastItem = -1;
            int itemCount = 0;
            int rowIndex = -1;
 
                foreach (persRec rec1 in recList) {
                    propDescr = "";
                    propValue = "";
                    propDescr = rec1.year.ToString() + " " + rec1.make + " " + rec1.model + " " + rec1.propDesc;
                    propValue = rec1.valuation.ToString();
                    int[] intPair = addRowsItemsAndValues(dt, itemCount, rowIndex, propDescr, propValue, useAltItems, lastItem);
                    itemCount = intPair[0];
                    rowIndex = intPair[1];
                }
                // A value of "0" skips this entry. Its returned side becomes lastItem, which
                // forces the blank and notes entries below onto that same side, each on a new row.
                if (otherVal != "0")
                {
                    propDescr = "";
                    propValue = "";
                    propDescr = "OTHER PROPERTY";
                    propValue = otherVal.ToString();
                    int[] intPair = addRowsItemsAndValues(dt, itemCount, rowIndex, propDescr, propValue, useAltItems, lastItem);
                    itemCount = intPair[0];
                    rowIndex = intPair[1];
                    lastItem = intPair[2];
            }
            // Example: with useAltItems true and 23 records, the other entry goes right on row 11,
            // the blank goes right on row 12 and the notes go right on row 13.
            if (addOnReason != "")
            {
                propDescr = "";
                propValue = "";
                int[] intPair = addRowsItemsAndValues(dt, itemCount, rowIndex, propDescr, propValue, useAltItems, lastItem);
                itemCount = intPair[0];
                rowIndex = intPair[1];
                lastItem = intPair[2];

                 propDescr = "";
                propValue = "";
                propDescr = "NOTES: " + addOnReason;
                propValue = "";
                int[] intPair1 = addRowsItemsAndValues(dt, itemCount, rowIndex, propDescr, propValue, useAltItems, lastItem);
                itemCount = intPair1[0];
                rowIndex = intPair1[1];
            }
        }
        /// <summary>
        /// Places one entry and returns {itemCount, rowIndex, side}, where side is 0 for left and 1
        /// for right. rowIndex starts at -1, so the first entry adds row 0.
        /// </summary>
        private int[] addRowsItemsAndValues(DataTable dt, int itemCount, int rowIndex, string description, string value,
            bool useAltItems, int rowOverride)
        {
            string propDescrRow = "";
            int retVal = 0;
            string propDescr = "";
            string propValue = "";
 
            // A forced side of 0 or 1 always opens a new row on that side, whatever itemCount is.
            if (rowOverride != -1) {
                if (rowOverride == 0)
                {
                    propDescrRow = "L";
                    retVal = 0;
                }
                if (rowOverride == 1)
                {
                    propDescrRow = "R";
                    retVal = 1;
                }
                dt.Rows.Add(dt.NewRow()); rowIndex++;
            }

            // Without a forced side, alternating mode puts even item counts on the left and odd
            // ones on the right.
            if ((useAltItems) && (rowOverride == -1))
            {
                if (itemCount % 2 == 0) { propDescrRow = "L"; retVal = 0; } else { propDescrRow = "R"; retVal = 1; }
            } else if (rowOverride == -1)
            {
                propDescrRow = "L"; retVal = 0;
            }

            // Only a left entry opens a row; a right entry fills the row that the preceding left
            // entry opened.
            if ((propDescrRow == "L") && (rowOverride == -1)) { dt.Rows.Add(dt.NewRow()); rowIndex++; }

            propDescr = "propDescr" + propDescrRow;
            propValue = "propValue" + propDescrRow;
            DataRow dr = dt.Rows[rowIndex];
            dr[propDescr] = description;
            dr[propValue] = value;
 
 
            // Binds the chosen side's cells to its columns, so the detail band prints them for
            // each DataTable row.
            if (propDescrRow == "L")
            {
                propDescrCellLeft.DataBindings.Add("Text", dt, propDescr);
                propValueCellLeft.DataBindings.Add("Text", dt, propValue);
            }
            else
            {
                propDescrCellRight.DataBindings.Add("Text", dt, propDescr);
                propValueCellRight.DataBindings.Add("Text", dt, propValue);
            }
            // The count includes the spacer and notes entries, so it steers the left/right choice
            // of any later unforced call.
            itemCount++;    
           
            return new int[] { itemCount, rowIndex, retVal };
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            propDescrCellLeft = new DevExpress.XtraReports.UI.XRTableCell();
            propValueCellLeft = new DevExpress.XtraReports.UI.XRTableCell();
            propDescrCellRight = new DevExpress.XtraReports.UI.XRTableCell();
            propValueCellRight = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 20.8334F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749.9999F, 20.8334F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.propDescrCellLeft,
            this.propValueCellLeft,
            this.propDescrCellRight,
            this.propValueCellRight});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // propDescrCellLeft
            // 
            this.propDescrCellLeft.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.propDescrCellLeft.Multiline = true;
            this.propDescrCellLeft.Name = "propDescrCellLeft";
            this.propDescrCellLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 0, 0, 0, 100F);
            this.propDescrCellLeft.StylePriority.UseFont = false;
            this.propDescrCellLeft.StylePriority.UsePadding = false;
            this.propDescrCellLeft.Weight = 1.080000185953806;
            // 
            // propValueCellLeft
            // 
            this.propValueCellLeft.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.propValueCellLeft.Multiline = true;
            this.propValueCellLeft.Name = "propValueCellLeft";
            this.propValueCellLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 24, 0, 0, 100F);
            this.propValueCellLeft.StylePriority.UseFont = false;
            this.propValueCellLeft.StylePriority.UsePadding = false;
            this.propValueCellLeft.StylePriority.UseTextAlignment = false;
            this.propValueCellLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.propValueCellLeft.Weight = 0.419999834391249;
            // 
            // propDescrCellRight
            // 
            this.propDescrCellRight.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.propDescrCellRight.Multiline = true;
            this.propDescrCellRight.Name = "propDescrCellRight";
            this.propDescrCellRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 0, 0, 0, 100F);
            this.propDescrCellRight.StylePriority.UseFont = false;
            this.propDescrCellRight.StylePriority.UsePadding = false;
            this.propDescrCellRight.Weight = 1.080000165608751;
            // 
            // propValueCellRight
            // 
            this.propValueCellRight.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.propValueCellRight.Multiline = true;
            this.propValueCellRight.Name = "propValueCellRight";
            this.propValueCellRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 24, 0, 0, 100F);
            this.propValueCellRight.StylePriority.UseFont = false;
            this.propValueCellRight.StylePriority.UsePadding = false;
            this.propValueCellRight.StylePriority.UseTextAlignment = false;
            this.propValueCellRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.propValueCellRight.Weight = 0.41999981404619385;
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
            // courtPropDescripTable
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(51, 49, 0, 0);
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
