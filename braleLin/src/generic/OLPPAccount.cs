/*
 * Maps one row of the "tracxaccounts" table through the PetaPoco TableName attribute, with every
 * column held as a string. Nothing in the class parses, checks or computes a value; it only
 * carries text between the database and its callers. A second constructor builds an instance from
 * an OLPPPaidAccount by copying every property of the same name. Data can therefore move from a
 * "paidaccounts" row to a "tracxaccounts" row without any conversion step.
 */
using System;

namespace braleLin.generic
{
    /// <summary>
    /// PetaPoco matches each public property to a column by its exact name, so renaming a property
    /// (Tax_Year, Assd_Res, totalPPPropVal) breaks its mapping to the table.
    /// </summary>
    [PetaPoco.TableName("tracxaccounts")]
    public class OLPPAccount
    {
        /// <summary>
        /// Every column is typed string, including amounts, values, levies and dates. A caller
        /// doing arithmetic or comparisons must parse them itself, and must handle null or empty
        /// text before it does.
        /// </summary>
        public string Tax_Year { get; set; }
        public string Prop_Type { get; set; }
        public string Bus_Ind { get; set; }
        /// <summary>
        /// Several identifier columns sit side by side here. AcctNo is also the one column that
        /// both OLPPVehicle and OLPPPaidVehicle carry, so it is the value shared between an account
        /// row and its vehicle rows.
        /// </summary>
        public string BillNo { get; set; }
        public string AcctNo { get; set; }
        public string AcctNo2 { get; set; }
        public string Barcode { get; set; }
        public string PropID { get; set; }
        public string PIN { get; set; }
        /// <summary>
        /// Up to three taxpayer name lines and three mailing address lines are stored in fixed
        /// columns rather than as a list. An unused line is just an unset column.
        /// </summary>
        public string Taxpayer { get; set; }
        public string Taxpayer2 { get; set; }
        public string Taxpayer3 { get; set; }
        public string MailAdr1 { get; set; }
        public string MailAdr2 { get; set; }
        public string MailAdr3 { get; set; }
        public string MailCity { get; set; }
        public string MailSt { get; set; }
        public string MailZip { get; set; }
        public string MailCtry { get; set; }
        /// <summary>
        /// The site columns hold a second address apart from the mailing one, so the two can differ
        /// for the same account.
        /// </summary>
        public string SiteDBA { get; set; }
        public string SiteAdr1 { get; set; }
        public string SiteAdr2 { get; set; }
        public string SiteCity { get; set; }
        public string SiteSt { get; set; }
        public string SiteZip { get; set; }
        /// <summary>
        /// Parcel and legal-description columns are kept as text, so a value like Acres is not a
        /// number until a caller parses it.
        /// </summary>
        public string ParcelNo { get; set; }
        public string Legal { get; set; }
        public string Legal2 { get; set; }
        public string Comment { get; set; }
        public string Acres { get; set; }
        public string Section { get; set; }
        public string TwnShp { get; set; }
        public string Range { get; set; }
        public string BookNo { get; set; }
        public string PageNo { get; set; }
        /// <summary>
        /// The value columns and the assessed breakdown are stored separately. No code here keeps
        /// Assd_TtlVal equal to Assd_Res plus Assd_Ag plus Assd_Comm; whatever the table holds is
        /// what the object holds.
        /// </summary>
        public string TotalVal { get; set; }
        public string Assd_Res { get; set; }
        public string Assd_Ag { get; set; }
        public string Assd_Comm { get; set; }
        public string Assd_TtlVal { get; set; }
        /// <summary>
        /// MasterTaxDist is followed by twenty numbered district slots, each a triple of name, levy
        /// and amount. Code that walks the districts must name TxDist1 through TxDist20 one by one,
        /// as the copy constructor below does, because there is no collection to loop over.
        /// </summary>
        public string MasterTaxDist { get; set; }
        public string TxDist1 { get; set; }
        public string TxDist1Levy { get; set; }
        public string TxDist1Amt { get; set; }
        public string TxDist2 { get; set; }
        public string TxDist2Levy { get; set; }
        public string TxDist2Amt { get; set; }
        public string TxDist3 { get; set; }
        public string TxDist3Levy { get; set; }
        public string TxDist3Amt { get; set; }
        public string TxDist4 { get; set; }
        public string TxDist4Levy { get; set; }
        public string TxDist4Amt { get; set; }
        public string TxDist5 { get; set; }
        public string TxDist5Levy { get; set; }
        public string TxDist5Amt { get; set; }
        public string TxDist6 { get; set; }
        public string TxDist6Levy { get; set; }
        public string TxDist6Amt { get; set; }
        public string TxDist7 { get; set; }
        public string TxDist7Levy { get; set; }
        public string TxDist7Amt { get; set; }
        public string TxDist8 { get; set; }
        public string TxDist8Levy { get; set; }
        public string TxDist8Amt { get; set; }
        public string TxDist9 { get; set; }
        public string TxDist9Levy { get; set; }
        public string TxDist9Amt { get; set; }
        public string TxDist10 { get; set; }
        public string TxDist10Levy { get; set; }
        public string TxDist10Amt { get; set; }
        public string TxDist11 { get; set; }
        public string TxDist11Levy { get; set; }
        public string TxDist11Amt { get; set; }
        public string TxDist12 { get; set; }
        public string TxDist12Levy { get; set; }
        public string TxDist12Amt { get; set; }
        public string TxDist13 { get; set; }
        public string TxDist13Levy { get; set; }
        public string TxDist13Amt { get; set; }
        public string TxDist14 { get; set; }
        public string TxDist14Levy { get; set; }
        public string TxDist14Amt { get; set; }
        public string TxDist15 { get; set; }
        public string TxDist15Levy { get; set; }
        public string TxDist15Amt { get; set; }
        public string TxDist16 { get; set; }
        public string TxDist16Levy { get; set; }
        public string TxDist16Amt { get; set; }
        public string TxDist17 { get; set; }
        public string TxDist17Levy { get; set; }
        public string TxDist17Amt { get; set; }
        public string TxDist18 { get; set; }
        public string TxDist18Levy { get; set; }
        public string TxDist18Amt { get; set; }
        public string TxDist19 { get; set; }
        public string TxDist19Levy { get; set; }
        public string TxDist19Amt { get; set; }
        public string TxDist20 { get; set; }
        public string TxDist20Levy { get; set; }
        public string TxDist20Amt { get; set; }
        /// <summary>
        /// The current-year tax, penalties, fees and amounts paid and due are all separate text
        /// columns. TotalDue is stored as given, not computed from the columns above it.
        /// </summary>
        public string CurYrTxAmt { get; set; }
        public string FilingPntly { get; set; }
        public string Subtotal { get; set; }
        public string InterestPntly { get; set; }
        public string Fee1Desc { get; set; }
        public string Fee1Amt { get; set; }
        public string Fee2Desc { get; set; }
        public string Fee2Amt { get; set; }
        public string AmtPaid { get; set; }
        public string TotalDue { get; set; }
        public string DueDate { get; set; }
        /// <summary>
        /// Delinquency data is flattened into five numbered year slots, each with a year, a bill
        /// number and an amount, and three message lines. A sixth prior year would need new columns
        /// here, in OLPPPaidAccount, and in the copy constructor.
        /// </summary>
        public string DlqMesg1 { get; set; }
        public string DlqYr1 { get; set; }
        public string DlqYr1TxBillNo { get; set; }
        public string DlqYr1Amt { get; set; }
        public string DlqYr2 { get; set; }
        public string DlqYr2TxBillNo { get; set; }
        public string DlqYr2Amt { get; set; }
        public string DlqYr3 { get; set; }
        public string DlqYr3TxBillNo { get; set; }
        public string DlqYr3Amt { get; set; }
        public string DlqYr4 { get; set; }
        public string DlqYr4TxBillNo { get; set; }
        public string DlqYr4Amt { get; set; }
        public string DlqYr5 { get; set; }
        public string DlqYr5TxBillNo { get; set; }
        public string DlqYr5Amt { get; set; }
        public string DlqMesg2 { get; set; }
        public string DlqMesg3 { get; set; }
        public string UnpaidTtlDue { get; set; }
        public string GrandTtlDue { get; set; }
        /// <summary>
        /// There are twelve monthly amount columns, one per calendar month, all kept as text.
        /// </summary>
        public string JanAmt { get; set; }
        public string FebAmt { get; set; }
        public string MarAmt { get; set; }
        public string AprAmt { get; set; }
        public string MayAmt { get; set; }
        public string JunAmt { get; set; }
        public string JulAmt { get; set; }
        public string AugAmt { get; set; }
        public string SepAmt { get; set; }
        public string OctAmt { get; set; }
        public string NovAmt { get; set; }
        public string DecAmt { get; set; }
        /// <summary>
        /// The receipt columns record a payment's number, when it was paid, its audit and
        /// transaction numbers, the operator, and the split of the paid amount into tax, penalty or
        /// interest, and two additional costs.
        /// </summary>
        public string RcptNo { get; set; }
        public string RcptDatePaid { get; set; }
        public string RcptTimePaid { get; set; }
        public string RcptAuditNo { get; set; }
        public string RcptTransNo { get; set; }
        public string RcptOperator { get; set; }
        public string RcptTotalTax { get; set; }
        public string RcptPenaltyInt { get; set; }
        public string RcptAddlCost1 { get; set; }
        public string RcptAddlCost2 { get; set; }
        public string RcptAmtPaid { get; set; }
        /// <summary>
        /// Misc1 through Misc25 are generic text columns. The class gives them no meaning of its
        /// own.
        /// </summary>
        public string Misc1 { get; set; }
        public string Misc2 { get; set; }
        public string Misc3 { get; set; }
        public string Misc4 { get; set; }
        public string Misc5 { get; set; }
        public string Misc6 { get; set; }
        public string Misc7 { get; set; }
        public string Misc8 { get; set; }
        public string Misc9 { get; set; }
        public string Misc10 { get; set; }
        public string Misc11 { get; set; }
        public string Misc12 { get; set; }
        public string Misc13 { get; set; }
        public string Misc14 { get; set; }
        public string Misc15 { get; set; }
        public string Misc16 { get; set; }
        public string Misc17 { get; set; }
        public string Misc18 { get; set; }
        public string Misc19 { get; set; }
        public string Misc20 { get; set; }
        public string Misc21 { get; set; }
        public string Misc22 { get; set; }
        public string Misc23 { get; set; }
        public string Misc24 { get; set; }
        public string Misc25 { get; set; }
        /// <summary>
        /// This is the only property with a lowercase first letter; PetaPoco maps it to a column
        /// spelled exactly this way.
        /// </summary>
        public string totalPPPropVal { get; set; }
        /// <summary>
        /// An explicit parameterless constructor is required because declaring the copy constructor
        /// below removes the implicit one. Without it, code such as PetaPoco's row materialisation
        /// or a plain new OLPPAccount() could no longer create instances.
        /// </summary>
        public OLPPAccount() { }
        /// <summary>
        /// Copies each of the paid account's properties into the same-named property of this
        /// object. Because strings are immutable, later reassigning a property on either object
        /// never changes the other. Passing a null dto throws NullReferenceException at the first
        /// property read. A column added to both classes is not carried over unless a matching
        /// assignment is added here.
        /// </summary>
        public OLPPAccount(generic.OLPPPaidAccount dto)
        {
            // The assignments follow the declaration order of both classes, so the three lists can
            // be checked against each other line by line when a column changes.
            this.Tax_Year = dto.Tax_Year;
            this.Prop_Type = dto.Prop_Type;
            this.Bus_Ind = dto.Bus_Ind;
            this.BillNo = dto.BillNo;
            this.AcctNo = dto.AcctNo;
            this.AcctNo2 = dto.AcctNo2;
            this.Barcode = dto.Barcode;
            this.PropID = dto.PropID;
            this.PIN = dto.PIN;
            this.Taxpayer = dto.Taxpayer;
            this.Taxpayer2 = dto.Taxpayer2;
            this.Taxpayer3 = dto.Taxpayer3;
            this.MailAdr1 = dto.MailAdr1;
            this.MailAdr2 = dto.MailAdr2;
            this.MailAdr3 = dto.MailAdr3;
            this.MailCity = dto.MailCity;
            this.MailSt = dto.MailSt;
            this.MailZip = dto.MailZip;
            this.MailCtry = dto.MailCtry;
            this.SiteDBA = dto.SiteDBA;
            this.SiteAdr1 = dto.SiteAdr1;
            this.SiteAdr2 = dto.SiteAdr2;
            this.SiteCity = dto.SiteCity;
            this.SiteSt = dto.SiteSt;
            this.SiteZip = dto.SiteZip;
            this.ParcelNo = dto.ParcelNo;
            this.Legal = dto.Legal;
            this.Legal2 = dto.Legal2;
            this.Comment = dto.Comment;
            this.Acres = dto.Acres;
            this.Section = dto.Section;
            this.TwnShp = dto.TwnShp;
            this.Range = dto.Range;
            this.BookNo = dto.BookNo;
            this.PageNo = dto.PageNo;
            this.TotalVal = dto.TotalVal;
            this.Assd_Res = dto.Assd_Res;
            this.Assd_Ag = dto.Assd_Ag;
            this.Assd_Comm = dto.Assd_Comm;
            this.Assd_TtlVal = dto.Assd_TtlVal;
            this.MasterTaxDist = dto.MasterTaxDist;
            // Each district triple is copied as name, levy, then amount. Keep that order when
            // adding or removing slots so the block stays easy to compare with the property list.
            this.TxDist1 = dto.TxDist1;
            this.TxDist1Levy = dto.TxDist1Levy;
            this.TxDist1Amt = dto.TxDist1Amt;
            this.TxDist2 = dto.TxDist2;
            this.TxDist2Levy = dto.TxDist2Levy;
            this.TxDist2Amt = dto.TxDist2Amt;
            this.TxDist3 = dto.TxDist3;
            this.TxDist3Levy = dto.TxDist3Levy;
            this.TxDist3Amt = dto.TxDist3Amt;
            this.TxDist4 = dto.TxDist4;
            this.TxDist4Levy = dto.TxDist4Levy;
            this.TxDist4Amt = dto.TxDist4Amt;
            this.TxDist5 = dto.TxDist5;
            this.TxDist5Levy = dto.TxDist5Levy;
            this.TxDist5Amt = dto.TxDist5Amt;
            this.TxDist6 = dto.TxDist6;
            this.TxDist6Levy = dto.TxDist6Levy;
            this.TxDist6Amt = dto.TxDist6Amt;
            this.TxDist7 = dto.TxDist7;
            this.TxDist7Levy = dto.TxDist7Levy;
            this.TxDist7Amt = dto.TxDist7Amt;
            this.TxDist8 = dto.TxDist8;
            this.TxDist8Levy = dto.TxDist8Levy;
            this.TxDist8Amt = dto.TxDist8Amt;
            this.TxDist9 = dto.TxDist9;
            this.TxDist9Levy = dto.TxDist9Levy;
            this.TxDist9Amt = dto.TxDist9Amt;
            this.TxDist10 = dto.TxDist10;
            this.TxDist10Levy = dto.TxDist10Levy;
            this.TxDist10Amt = dto.TxDist10Amt;
            this.TxDist11 = dto.TxDist11;
            this.TxDist11Levy = dto.TxDist11Levy;
            this.TxDist11Amt = dto.TxDist11Amt;
            this.TxDist12 = dto.TxDist12;
            this.TxDist12Levy = dto.TxDist12Levy;
            this.TxDist12Amt = dto.TxDist12Amt;
            this.TxDist13 = dto.TxDist13;
            this.TxDist13Levy = dto.TxDist13Levy;
            this.TxDist13Amt = dto.TxDist13Amt;
            this.TxDist14 = dto.TxDist14;
            this.TxDist14Levy = dto.TxDist14Levy;
            this.TxDist14Amt = dto.TxDist14Amt;
            this.TxDist15 = dto.TxDist15;
            this.TxDist15Levy = dto.TxDist15Levy;
            this.TxDist15Amt = dto.TxDist15Amt;
            this.TxDist16 = dto.TxDist16;
            this.TxDist16Levy = dto.TxDist16Levy;
            this.TxDist16Amt = dto.TxDist16Amt;
            this.TxDist17 = dto.TxDist17;
            this.TxDist17Levy = dto.TxDist17Levy;
            this.TxDist17Amt = dto.TxDist17Amt;
            this.TxDist18 = dto.TxDist18;
            this.TxDist18Levy = dto.TxDist18Levy;
            this.TxDist18Amt = dto.TxDist18Amt;
            this.TxDist19 = dto.TxDist19;
            this.TxDist19Levy = dto.TxDist19Levy;
            this.TxDist19Amt = dto.TxDist19Amt;
            this.TxDist20 = dto.TxDist20;
            this.TxDist20Levy = dto.TxDist20Levy;
            this.TxDist20Amt = dto.TxDist20Amt;
            this.CurYrTxAmt = dto.CurYrTxAmt;
            this.FilingPntly = dto.FilingPntly;
            this.Subtotal = dto.Subtotal;
            this.InterestPntly = dto.InterestPntly;
            this.Fee1Desc = dto.Fee1Desc;
            this.Fee1Amt = dto.Fee1Amt;
            this.Fee2Desc = dto.Fee2Desc;
            this.Fee2Amt = dto.Fee2Amt;
            this.AmtPaid = dto.AmtPaid;
            this.TotalDue = dto.TotalDue;
            this.DueDate = dto.DueDate;
            this.DlqMesg1 = dto.DlqMesg1;
            // The five delinquent-year triples are copied in the same year, bill number, amount
            // order as they are declared.
            this.DlqYr1 = dto.DlqYr1;
            this.DlqYr1TxBillNo = dto.DlqYr1TxBillNo;
            this.DlqYr1Amt = dto.DlqYr1Amt;
            this.DlqYr2 = dto.DlqYr2;
            this.DlqYr2TxBillNo = dto.DlqYr2TxBillNo;
            this.DlqYr2Amt = dto.DlqYr2Amt;
            this.DlqYr3 = dto.DlqYr3;
            this.DlqYr3TxBillNo = dto.DlqYr3TxBillNo;
            this.DlqYr3Amt = dto.DlqYr3Amt;
            this.DlqYr4 = dto.DlqYr4;
            this.DlqYr4TxBillNo = dto.DlqYr4TxBillNo;
            this.DlqYr4Amt = dto.DlqYr4Amt;
            this.DlqYr5 = dto.DlqYr5;
            this.DlqYr5TxBillNo = dto.DlqYr5TxBillNo;
            this.DlqYr5Amt = dto.DlqYr5Amt;
            this.DlqMesg2 = dto.DlqMesg2;
            this.DlqMesg3 = dto.DlqMesg3;
            this.UnpaidTtlDue = dto.UnpaidTtlDue;
            this.GrandTtlDue = dto.GrandTtlDue;
            this.JanAmt = dto.JanAmt;
            this.FebAmt = dto.FebAmt;
            this.MarAmt = dto.MarAmt;
            this.AprAmt = dto.AprAmt;
            this.MayAmt = dto.MayAmt;
            this.JunAmt = dto.JunAmt;
            this.JulAmt = dto.JulAmt;
            this.AugAmt = dto.AugAmt;
            this.SepAmt = dto.SepAmt;
            this.OctAmt = dto.OctAmt;
            this.NovAmt = dto.NovAmt;
            this.DecAmt = dto.DecAmt;
            this.RcptNo = dto.RcptNo;
            this.RcptDatePaid = dto.RcptDatePaid;
            this.RcptTimePaid = dto.RcptTimePaid;
            this.RcptAuditNo = dto.RcptAuditNo;
            this.RcptTransNo = dto.RcptTransNo;
            this.RcptOperator = dto.RcptOperator;
            this.RcptTotalTax = dto.RcptTotalTax;
            this.RcptPenaltyInt = dto.RcptPenaltyInt;
            this.RcptAddlCost1 = dto.RcptAddlCost1;
            this.RcptAddlCost2 = dto.RcptAddlCost2;
            this.RcptAmtPaid = dto.RcptAmtPaid;
            this.Misc1 = dto.Misc1;
            this.Misc2 = dto.Misc2;
            this.Misc3 = dto.Misc3;
            this.Misc4 = dto.Misc4;
            this.Misc5 = dto.Misc5;
            this.Misc6 = dto.Misc6;
            this.Misc7 = dto.Misc7;
            this.Misc8 = dto.Misc8;
            this.Misc9 = dto.Misc9;
            this.Misc10 = dto.Misc10;
            this.Misc11 = dto.Misc11;
            this.Misc12 = dto.Misc12;
            this.Misc13 = dto.Misc13;
            this.Misc14 = dto.Misc14;
            this.Misc15 = dto.Misc15;
            this.Misc16 = dto.Misc16;
            this.Misc17 = dto.Misc17;
            this.Misc18 = dto.Misc18;
            this.Misc19 = dto.Misc19;
            this.Misc20 = dto.Misc20;
            this.Misc21 = dto.Misc21;
            this.Misc22 = dto.Misc22;
            this.Misc23 = dto.Misc23;
            this.Misc24 = dto.Misc24;
            this.Misc25 = dto.Misc25;
            // totalPPPropVal is copied last, which matches its place at the end of both property
            // lists.
            this.totalPPPropVal = dto.totalPPPropVal;
        }
    }
}
