/*
 * Loads the payment rows recorded against one detail record, passes each amount to the inherited
 * addPiaPayment as it is read, and keeps the list sorted by post date. The range methods then sum
 * those payments between two dates, splitting each payment into its base part and its lf, city
 * sticker and merchant parts. getPayments has to run first, since payments stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace braleLin.generic
{
    public class piaItem : tracxItem
    {
        public List<piaPaymentInfo> payments { get; set; }
        public int detailID { get; set; }
        public decimal totalDue { get; set; }

        /// <summary>
        /// The caller supplies a command whose connection is open. Its parameters are cleared first
        /// so earlier ones cannot leak into this query. Returns the number of rows read.
        /// </summary>
        public int getPayments(MySqlCommand cmd)
        {
            payments = new List<piaPaymentInfo>();

            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@detailID", detailID);
                // Lines starting with # are MySQL comments, so the only filter in effect is the
                // detail id.
                cmd.CommandText =   @"SELECT t.id AS 'transID', t.post_date, dt.amt, dt.lf, dt.citystkr, dt.merch, dt.refund
                    FROM detail_trans dt JOIN trans t ON t.id = dt.trans_id
                    WHERE dt.detail_id = @detailID
                    # remove reversed payments and the reversals
                    # dev 2013.04.16: removed for Jalderen county as per discussion with Jordan
                    # dev 2013.05.03: added back in for Weldania County
                    
                    #AND dt.reversal = 0 AND drawer <> 'RV' AND (SELECT t2.id FROM trans t2 WHERE t2.reftrans = t.id) IS null;
                    # checking against reftrans was removing ALL items if a single item was reversed on a transaction with multiple transactions
                    #AND dt.reversal = 0 AND drawer <> 'RV'
                    ORDER BY trans_id;";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        piaPaymentInfo tempPayment = new piaPaymentInfo();
                        tempPayment.transID = reader.GetInt32("transID");
                        tempPayment.amt = reader.GetDecimal("amt");                        
                        tempPayment.postDate = reader.GetDateTime("post_date");
                        // refund comes back as a byte; any nonzero value counts as a refund.
                        tempPayment.refund = reader.GetByte("refund") != 0;
                        tempPayment.lf = reader.GetDecimal("lf");
                        tempPayment.citystkr = reader.GetDecimal("citystkr");
                        tempPayment.merch = reader.GetDecimal("merch");
                        payments.Add(tempPayment);
                        addPiaPayment(tempPayment.amt,false);
                    }
                }

                // Rows arrive in transaction id order, and the stable sort keeps that order among
                // payments posted at the same time.
                payments = payments.OrderBy(x => x.postDate).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Fatal error in piaItem: getPayments", ex);
            }

            return payments.Count;
        }

        /// <summary>
        /// Both dates are inclusive. The base part is the payment less its lf, city sticker and
        /// merchant parts; for example, a 120 payment with 10, 5 and 5 adds 100 to _amt. All
        /// outputs are zero when no payment falls in the range.
        /// </summary>
        public void getPaymentsInRange(DateTime start, DateTime end, out decimal _amt, out decimal _lf, out decimal _citystkr, out decimal _merch)
        {
            _amt = _lf = _citystkr = _merch = 0M;
            foreach (var p in payments)
            {
                if (p.postDate >= start && p.postDate <= end)
                {
                    _amt += p.amt - (p.lf + p.citystkr + p.merch);
                    _lf += p.lf;
                    _citystkr += p.citystkr;
                    _merch += p.merch;
                }
            }            
        }

        /// <summary>
        /// Adds this item's range totals onto the caller's running sums, so one set of totals can
        /// be built across several items.
        /// </summary>
        public void accumulatePaymentsInRange(DateTime start, DateTime end, ref decimal amt_sum, ref decimal lf_sum, ref decimal citystkr_sum, ref decimal merch_sum)
        {
            decimal _amt, _lf, _citysrk, _merch;
            getPaymentsInRange(start, end, out _amt, out _lf, out _citysrk, out _merch);
            amt_sum += _amt;
            lf_sum += _lf;
            citystkr_sum += _citysrk;
            merch_sum += _merch;
        }

    }
}
