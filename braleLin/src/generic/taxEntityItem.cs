/*
 * Holds one tax entity's calculated figures for a year: tax, interest, commission, assessment
 * fund, disbursement and TIF, plus vehicle fees and penalties. It also carries the entity's group
 * and entity codes and descriptions. The constructor sets summated and displayAsCurrency to true.
 * clone copies identity fields from an entity and resets only calcTax. verboseDescription and
 * calculateCommAF choose their results from the group code and description.
 */
using System.Linq;
using System.Text;
using MelriRia;

namespace braleLin.generic
{
    public class taxEntityItem
    {
        public taxEntityItem()
        {
            summated = true;
            displayAsCurrency = true;
        }

        public int id { get; set; }
        public int taxYear { get; set; }
        public int groupCode { get; set; }
        public string groupDesc { get; set; }
        public string entityCode { get; set; }
        public string entityDesc { get; set; }

        public decimal calcTax { get; set; }
        public decimal calcInterest { get; set; }
        public decimal calcCommission { get; set; }
        public decimal calcAssessmentFund { get; set; }
        public decimal calcDisbursment { get; set; }
        public decimal calcTIF { get; set; }
        public decimal valuation { get; set; }
        public bool summated { get; set; }
        public bool displayAsCurrency { get; set; }
        public string verboseDescription()
        {
            StringBuilder s = new StringBuilder();
            s.Append(entityDesc);
            // Group codes of 8 and up add the group description in parentheses. For example,
            // entityDesc "A" with groupCode 8 and groupDesc "B" gives "A (B)", while groupCode 7
            // gives just "A".
            if (groupCode >= 8)
            {
                s.Append(string.Format(" ({0})", groupDesc));
            }
            return s.ToString();
        }

        public bool calculateCommAF()
        {
            // An exact, case-sensitive match, so only a group described precisely as "Late File"
            // returns false.
            if (groupDesc == "Late File")
            {
                return false;
            }
            return true;
        }

        //
        // Vehicle Fees.
        //
        public decimal VehFees { get; set; }
        public decimal VehFeePenalties { get; set; }

        
        public void clone(entity e)
        {
            entityCode = e.entityCode;
            entityDesc = e.entityDesc;
            // int.Parse throws when the entity's groupCode string is null or not an integer.
            groupCode = int.Parse(e.groupCode);
            groupDesc = e.groupDesc;
            // Only calcTax is reset. The other calc fields keep whatever values this object
            // already held.
            calcTax = 0;
            id = e.id;
        }
    }
}
