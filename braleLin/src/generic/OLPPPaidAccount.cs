/*
 * Maps one row of the "paidaccounts" table through PetaPoco, with the same string properties under
 * the same names as OLPPAccount. The class holds data only: no constructor, parsing or checks.
 * OLPPAccount's copy constructor reads every property of this class, so the two property lists
 * must stay in step for a paid row to carry all its data into a "tracxaccounts" row.
 */
using System;

namespace braleLin.generic
{
    /// <summary>
    /// Only the table name differs from OLPPAccount. Columns match by property name, so the
    /// "paidaccounts" table needs a column for each property declared here.
    /// </summary>
    [PetaPoco.TableName("paidaccounts")]
    public class OLPPPaidAccount
    {
        /// <summary>
        /// All columns are strings, and the class has no constructor besides the implicit
        /// parameterless one, so instances start with every property null until PetaPoco or a
        /// caller sets them.
        /// </summary>
        public string Tax_Year { get; set; }
        public string Prop_Type { get; set; }
        public string Bus_Ind { get; set; }
        public string BillNo { get; set; }
        public string AcctNo { get; set; }
        public string AcctNo2 { get; set; }
        public string Barcode { get; set; }
        public string PropID { get; set; }
        public string PIN { get; set; }
        /// <summary>
        /// Taxpayer names and mailing and site addresses use fixed numbered columns, matching
        /// OLPPAccount one for one.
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
        public string SiteDBA { get; set; }
        public string SiteAdr1 { get; set; }
        public string SiteAdr2 { get; set; }
        public string SiteCity { get; set; }
        public string SiteSt { get; set; }
        public string SiteZip { get; set; }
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
        public string TotalVal { get; set; }
        public string Assd_Res { get; set; }
        public string Assd_Ag { get; set; }
        public string Assd_Comm { get; set; }
        public string Assd_TtlVal { get; set; }
        public string MasterTaxDist { get; set; }
        /// <summary>
        /// These are the same twenty district triples of name, levy and amount as in OLPPAccount.
        /// Dropping or renaming one here breaks the copy constructor there at compile time, because
        /// it reads each one by name.
        /// </summary>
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
        /// Totals and fees are stored as the table holds them; this class never checks that they
        /// add up.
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
        public string DlqMesg1 { get; set; }
        /// <summary>
        /// These are the five delinquent-year triples plus three message lines, matching
        /// OLPPAccount.
        /// </summary>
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
        /// The receipt columns describe the payment that was recorded. They are copied as-is into
        /// OLPPAccount by its constructor.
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
        /// Misc1 through Misc25 are generic text columns with no meaning defined in this class.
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
        /// This property's lowercase spelling must match both the column name and the OLPPAccount
        /// property it is copied into.
        /// </summary>
        public string totalPPPropVal { get; set; }
    }
}
