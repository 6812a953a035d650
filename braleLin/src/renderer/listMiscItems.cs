/*
 * Builds a report section that lists subtotals for one account type, grouped by misc type or by
 * drainage district, followed by a grand total. Each constructor collects the matching items from
 * its source and merges items that share a non-empty key by summing their amounts into a
 * drawerDetailItem. It then sorts the groups and passes them to createLabels. createLabels turns
 * each group into a stacked pair of name and currency labels inside pnlYears and adds a bordered
 * total row. InitializeComponent must run before createLabels, because it creates the lblListType
 * and pnlYears controls that createLabels writes into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

namespace braleLin.renderer {
    /// <summary>
    /// A DevExpress report whose detail band holds a heading label and a panel. Its rows are label
    /// controls added in code rather than fields bound to data.
    /// </summary>
    public class listMiscItems : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Heading at the left edge of the band. Its designer text is replaced by the label
        /// argument in createLabels.
        /// </summary>
        private XRLabel lblListType;
        /// <summary>
        /// Container for the generated rows, placed 150 units right of the band's left edge. Row
        /// positions set in createLabels are relative to this panel.
        /// </summary>
        private XRPanel pnlYears;

        /// <summary>
        /// Groups the drawer closing's sub-details of the given account type. Reversed sub-details
        /// are left out unless showAllTrans is true, and only amtDue is summed, with no fees.
        /// </summary>
        public listMiscItems(drawerClosing dwc, ACCT_TYPES acctType, string label, bool showAllTrans) {
			bool bExists = false;
            List<drawerDetailItem> MiscUsed = new List<drawerDetailItem>();
            InitializeComponent();
            foreach (drawerItem item in dwc.details) {
                foreach (drawerDetailItem subdetail in item.subDetails) {
                    if (!subdetail.reversed || showAllTrans) {
                        bExists = false;
                        // Sub-details of other account types are skipped. For an account type that
                        // is neither MISC nor LEVEE, the inner loop never matches, so each
                        // sub-detail becomes its own entry.
                        if (subdetail.acctType == acctType) {
                            // Linear search of the groups built so far. A key must be non-empty to
                            // join a group, so each blank-keyed sub-detail starts a row of its
                            // own. A non-empty key matches at most one group, because a group is
                            // added only when no match was found.
                            foreach (drawerDetailItem misc in MiscUsed) {
                                if (acctType == ACCT_TYPES.MISC) {
                                    if (subdetail.miscType.Length > 0 && misc.miscType == subdetail.miscType) {
                                        //Add to the total
                                        misc.amtDue = misc.amtDue + subdetail.amtDue;
                                        misc.name = subdetail.miscType;
                                        bExists = true;
                                    }
                                } else if (acctType == ACCT_TYPES.LEVEE) {
                                    if (subdetail.drainageDist.Length > 0 && misc.drainageDist == subdetail.drainageDist) {
                                        //Add to the total
                                        misc.amtDue = misc.amtDue + subdetail.amtDue;
                                        misc.name = subdetail.drainageDist;
                                        bExists = true;
                                    }
                                }
                            }
                            // No group had this key, so one is started with the sub-detail's
                            // amount. Example: two sub-details of 10.00 and 5.50 with the same
                            // miscType end as a single row of 15.50.
                            if (!bExists) {
                                //Add the item to the list
                                drawerDetailItem miscNew = new drawerDetailItem();
                                if (acctType == ACCT_TYPES.MISC) {
                                    miscNew.miscType = subdetail.miscType;
                                    miscNew.name = subdetail.miscType;
                                } else {
                                    if (acctType == ACCT_TYPES.LEVEE) {
                                        miscNew.drainageDist = subdetail.drainageDist;
                                        miscNew.name = subdetail.drainageDist;
                                    }
                                }
                                miscNew.amtDue = miscNew.amtDue + subdetail.amtDue;
                                MiscUsed.Add(miscNew);
                            }
                        }
                    }
                }
            }
            // This name order only breaks ties in the stable re-sort done at the start of
            // createLabels.
            MiscUsed = MiscUsed.OrderBy(x => x.name).ToList();
            createLabels(MiscUsed, label);
        }

        /// <summary>
        /// Groups an abstract's items of the given account type, adding amtDue plus fees for each
        /// item. Regular items are processed first, then reversal items, which are merged into the
        /// same list by the same rule and summed with whatever sign their amounts carry.
        /// </summary>
        public listMiscItems(abstr ab, ACCT_TYPES acctType, string label) {
            bool bExists = false;
            List<drawerDetailItem> MiscUsed = new List<drawerDetailItem>();
            sqlCollector.getMiscTypes();

            InitializeComponent();
            int index = 0;
            try {
                // Same keys as the drawer closing constructor: a non-empty miscType for MISC, a
                // non-empty drainageDist for LEVEE.
                foreach (abstrItem misc in ab.abstrItem) {
                    index++;
                    bExists = false;
                    if (misc.acctType == acctType) {
                        foreach (drawerDetailItem dwcItem in MiscUsed) {
                            if (acctType == ACCT_TYPES.MISC) {
                                // In the abstract, misc and drainage items both add fees, matched
                                // or starting a group: their amtDue leaves the fees out.
                                if (misc.miscType.Length > 0 && dwcItem.miscType == misc.miscType) {
                                    //Add to the total
                                    dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                                    dwcItem.miscType = misc.miscType;
                                    dwcItem.name = misc.miscType;
                                    bExists = true;
                                }
                            } else if (acctType == ACCT_TYPES.LEVEE) {
                                if (misc.drainageDist.Length > 0 && dwcItem.drainageDist == misc.drainageDist) {
                                    //Add to the total
                                    dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                                    dwcItem.name = misc.drainageDist;
                                    bExists = true;
                                }
                            }
                        }
                        if (!bExists) {
                            //Add the item to the list
                            drawerDetailItem dwcItem = new drawerDetailItem();
                            if (acctType == ACCT_TYPES.MISC) {
                                dwcItem.miscType = misc.miscType;
                                dwcItem.name = misc.miscType;
                            } else {
                                if (acctType == ACCT_TYPES.LEVEE) {
                                    dwcItem.drainageDist = misc.drainageDist;
                                    dwcItem.name = misc.drainageDist;
                                }
                            }
                            // Example: an item with amtDue 20.00 and fees 2.00 opens a group at
                            // 22.00. A later matching item of 5.00 with no fees brings it to
                            // 27.00.
                            dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                            MiscUsed.Add(dwcItem);
                        }
                    }
                }
            } catch (System.Exception er) {
                throw er;
            }
            index = 0;
            try {
                // Reversals join groups already opened by regular items, or open new ones in the
                // same list.
                foreach (abstrItem misc in ab.reversalItems) {
                    index++;
                    bExists = false;
                    if (misc.acctType == acctType) {
                        foreach (drawerDetailItem dwcItem in MiscUsed) {
                            if (acctType == ACCT_TYPES.MISC) {
                                if (misc.miscType.Length > 0 && dwcItem.miscType == misc.miscType) {
                                    //Add to the total
                                    dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                                    dwcItem.miscType = misc.miscType;
                                    dwcItem.name = misc.miscType;
                                    bExists = true;
                                }
                            } else if (acctType == ACCT_TYPES.LEVEE) {
                                if (misc.drainageDist.Length > 0 && dwcItem.drainageDist == misc.drainageDist) {
                                    //Add to the total
                                    dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                                    dwcItem.name = misc.drainageDist;
                                    bExists = true;
                                }
                            }
                        }
						if (!bExists) {
                            //Add the item to the list
                            drawerDetailItem dwcItem = new drawerDetailItem();
                            if (acctType == ACCT_TYPES.MISC) {
                                dwcItem.miscType = misc.miscType;
                                dwcItem.name = misc.miscType;
                            } else {
                                if (acctType == ACCT_TYPES.LEVEE) {
                                    dwcItem.drainageDist = misc.drainageDist;
                                    dwcItem.name = misc.drainageDist;
                                }
                            }
                            dwcItem.amtDue = dwcItem.amtDue + misc.amtDue + misc.fees;
                            MiscUsed.Add(dwcItem);
                        }
					}
                }
            } catch (System.Exception er) {
                throw er;
            }
            
            MiscUsed = MiscUsed.OrderBy(x => x.name).ToList();
            createLabels(MiscUsed, label);
        }

        /// <summary>
        /// Lays out one row per group inside pnlYears, with a total row beneath. Rows are 20 units
        /// high and stacked by advancing y, so three groups sit at y 0, 20 and 40 and the total at
        /// 60. An empty list yields only the total row at 0, showing a zero amount.
        /// </summary>
        private void createLabels(List<drawerDetailItem> listItems, string label) {
            float y = 0;
            decimal dTotal = 0;
            // LINQ OrderBy is stable, so this drainage district then misc type order decides the
            // output, and the caller's name order survives only among ties. MISC groups never have
            // drainageDist set, so they all share one value there and end up ordered by miscType.
            listItems = listItems.OrderBy(x => x.drainageDist).ThenBy(x => x.miscType).ToList();
            this.lblListType.Text = label;
            foreach (drawerDetailItem item in listItems) {
                XRLabel nameLabel = new XRLabel();
                nameLabel.SizeF = new SizeF(150, 20);
                nameLabel.Text = item.name.ToString();
                nameLabel.TopF = y;
                // The name sits at 37.5 and the amount at 187.5 within the panel. With a width of
                // 125, the amount column ends at 312.5, which is the panel's designed width.
                nameLabel.LeftF = 37.5f;
                nameLabel.Borders = BorderSide.None;
                nameLabel.TextAlignment = TextAlignment.MiddleLeft;
                nameLabel.WordWrap = false;

                XRLabel amtLabel = new XRLabel();
                amtLabel.SizeF = new SizeF(125, 20);
                // Currency formatting follows the current culture.
                amtLabel.Text = item.amtDue.ToString("c");
                amtLabel.TopF = y;
                amtLabel.LeftF = 187.5f;
                amtLabel.Borders = BorderSide.None;
                amtLabel.TextAlignment = TextAlignment.MiddleRight;
                amtLabel.WordWrap = false;

                // The step uses the name label's height only; both labels are 20 units high, so
                // the rows do not overlap.
                y += nameLabel.HeightF;

                pnlYears.Controls.Add(nameLabel);
                pnlYears.Controls.Add(amtLabel);
                // Summing the group amounts gives the same result as summing every item that went
                // into them.
                dTotal += item.amtDue;
            }

            XRLabel total = new XRLabel();
            // The caption spans 0 to 187.5, covering the indent and the name column. Its top
            // border, like the amount's, draws the sum line across the full panel width.
            total.SizeF = new SizeF(187.5f, 20);
            total.Text = "Total";
            total.TopF = y;
            total.LeftF = 0;
            total.Borders = BorderSide.Top;
            total.BorderColor = System.Drawing.Color.Gainsboro;
            total.TextAlignment = TextAlignment.MiddleLeft;
            total.WordWrap = false;

            XRLabel totalData = new XRLabel();
            totalData.SizeF = new SizeF(125, 20);
            totalData.Text = dTotal.ToString("c");
            totalData.TopF = y;
            totalData.LeftF = 187.5f;
            totalData.Borders = BorderSide.Top;
            totalData.BorderColor = System.Drawing.Color.Gainsboro;
            totalData.TextAlignment = TextAlignment.MiddleRight;
            totalData.WordWrap = false;

            pnlYears.Controls.Add(total);
            pnlYears.Controls.Add(totalData);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent does not assign components, so this null check is what keeps
            // disposal from failing.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlYears = new DevExpress.XtraReports.UI.XRPanel();
            this.lblListType = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlYears,
            this.lblListType});
            this.Detail.HeightF = 60F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlYears
            // 
            this.pnlYears.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.pnlYears.Name = "pnlYears";
            this.pnlYears.SizeF = new System.Drawing.SizeF(312.5F, 20F);
            // 
            // lblListType
            // 
            this.lblListType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblListType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblListType.Name = "lblListType";
            this.lblListType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblListType.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblListType.StylePriority.UseFont = false;
            this.lblListType.Text = "Miscellaneous";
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
            // listMiscItems
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
