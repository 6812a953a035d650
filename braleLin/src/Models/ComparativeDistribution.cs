/*
 * Builds a side-by-side report of what two watched group codes receive from paid transactions,
 * broken down by entity, tax year and delinquent status. Callers pass each transaction's paid
 * entities to ValidateAndAddIfInComparison, which adds one line item with tax, commission and
 * assessment figures for each side. Callers also report overall tax, late-file and interest
 * amounts through AddToTotalTaxLateFileandInterest. Reading ComparativeReportOutput merges the
 * line items into one row per group, spreads the total interest over the rows in proportion to
 * their tax, and recomputes commissions from that interest. All adds and totals should therefore
 * be in place before the output is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braleLin.generic;
using MelriRia;

namespace braleLin.Models
{
    public class ComparativeDistribution
    {
        /// <summary>
        /// _leftHand and _rightHand are running sums of each side's matched calcAmt. The other
        /// three fields are the overall totals from which the interest ratio is built.
        /// </summary>
        decimal _leftHand, _rightHand, _totalTax, _totalLFP, _totalInterest;

        public string LeftHandGroupToWatch { get; set; }
        public string RightHandGroupToWatch { get; set; }

        /// <summary>
        /// Returns _leftHand, which ValidateAndAddIfInComparison raises by each matched left
        /// entity's calcAmt.
        /// </summary>
        public decimal LeftHandTaxPlusInterest { get { return _leftHand; } }
        public decimal RightHandTaxPlusInterest { get { return _rightHand; } }

        /// <summary>
        /// Raw line items, one per accepted transaction, until ConsolidateEntities replaces the
        /// list with its grouped rows.
        /// </summary>
        private List<ComparativeReportLineItem> _ComparativeReportOutput = new List<ComparativeReportLineItem>();

        public List<ComparativeReportLineItem> ComparativeReportOutput
        {
            get
            {
                // Every read reruns both steps on the current list and replaces it, so the order
                // here matters: rows are grouped first, then interest and commissions are set on
                // the grouped rows.
                ConsolidateEntities();
                DistributeInterestAndRecalculateCommission();
                return _ComparativeReportOutput;
            }
        }

        public ComparativeDistribution(string LeftHandGroupCode, string RightHandGroupCode)
        {
            LeftHandGroupToWatch = LeftHandGroupCode;
            RightHandGroupToWatch = RightHandGroupCode;

            _totalInterest = _totalLFP = _totalTax = decimal.Zero;
        }

        /// <summary>
        /// Validates an entities group code and puts it in it's correct side if it's in the comparison, does not calculate interest
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="PaidEntitiesForThisTransaction"></param>
        public void ValidateAndAddIfInComparison(int Year, ACCT_TYPES AccountType, List<MelriRia.entity> PaidEntitiesForThisTransaction, DateTime Post_date)
        {
            ComparativeReportLineItem LineItem = new ComparativeReportLineItem();

            // SingleOrDefault throws if more than one paid entity carries the watched group code.
            // It returns null when none does.
            entity LeftEntity = PaidEntitiesForThisTransaction.SingleOrDefault(x => x.groupCode == LeftHandGroupToWatch);

            if (LeftEntity != null)
            {
                LineItem.DelinquentTaxPayment = DetermineDelinquentStatus( Year,  LeftEntity,  Post_date);
                LineItem.LeftHandGroupCode = LeftEntity.groupCode;
                LineItem.LeftHandEntityId = LeftEntity.id;
                LineItem.LeftHandEntityName = LeftEntity.entityDesc;
                LineItem.LeftHandTax = LeftEntity.calcAmt;
                LineItem.LeftHandInterest = LeftEntity.CalcInterest;
                LineItem.TaxYear = Year;
                // The commission set here comes from the entity's own interest.
                // DistributeInterestAndRecalculateCommission overwrites it with a value based on
                // the redistributed interest.
                LineItem.LeftHandCommissionRate = CalculateCommissionRate(LeftEntity, LineItem.DelinquentTaxPayment);
                LineItem.LeftHandCommission = CalculateCommission(LeftEntity, LineItem.DelinquentTaxPayment);
                LineItem.LeftHandAssessmentRate = CalculateAssessmentRate(LeftEntity, Year, LineItem.DelinquentTaxPayment);
                LineItem.LeftHandAssessorCommission = CalculateAssessorCommission(LeftEntity, LineItem.DelinquentTaxPayment);                

                _leftHand += LineItem.LeftHandTax;
            }

            entity RightEntity = PaidEntitiesForThisTransaction.SingleOrDefault(x => x.groupCode == RightHandGroupToWatch);

            if (RightEntity != null)
            {                
                LineItem.DelinquentTaxPayment = DetermineDelinquentStatus( Year,  LeftEntity,  Post_date);
                LineItem.RightHandGroupCode = RightEntity.groupCode;
                LineItem.RightHandEntityId = RightEntity.id;
                LineItem.RightHandEntityName = RightEntity.entityDesc;
                LineItem.RightHandTax = RightEntity.calcAmt;
                LineItem.RightHandInterest = RightEntity.CalcInterest;
                LineItem.TaxYear = Year;
                LineItem.RightHandCommissionRate = CalculateCommissionRate(RightEntity, LineItem.DelinquentTaxPayment);
                LineItem.RightHandCommission = CalculateCommission(RightEntity, LineItem.DelinquentTaxPayment);
                LineItem.RightHandAssessmentRate = CalculateAssessmentRate(RightEntity, Year, LineItem.DelinquentTaxPayment);
                LineItem.RightHandAssessorCommission = CalculateAssessorCommission(RightEntity, LineItem.DelinquentTaxPayment);

                _rightHand += LineItem.RightHandTax;
                // PropertyType is set only when a right-hand entity matched.
                LineItem.PropertyType = AccountType.ToString();
            }

            // A line item is kept only when a left entity with a nonzero id matched. A transaction
            // that pays just the right-hand group adds nothing to the list, although _rightHand
            // has already grown.
            if (LineItem.LeftHandEntityId != 0)
            {
                _ComparativeReportOutput.Add(LineItem);
            }
        }

        /// <summary>
        /// Payment in or before the tax year is current. Payment in the following year is current
        /// through February and delinquent from March on. Any later year is delinquent. For
        /// example, tax year Y paid in February of Y+1 returns false, and paid in March of Y+1
        /// returns true.
        /// </summary>
        private static bool DetermineDelinquentStatus( int TaxYearBeingPaid,  entity EntityToCheck,  DateTime PostDate)
        {
            if (PostDate.Year <= TaxYearBeingPaid)
                return false;

            if (PostDate.Year == TaxYearBeingPaid + 1)
            {
                if (PostDate.Month < 3)
                    return false;
                else
                    return true;
            }

            return true;
        }

        /// <summary>
        /// The default is 1.5%, dropping to 1% when delinquent. A nonzero CommissionRate on the
        /// entity overrides both.
        /// </summary>
        private decimal CalculateCommissionRate(entity EntityForRate, bool Delinquent)
        {
            decimal _commissionRate = (decimal).015;
            if (Delinquent) _commissionRate = (decimal).01; //delinquent_collection_commission 
            if (EntityForRate.CommissionRate != (decimal)0.0)
                _commissionRate = EntityForRate.CommissionRate;

            return _commissionRate;
        }

        /// <summary>
        /// A nonzero AssessmentRate on the entity wins. Otherwise the rate comes from
        /// calculations.percentageAssessorDist for the tax year.
        /// </summary>
        private decimal CalculateAssessmentRate(entity EntityForRate, int taxyear, bool Delinquent)
        {
            if (EntityForRate.AssessmentRate != (decimal)0.0)
                return EntityForRate.AssessmentRate;

            return calculations.percentageAssessorDist(taxyear);
        }

        /// <summary>
        /// Applies the same rate rules as CalculateCommissionRate to tax plus interest, unrounded.
        /// For example, calcAmt 100 and CalcInterest 10 at the default 0.015 give 1.65.
        /// </summary>
        private decimal CalculateCommission(entity EntityToCalculateFor, bool Delinquent)
        {
            decimal _total = EntityToCalculateFor.calcAmt + EntityToCalculateFor.CalcInterest;
            decimal _commissionRate = (decimal).015;
            if (Delinquent) _commissionRate = (decimal).01; //delinquent_collection_commission 
            if (EntityToCalculateFor.CommissionRate != (decimal)0.0)
                _commissionRate = EntityToCalculateFor.CommissionRate;

            return _commissionRate * _total;
        }

        /// <summary>
        /// A flat 1% of tax plus interest. Consolidation does not carry this field, so the reported
        /// value is the one DistributeInterestAndRecalculateCommission computes from the assessment
        /// rate.
        /// </summary>
        private decimal CalculateAssessorCommission(entity EntityToCalculateFor, bool Delinquent)
        {
            decimal _total = EntityToCalculateFor.calcAmt + EntityToCalculateFor.CalcInterest;

            return (decimal).01 * _total;
        }

        /// <summary>
        /// These totals set the interest ratio, so every call must come before
        /// ComparativeReportOutput is read.
        /// </summary>
        internal void AddToTotalTaxLateFileandInterest(decimal _tax, decimal _lf, decimal _interest)
        {
            _totalTax += _tax;
            _totalLFP += _lf;
            _totalInterest += _interest;
        }

        /// <summary>
        /// Groups rows by left entity id, delinquent status and tax year. Tax and commission are summed, and every other field
        /// comes from the first row of each group. Interest and LFP are reset to zero so that the
        /// distribution step can set interest again.
        /// </summary>
        internal void ConsolidateEntities()
        {            
            // For example, two rows for the same left entity, the same year and the same status,
            // with taxes 40 and 60, become one row with tax 100 and the two commissions summed.
            // Right-hand ids, names and rates come only from the first row of the group. Assessor
            // commissions are left at zero.
            IEnumerable<ComparativeReportLineItem> _ConsolidatedItems = 
                _ComparativeReportOutput.GroupBy(cr => new { cr.LeftHandEntityId, cr.DelinquentTaxPayment, cr.TaxYear })
                                   .Select( g => new ComparativeReportLineItem
                                                        {                                //we assume that all of the line items in this group have the same tax codes
                                                            DelinquentTaxPayment = g.FirstOrDefault().DelinquentTaxPayment,
                                                            LeftHandGroupCode = g.FirstOrDefault().LeftHandGroupCode,
                                                            LeftHandEntityId = g.Key.LeftHandEntityId,
                                                            LeftHandEntityName = g.FirstOrDefault().LeftHandEntityName,
                                                            LeftHandTax = g.Sum(ent => ent.LeftHandTax),
                                                            LeftHandLFP = decimal.Zero,
                                                            LeftHandInterest = decimal.Zero,
                                                            LeftHandCommissionRate = g.FirstOrDefault().LeftHandCommissionRate,
                                                            LeftHandCommission = g.Sum(ent => ent.LeftHandCommission),
                                                            LeftHandAssessmentRate = g.FirstOrDefault().LeftHandAssessmentRate,

                                                            RightHandTax = g.Sum(ent => ent.RightHandTax),
                                                            RightHandLFP = decimal.Zero,
                                                            RightHandInterest = decimal.Zero,
                                                            RightHandCommission = g.Sum(ent => ent.RightHandCommission),
                                                            RightHandCommissionRate = g.FirstOrDefault().RightHandCommissionRate,
                                                            RightHandAssessmentRate = g.FirstOrDefault().RightHandAssessmentRate,
                                                            RightHandEntityName = g.FirstOrDefault().RightHandEntityName,
                                                            RightHandEntityId = g.FirstOrDefault().RightHandEntityId,
                                                            RightHandGroupCode = g.FirstOrDefault().RightHandGroupCode,
                                                            TaxYear = g.FirstOrDefault().TaxYear,
                                                            PropertyType = g.FirstOrDefault().PropertyType
                                                        } );

            // This replaces the raw rows, so a later read groups the already grouped rows.
            _ComparativeReportOutput = _ConsolidatedItems.ToList();
        }               

        internal void DistributeInterestAndRecalculateCommission()
        {
            // The ratio stays zero when tax plus LFP totals zero, so every row then gets zero
            // interest and commissions based on tax alone.
            decimal _interestDistributionRatio = default(decimal);

            if ( (_totalTax + _totalLFP) != decimal.Zero )
                  _interestDistributionRatio = _totalInterest / (_totalTax + _totalLFP);

            // Example: total tax 900, LFP 100 and interest 50 give a ratio of 0.05. A row with tax
            // 200 gets interest 10.00, and at rate 0.015 its commission is 0.015 × 210 = 3.15.
            // Each value is rounded to cents, with halves rounded away from zero.
            foreach (ComparativeReportLineItem l in _ComparativeReportOutput)
            {
                l.LeftHandInterest = Math.Round(l.LeftHandTax * _interestDistributionRatio, 2, MidpointRounding.AwayFromZero);
                l.RightHandInterest = Math.Round(l.RightHandTax * _interestDistributionRatio, 2, MidpointRounding.AwayFromZero);

                //recalculate here
                l.LeftHandCommission = Math.Round( l.LeftHandCommissionRate * (l.LeftHandTax + l.LeftHandInterest), 2, MidpointRounding.AwayFromZero);
                // The assessor commission is based on tax only, without the distributed interest.
                l.LeftHandAssessorCommission = Math.Round(l.LeftHandAssessmentRate * l.LeftHandTax, 2, MidpointRounding.AwayFromZero);
                l.RightHandCommission = Math.Round(l.RightHandCommissionRate * (l.RightHandTax + l.RightHandInterest), 2, MidpointRounding.AwayFromZero);
                l.RightHandAssessorCommission = Math.Round(l.RightHandAssessmentRate * l.RightHandTax, 2, MidpointRounding.AwayFromZero);
            }
        }
    }

    /// <summary>
    /// One report row pairing a left and a right entity's amounts for a tax year and delinquent
    /// status. ComparativeDistribution fills, merges and recalculates these rows.
    /// </summary>
    public class ComparativeReportLineItem
    {
        /// <summary>
        /// Are we going to get taxes and LFP back?
        /// </summary>
        public bool DelinquentTaxPayment { get; set; }
        #region left hand components
        /// <summary>
        /// Left Hand Group Code
        /// </summary>
        public string LeftHandGroupCode { get; set; }

        /// <summary>
        /// Left Hand Entity ID
        /// </summary>
        public int LeftHandEntityId { get; set; }

        /// <summary>
        /// Left Hand Entity Name
        /// </summary>
        public string LeftHandEntityName { get; set; }

        /// <summary>
        /// Left Hand Tax
        /// </summary>
        public decimal LeftHandTax { get; set; }

        /// <summary>
        /// Left Hand LFP
        /// </summary>
        public decimal LeftHandLFP { get; set; }

        /// <summary>
        /// Left Hand Interest
        /// </summary>
        public decimal LeftHandInterest { get; set; }

        /// <summary>
        /// Left Hand Commission Rate Percentage
        /// </summary>
        public decimal LeftHandCommissionRate { get; set; }

        /// <summary>
        /// Left Hand Commission
        /// </summary>
        public decimal LeftHandCommission { get; set; }

        /// <summary>
        /// Left Hand Assessment Rate Percentage
        /// </summary>
        public decimal LeftHandAssessmentRate { get; set; }

        /// <summary>
        /// Left Hand Assessor Commission
        /// </summary>
        public decimal LeftHandAssessorCommission { get; set; }
        #endregion

        #region right hand components
        /// <summary>
        /// Right Hand Tax
        /// </summary>
        public decimal RightHandTax { get; set; }

        /// <summary>
        /// Right Hand LFP
        /// </summary>
        public decimal RightHandLFP { get; set; }

        /// <summary>
        /// Right Hand Interest
        /// </summary>
        public decimal RightHandInterest { get; set; }

        /// <summary>
        /// Right Hand Commission Rate Percentage
        /// </summary>
        public decimal RightHandCommissionRate { get; set; }

        /// <summary>
        /// Right Hand Commission
        /// </summary>
        public decimal RightHandCommission { get; set; }

        /// <summary>
        /// Right Hand Assessment Rate Percentage
        /// </summary>
        public decimal RightHandAssessmentRate { get; set; }

        /// <summary>
        /// Right Hand Assessor Commission
        /// </summary>
        public decimal RightHandAssessorCommission { get; set; }

        /// <summary>
        /// Right Hand Entity Name
        /// </summary>
        public string RightHandEntityName { get; set; }

        /// <summary>
        /// Right Hand Entity ID
        /// </summary>
        public int RightHandEntityId { get; set; }

        /// <summary>
        /// Right Hand Group Code
        /// </summary>
        public string RightHandGroupCode { get; set; }
        #endregion

        #region generic
        /// <summary>
        /// Tax Year
        /// </summary>
        public int TaxYear { get; set; }

        /// <summary>
        /// Property Type
        /// </summary>
        public string PropertyType { get; set; }
        #endregion
    }
}
