/*
 * Holds the data objects the service passes around: court records, drawer totals, taxing entities
 * and account inquiry rows. Most of them are property bags. entity also merges lists, or takes
 * their difference, by id; it clones the entries it returns, so the entries in the input lists
 * keep their amounts. inquiryAcct fills itself from a row of a MySQL reader and reports failure
 * with a boolean instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace MelriRia 
{
    /// <summary>
    /// Wraps a list of court records. Records can only be added, and the getter returns the live
    /// list rather than a copy.
    /// </summary>
    public class courtList {
        public void addCourtRec(courtDetails cd){ m_crts.Add(cd); }
        public List<courtDetails> courtRecs {
            get{    return m_crts; }
        }

        List<courtDetails> m_crts = new List<courtDetails>();
    }

    public class courtDetails
    {
        public Int32 crtId { get; set; }
        public string crtDocId { get; set; }
        public COURT_TYPES crtType { get; set; }
        public Int32 valuation { get; set; }
        public Int32 resVal { get; set; }
        public Int32 agVal { get; set; }
        public Int32 comVal { get; set; }
        public decimal amt { get; set; }
        public decimal resAmt { get; set; }
        public decimal agAmt { get; set; }
        public decimal comAmt { get; set; }
        public decimal lateFee { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }
        public decimal cid { get; set; }
        public DateTime date { get; set; }
        public DateTime approvedDate { get; set; }
        public string reason { get; set; }
        public string note { get; set; }
    }

    public class drainFees : realFees
    {}

    /// <summary>
    /// BulkPaymentProcessor sets id and open, adds posted amounts to credit or check, and hands the
    /// drawer to openDrawer and closeDrawer.
    /// </summary>
    public class drawer
    {
        public string id { get; set; }
        public DateTime? open { get; set; }
        public DateTime? close { get; set; }
        public decimal cash { get; set; }
        public decimal check { get; set; }
        public decimal credit { get; set; }
        public decimal openCash { get; set; }
        public decimal total { get; set; }
        public bool isopen { get; set; }
        public int rowId { get; set; }
        public int openUserId { get; set; }
        public int closeUserId { get; set; }
    }

    public class entity
    {
        public void addYear(entityYear ey) { m_years.Add(ey); }
        public int id { get; set; }
        public string groupCode { get; set; }
        public string groupDesc { get; set; }
        public string entityCode { get; set; }
        public string entityDesc { get; set; }
        public int fee { get; set; }
        public int feeRate { get; set; }
        public int curYear { get; set; }
        public decimal curRate { get; set; }
        public decimal calcAmt { get; set; }
        public decimal tifAmt { get; set; }
        public bool tifApplies { get; set; }
        public bool hide { get; set; }
        public bool showOnlyReal { get; set; }
        List<entityYear> m_years = new List<entityYear>();
        public List<entityYear> years { get { return m_years; } }

        public decimal AssessmentRate { get; set; }
        public decimal CommissionRate { get; set; } = 0.0000m;
        public decimal CalcInterest { get; set; } = 0.0000m;

        /// <summary>
        /// MemberwiseClone copies the amounts and flags by value, while the clone shares the same
        /// years list as the original. Adding a year to either one shows up in both.
        /// </summary>
        public entity Clone() {
            entity x = (entity)this.MemberwiseClone();
            x.m_years = this.years;
            return x;
        }

        public string verboseDescription() {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append(this.entityDesc);
            {
                int gcode;
                // The group description is appended only when groupCode parses as an integer of 8
                // or more. For example, entityDesc "X", groupDesc "Y" and groupCode "9" give "X
                // (Y)". A groupCode of "3" or "abc" leaves just "X".
                if(Int32.TryParse(this.groupCode, out gcode) && gcode >= 8) {
                    res.Append(string.Format(" ({0})", this.groupDesc));
                }
            }
                    return res.ToString();
        }

        /// <summary>
        /// Returns post minus pre, matched by id. With pre {5: 100, 7: 30} and post {5: 120}, the
        /// result is {5: 20, 7: -30}. Entities found only in post keep their full amount.
        /// </summary>
        public static List<entity> getEntitiesChange(List<entity> pre, List<entity> post ) 
        { 
            List<entity> changeEnts = new List<entity>();
            foreach (var e in post)
            {
                changeEnts.Add(e.Clone());
            }
            foreach (var e in pre)
            {
                if (changeEnts.FirstOrDefault(x => x.id == e.id) != null)
                {
                    // When post holds the same id twice, only the first copy is reduced.
                    changeEnts.First(x => x.id == e.id).calcAmt -= e.calcAmt;
                }
                else
                {
                    entity ent = e.Clone();
                    ent.calcAmt *= -1;
                    changeEnts.Add(ent);
                }
            }

            return changeEnts;
        }

        public static List<entity> getEntitiesChange(List<entity> pre, List<entity> post, decimal surDue)
        {
            List<entity> adj = getEntitiesChange(pre, post);
            // A zero surtax due leaves the difference list as computed. Otherwise any surtax entry
            // is removed and replaced by the surtax entity carrying surDue as its amount. If no
            // entry exists, Remove does nothing and the entity is simply added.
            if (surDue != 0m)
            {
                entity sur = sqlCollector.getSurtaxEntity();
                adj.Remove(adj.FirstOrDefault(x => x.id == sur.id));
                sur.calcAmt = surDue;
                adj.Add(sur);
            }
            return adj;
        }

        /// <summary>
        /// Adds the amounts in add onto clones of ents, matched by id. With ents {5: 100} and add
        /// {5: 20, 8: 10}, the result is {5: 120, 8: 10}.
        /// </summary>
        public static List<entity> addEntities(List<entity> ents, List<entity> add)
        {
            List<entity> sum = new List<entity>();
            foreach (var e in ents)
            {
                sum.Add(e.Clone());
            }

            foreach (var e in add)
            {
                if (sum.FirstOrDefault(x => x.id == e.id) != null)
                {
                    sum.First(x => x.id == e.id).calcAmt += e.calcAmt;
                }
                else
                {
                    sum.Add(e.Clone());
                }
            }

            return sum;
        }
    }

    public class entityYear
    {
        public int year { get; set; }
        public decimal rate { get; set; }
    }

    public class entityDetails
    {
        public List<entity> ents { get; set; }
        public string name { get; set; }
    }

    public class inquiryAcct
    {
        public string name { get; set; }
        public string ico { get; set; }
        public string address { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string township { get; set; }
        public int account { get; set; }
        public ACCT_TYPES type { get; set; }
        public DateTime addOnDate { get; set; }
        public string note { get; set; }
        public bool piaAcct { get; set; }

        /// <summary>
        /// Returns false if any column read throws. Fields read before the failing column keep
        /// their new values, and the rest keep their previous values.
        /// </summary>
        public bool load(MySqlDataReader reader)
        {
            bool bNoProb = true;
            try
            {
                name = reader.GetString("name");
                ico = reader.GetString("ico");
                address = reader.GetString("addr1");
                address2 = reader.GetString("addr2");
                city = reader.GetString("city");
                state = reader.GetString("state");
                zip = reader.GetString("zip");
                account = reader.GetInt32("acctid");
                // An acct_type of 0 means real, and every other value is treated as personal
                // property.
                type = reader.GetInt32("acct_type") == 0 ? ACCT_TYPES.REAL : ACCT_TYPES.PP;
                township = reader.GetString("township");
                // A null addOnDate or acctnote leaves the property at its previous value.
                if (reader["addOnDate"] != DBNull.Value)
                    addOnDate = reader.GetDateTime("addOnDate");
                if (reader["acctnote"] != DBNull.Value)
                    note = reader.GetString("acctnote");
                // piaAcct is only ever set to true here. A row whose tax year is later than the
                // current year marks the account, and a row whose year is not later does not reset
                // the flag.
                if (reader.GetInt32("taxyear")> sqlCollector.currentYear())
                {
                    piaAcct = true;
                }
            }            
            catch(Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                bNoProb = false;
            }
            return bNoProb;
        }
    }
}
