using System.Collections.Generic;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// Groups the rows of a multi-mapped join into one AccountDetailTable per detail_id. Rows must
    /// arrive ordered by detail_id, or the same account is returned more than once.
    /// </summary>
    public class AccountToTransactionRelator
    {
        public AccountDetailTable current;

        /// <summary>
        /// For rows with detail_id 5, 5, 7, the calls return null, null and account 5. The final
        /// call with null arguments returns account 7.
        /// </summary>
        public AccountDetailTable MapIt(AccountDetailTable a, DetailTable d, TransactionDetailTable t, CourtTable c)
        {
            // Terminating call.  Since we can return null from this function
            // we need to be ready for PetaPoco to callback later with null
            // parameters
            if (a == null)
                return current;

            // Is this the same account as the current one we're processing
            if (a != null && current != null && a.detail_id == current.detail_id)
            {
                // Yes, just add this transaction and court order to the current
                // account's lists and return.
                //
                // Return null to indicate we're not done with this account yet
                if (t.detail_id > 0 && !current.Transactions.Exists(x => x.trans_id == t.trans_id)) current.Transactions.Add(t);
                if (c.id > 0 && !current.CourtOrders.Exists(x => x.id == c.id)) current.CourtOrders.Add(c);
                return null;
            }

            // This is a different account to the current one, or this is the
            // first time through and we don't have an account yet

            // Save the current account
            var prev = current;

            // Setup the new current account
            current = a;
            current.Detail = d;
            // A payment's detail_id, or a court order's id, of 0 or less means the join found no
            // match, so that list starts empty instead of holding a blank row.
            current.CourtOrders = c.id <= 0 ? new List<CourtTable>() : new List<CourtTable> { c };
            current.Transactions = t.detail_id <= 0 ? new List<TransactionDetailTable>() : new List<TransactionDetailTable> { t };

            // Return the completed account
            return prev;
        }
    }
}
