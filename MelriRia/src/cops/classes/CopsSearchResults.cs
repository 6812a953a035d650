/*
 * Collects CopsSearchItem hits in a list that is created on the first addResult call.
 */
using System.Collections.Generic;
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsSearchResults
    {
        private List<CopsSearchItem> copsSearchItemList;

        public CopsSearchResults()
        { 
         

        }

        public void addResult(CopsSearchItem item)
        {
            if (copsSearchItemList == null)
            {
                copsSearchItemList = new List<CopsSearchItem>();
            }

            copsSearchItemList.Add(item);

        }

        /// <summary>
        /// Returns the live list, or null when no result was added, so an empty search yields null
        /// rather than an empty list.
        /// </summary>
        public List<CopsSearchItem> results
        {
            get { return copsSearchItemList; }
        }    
    }
}
