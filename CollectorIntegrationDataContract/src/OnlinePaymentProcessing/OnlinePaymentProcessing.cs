/*
 * Holds flat, string-based records for online payment processing: two account shapes with
 * identical member lists and two vehicle shapes with identical member lists, each pair differing
 * only by class name. An account lays out a billing as fixed numbered slots: twenty taxing
 * districts, five delinquent years, twelve monthly amounts and twenty-four misc fields. Capacity
 * is therefore set by the member list rather than by collections. Every member is a string except
 * TotalDue, which is a decimal, so no value is parsed, validated or computed here. None of the
 * classes carries serialization attributes, and none has methods beyond constructors.
 */
using System;

namespace Collector.Integration.DataContracts.OnlinePaymentProcessing
{
    /// <summary>
    /// Describes one vehicle line. Every member, including year, value and tax amount, is text, so
    /// numbers keep whatever formatting the caller supplied and need parsing before any arithmetic.
    /// </summary>
    public class PaidOLPPVehicle
    {
        public string AcctNo { get; set; }
        /// <summary>
        /// Only the six-argument constructor fills this, and it always uses "1". An instance made
        /// with the parameterless constructor leaves it null until assigned.
        /// </summary>
        public string veh1quantity { get; set; }
        public string veh1year { get; set; }
        public string veh1desc { get; set; }
        public string veh1VIN { get; set; }
        public string veh1value { get; set; }
        public string veh1taxamt { get; set; }

        /// <summary>
        /// This must be declared explicitly because declaring the six-argument constructor removes
        /// the implicit parameterless one. Without it, new PaidOLPPVehicle() and object-initializer
        /// creation would not compile.
        /// </summary>
        public PaidOLPPVehicle() { }
        /// <summary>
        /// Copies arguments straight to members with no checks: detailID goes to AcctNo, and each
        /// underscored name goes to its veh1 member. For example, ("A1", "2015", "Pickup", "X",
        /// "9000", "180") gives AcctNo "A1", veh1year "2015" and veh1quantity "1". Null arguments
        /// are stored as null.
        /// </summary>
        public PaidOLPPVehicle(string detailID, string _year, string _desc, string _VIN, string _value, string _taxamt)
        {
            this.AcctNo = detailID;
            this.veh1quantity = "1";
            this.veh1year = _year;
            this.veh1desc = _desc;
            this.veh1VIN = _VIN;
            this.veh1value = _value;
            this.veh1taxamt = _taxamt;
        }
    }

    /// <summary>
    /// Holds the header, taxpayer, site, legal, valuation, district, tax, delinquency, installment,
    /// receipt and misc values for one billed account, each as an independent settable member.
    /// Nothing here keeps any total consistent with its parts.
    /// </summary>
    public class PaidOLPPAccount
    {
        // Header info pulled on a billing
        public string Tax_Year { get; set; }
        /// <summary>
        /// Prop_Type and Bus_Ind are strings, so this class does not restrict which values they
        /// hold.
        /// </summary>
        public string Prop_Type { get; set; }
        public string Bus_Ind { get; set; }
        public string BillNo { get; set; }
        public string AcctNo { get; set; }
        public string AcctNo2 { get; set; }
        /// <summary>
        /// Barcode, PropID and PIN are plain strings that this class neither generates nor checks.
        /// </summary>
        public string Barcode { get; set; }
        public string PropID { get; set; }
        public string PIN { get; set; }

        // Taxpayer info
        public string Taxpayer { get; set; }
        /// <summary>
        /// There are three taxpayer-name slots, and a fourth name has no member to go in.
        /// </summary>
        public string Taxpayer2 { get; set; }
        public string Taxpayer3 { get; set; }
        /// <summary>
        /// The mailing lines and MailZip are strings, so a zip code keeps its leading zeros, and
        /// nothing checks MailSt or MailCtry.
        /// </summary>
        public string MailAdr1 { get; set; }
        public string MailAdr2 { get; set; }
        public string MailAdr3 { get; set; }
        public string MailCity { get; set; }
        public string MailSt { get; set; }
        public string MailZip { get; set; }
        public string MailCtry { get; set; }

        // Property Site info
        public string SiteDBA { get; set; }
        /// <summary>
        /// The site address has two lines, one fewer than the mailing address.
        /// </summary>
        public string SiteAdr1 { get; set; }
        public string SiteAdr2 { get; set; }
        public string SiteCity { get; set; }
        public string SiteSt { get; set; }
        public string SiteZip { get; set; }

        // Legal Description
        public string ParcelNo { get; set; }
        /// <summary>
        /// The legal text is split over two members, so reading the full description means
        /// combining Legal and Legal2.
        /// </summary>
        public string Legal { get; set; }
        public string Legal2 { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Acres, Section, TwnShp and Range are text, kept exactly as given with no numeric check.
        /// </summary>
        public string Acres { get; set; }
        public string Section { get; set; }
        public string TwnShp { get; set; }
        public string Range { get; set; }
        public string BookNo { get; set; }
        public string PageNo { get; set; }

        // Assessed Values
        public string TotalVal { get; set; }
        /// <summary>
        /// Assd_TtlVal is separate from Assd_Res, Assd_Ag, Assd_Comm and TotalVal, and no code here
        /// sums or compares them.
        /// </summary>
        public string Assd_Res { get; set; }
        public string Assd_Ag { get; set; }
        public string Assd_Comm { get; set; }
        public string Assd_TtlVal { get; set; }

        // Current Year Taxing Districts
        public string MasterTaxDist { get; set; }

        // Taxing District 1
        public string TxDist1 { get; set; }
        /// <summary>
        /// Each district is a triple of strings: name, levy and amount. The amount is stored as
        /// given, not derived from the levy.
        /// </summary>
        public string TxDist1Levy { get; set; }
        public string TxDist1Amt { get; set; }

        // Taxing District 2
        public string TxDist2 { get; set; }
        public string TxDist2Levy { get; set; }
        public string TxDist2Amt { get; set; }

        // Taxing District 3
        public string TxDist3 { get; set; }
        public string TxDist3Levy { get; set; }
        public string TxDist3Amt { get; set; }

        // Taxing District 4
        public string TxDist4 { get; set; }
        public string TxDist4Levy { get; set; }
        public string TxDist4Amt { get; set; }

        // Taxing District 5
        public string TxDist5 { get; set; }
        public string TxDist5Levy { get; set; }
        public string TxDist5Amt { get; set; }

        // Taxing District 6
        public string TxDist6 { get; set; }
        public string TxDist6Levy { get; set; }
        public string TxDist6Amt { get; set; }

        // Taxing District 7
        public string TxDist7 { get; set; }
        public string TxDist7Levy { get; set; }
        public string TxDist7Amt { get; set; }

        // Taxing District 8
        public string TxDist8 { get; set; }
        public string TxDist8Levy { get; set; }
        public string TxDist8Amt { get; set; }

        // Taxing District 9
        public string TxDist9 { get; set; }
        public string TxDist9Levy { get; set; }
        public string TxDist9Amt { get; set; }

        // Taxing District 10
        public string TxDist10 { get; set; }
        public string TxDist10Levy { get; set; }
        /// <summary>
        /// District slots that are never assigned stay null, so code reading all twenty must expect
        /// null members.
        /// </summary>
        public string TxDist10Amt { get; set; }

        // Taxing District 11
        public string TxDist11 { get; set; }
        public string TxDist11Levy { get; set; }
        public string TxDist11Amt { get; set; }

        // Taxing District 12
        public string TxDist12 { get; set; }
        public string TxDist12Levy { get; set; }
        public string TxDist12Amt { get; set; }

        // Taxing District 13
        public string TxDist13 { get; set; }
        public string TxDist13Levy { get; set; }
        public string TxDist13Amt { get; set; }

        // Taxing District 14
        public string TxDist14 { get; set; }
        public string TxDist14Levy { get; set; }
        public string TxDist14Amt { get; set; }

        // Taxing District 15
        public string TxDist15 { get; set; }
        public string TxDist15Levy { get; set; }
        public string TxDist15Amt { get; set; }

        // Taxing District 16
        public string TxDist16 { get; set; }
        public string TxDist16Levy { get; set; }
        public string TxDist16Amt { get; set; }

        // Taxing District 17
        public string TxDist17 { get; set; }
        public string TxDist17Levy { get; set; }
        public string TxDist17Amt { get; set; }

        // Taxing District 18
        public string TxDist18 { get; set; }
        public string TxDist18Levy { get; set; }
        public string TxDist18Amt { get; set; }

        // Taxing District 19
        public string TxDist19 { get; set; }
        public string TxDist19Levy { get; set; }
        public string TxDist19Amt { get; set; }

        // Taxing District 20
        public string TxDist20 { get; set; }
        public string TxDist20Levy { get; set; }
        /// <summary>
        /// District 20 is the last slot, so a billing with more districts has no member for the
        /// rest.
        /// </summary>
        public string TxDist20Amt { get; set; }

        // Current Year Taxes
        public string CurYrTxAmt { get; set; }
        /// <summary>
        /// FilingPntly, Subtotal, InterestPntly and the two fee pairs are stored as given. Subtotal
        /// is not computed from CurYrTxAmt or the penalties here.
        /// </summary>
        public string FilingPntly { get; set; }
        public string Subtotal { get; set; }
        public string InterestPntly { get; set; }
        public string Fee1Desc { get; set; }
        public string Fee1Amt { get; set; }
        public string Fee2Desc { get; set; }
        public string Fee2Amt { get; set; }
        public string AmtPaid { get; set; }
        /// <summary>
        /// TotalDue is the only numeric member. It defaults to 0 rather than null, so an account
        /// whose TotalDue was never set reads the same as one with nothing due.
        /// </summary>
        public decimal TotalDue { get; set; }
        /// <summary>
        /// DueDate is text, not DateTime, so its format is whatever the caller gave and is never
        /// checked.
        /// </summary>
        public string DueDate { get; set; }

        // Delinquent Taxes
        public string DlqMesg1 { get; set; }
        /// <summary>
        /// There are five delinquent-year slots, each holding a year, a bill number and an amount,
        /// and a sixth year has no member.
        /// </summary>
        public string DlqYr1 { get; set; }
        public string DlqYr1TxBillNo { get; set; }
        public string DlqYr1Amt { get; set; }

        /// <summary>
        /// Nothing here requires the slots to be filled in order, so DlqYr2 can be set while DlqYr1
        /// is null.
        /// </summary>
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
        /// <summary>
        /// UnpaidTtlDue is a string while TotalDue is a decimal, so comparing them needs parsing by
        /// the caller.
        /// </summary>
        public string UnpaidTtlDue { get; set; }

        // Installment Payment Plan
        public string GrandTtlDue { get; set; }
        /// <summary>
        /// JanAmt through DecAmt are twelve text amounts, and no code checks that they add up to
        /// GrandTtlDue.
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

        // Receipt Info
        public string RcptNo { get; set; }
        /// <summary>
        /// RcptDatePaid and RcptTimePaid are separate strings, with no combined DateTime member.
        /// </summary>
        public string RcptDatePaid { get; set; }
        public string RcptTimePaid { get; set; }
        public string RcptAuditNo { get; set; }
        public string RcptTransNo { get; set; }
        public string RcptOperator { get; set; }
        /// <summary>
        /// The receipt tax, penalty, cost and paid amounts are all strings and are not reconciled
        /// with RcptAmtPaid here.
        /// </summary>
        public string RcptTotalTax { get; set; }
        public string RcptPenaltyInt { get; set; }
        public string RcptAddlCost1 { get; set; }
        public string RcptAddlCost2 { get; set; }
        public string RcptAmtPaid { get; set; }

        // Additional fields
        public string LenderCode { get; set; }
        /// <summary>
        /// The numbered misc slots start at Misc2, after LenderCode, and carry no type or meaning
        /// in this class.
        /// </summary>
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
        /// totalPPPropVal is a string and is not computed from any vehicle values.
        /// </summary>
        public string totalPPPropVal { get; set; }
    }

    /// <summary>
    /// Matches PaidOLPPAccount member for member, but the two classes share no base type or
    /// interface. Moving data between them means assigning each member, and a member added to one
    /// is not added to the other.
    /// </summary>
    public class OLPPAccount
    {
        // Header info pulled on a billing
        public string Tax_Year { get; set; }
        public string Prop_Type { get; set; }
        public string Bus_Ind { get; set; }
        public string BillNo { get; set; }
        public string AcctNo { get; set; }
        public string AcctNo2 { get; set; }
        public string Barcode { get; set; }
        public string PropID { get; set; }
        public string PIN { get; set; }

        // Taxpayer info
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

        // Property Site info
        public string SiteDBA { get; set; }
        public string SiteAdr1 { get; set; }
        public string SiteAdr2 { get; set; }
        public string SiteCity { get; set; }
        public string SiteSt { get; set; }
        public string SiteZip { get; set; }

        // Legal Description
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

        // Assessed Values
        public string TotalVal { get; set; }
        public string Assd_Res { get; set; }
        public string Assd_Ag { get; set; }
        public string Assd_Comm { get; set; }
        public string Assd_TtlVal { get; set; }

        // Current Year Taxing Districts
        public string MasterTaxDist { get; set; }

        // Taxing District 1
        public string TxDist1 { get; set; }
        /// <summary>
        /// Each district uses the same name, levy and amount triple as in the paid account shape,
        /// and unset slots stay null.
        /// </summary>
        public string TxDist1Levy { get; set; }
        public string TxDist1Amt { get; set; }

        // Taxing District 2
        public string TxDist2 { get; set; }
        public string TxDist2Levy { get; set; }
        public string TxDist2Amt { get; set; }

        // Taxing District 3
        public string TxDist3 { get; set; }
        public string TxDist3Levy { get; set; }
        public string TxDist3Amt { get; set; }

        // Taxing District 4
        public string TxDist4 { get; set; }
        public string TxDist4Levy { get; set; }
        public string TxDist4Amt { get; set; }

        // Taxing District 5
        public string TxDist5 { get; set; }
        public string TxDist5Levy { get; set; }
        public string TxDist5Amt { get; set; }

        // Taxing District 6
        public string TxDist6 { get; set; }
        public string TxDist6Levy { get; set; }
        public string TxDist6Amt { get; set; }

        // Taxing District 7
        public string TxDist7 { get; set; }
        public string TxDist7Levy { get; set; }
        public string TxDist7Amt { get; set; }

        // Taxing District 8
        public string TxDist8 { get; set; }
        public string TxDist8Levy { get; set; }
        public string TxDist8Amt { get; set; }

        // Taxing District 9
        public string TxDist9 { get; set; }
        public string TxDist9Levy { get; set; }
        public string TxDist9Amt { get; set; }

        // Taxing District 10
        public string TxDist10 { get; set; }
        public string TxDist10Levy { get; set; }
        public string TxDist10Amt { get; set; }

        // Taxing District 11
        public string TxDist11 { get; set; }
        public string TxDist11Levy { get; set; }
        public string TxDist11Amt { get; set; }

        // Taxing District 12
        public string TxDist12 { get; set; }
        public string TxDist12Levy { get; set; }
        public string TxDist12Amt { get; set; }

        // Taxing District 13
        public string TxDist13 { get; set; }
        public string TxDist13Levy { get; set; }
        public string TxDist13Amt { get; set; }

        // Taxing District 14
        public string TxDist14 { get; set; }
        public string TxDist14Levy { get; set; }
        public string TxDist14Amt { get; set; }

        // Taxing District 15
        public string TxDist15 { get; set; }
        public string TxDist15Levy { get; set; }
        public string TxDist15Amt { get; set; }

        // Taxing District 16
        public string TxDist16 { get; set; }
        public string TxDist16Levy { get; set; }
        public string TxDist16Amt { get; set; }

        // Taxing District 17
        public string TxDist17 { get; set; }
        public string TxDist17Levy { get; set; }
        public string TxDist17Amt { get; set; }

        // Taxing District 18
        public string TxDist18 { get; set; }
        public string TxDist18Levy { get; set; }
        public string TxDist18Amt { get; set; }

        // Taxing District 19
        public string TxDist19 { get; set; }
        public string TxDist19Levy { get; set; }
        public string TxDist19Amt { get; set; }

        // Taxing District 20
        public string TxDist20 { get; set; }
        public string TxDist20Levy { get; set; }
        public string TxDist20Amt { get; set; }

        // Current Year Taxes
        public string CurYrTxAmt { get; set; }
        public string FilingPntly { get; set; }
        public string Subtotal { get; set; }
        public string InterestPntly { get; set; }
        public string Fee1Desc { get; set; }
        public string Fee1Amt { get; set; }
        public string Fee2Desc { get; set; }
        public string Fee2Amt { get; set; }
        public string AmtPaid { get; set; }
        /// <summary>
        /// As in the paid shape, TotalDue is a decimal that starts at 0, not null.
        /// </summary>
        public decimal TotalDue { get; set; }
        public string DueDate { get; set; }

        // Delinquent Taxes
        public string DlqMesg1 { get; set; }
        /// <summary>
        /// Uses the same five delinquent-year slots as the paid shape, with each year, bill number
        /// and amount held as text.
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

        // Installment Payment Plan
        public string GrandTtlDue { get; set; }
        /// <summary>
        /// JanAmt through DecAmt are twelve monthly installment strings, matching the paid shape.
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

        // Receipt Info
        public string RcptNo { get; set; }
        /// <summary>
        /// The receipt members mirror the paid shape, so an OLPPAccount can hold receipt data even
        /// though its name does not say paid.
        /// </summary>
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

        // Additional fields
        public string LenderCode { get; set; }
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
        /// The list ends with the same totalPPPropVal string, and neither account class has a
        /// member that references a vehicle object.
        /// </summary>
        public string totalPPPropVal { get; set; }
    }

    /// <summary>
    /// Has the same six members and constructors as PaidOLPPVehicle, with no shared base type.
    /// AcctNo is the only member name it shares with the account classes.
    /// </summary>
    public class OLPPVehicle
    {
        public string AcctNo { get; set; }
        public string veh1quantity { get; set; }
        public string veh1year { get; set; }
        public string veh1desc { get; set; }
        public string veh1VIN { get; set; }
        public string veh1value { get; set; }
        public string veh1taxamt { get; set; }

        /// <summary>
        /// Kept explicit for the same reason as in PaidOLPPVehicle: the six-argument constructor
        /// would otherwise remove the parameterless one.
        /// </summary>
        public OLPPVehicle() { }
        public OLPPVehicle(string detailID, string _year, string _desc, string _VIN, string _value, string _taxamt)
        {
            this.AcctNo = detailID;
            // The constructor always records a quantity of "1", whatever vehicle data it is given,
            // so any other quantity has to be set afterwards.
            this.veh1quantity = "1";
            this.veh1year = _year;
            this.veh1desc = _desc;
            this.veh1VIN = _VIN;
            this.veh1value = _value;
            this.veh1taxamt = _taxamt;
        }
    }
}
