/*
 * Collects CopsPersPropItem objects in a list that is created on the first addItem call.
 */
using System.Collections.Generic;
using System.Web;


namespace MelriRia.cops.classes
{
    public class CopsPersPropList
    {
        private List<CopsPersPropItem> _copsPersPropItemList;

        public CopsPersPropList()
        {

        }

        public void addItem(CopsPersPropItem copsPersPropItem)
        {
            if (_copsPersPropItemList == null)
            {
                _copsPersPropItemList = new List<CopsPersPropItem>();
            }

            _copsPersPropItemList.Add(copsPersPropItem);
        }

        /// <summary>
        /// Returns the live list, or null when nothing has been added, so callers must check for
        /// null.
        /// </summary>
        public List<CopsPersPropItem> CopsPersPropItemList
        {
            get { return _copsPersPropItemList; }
        }
    }
}
