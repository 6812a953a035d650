/*
 * Collects CopsPPAbateItem objects in a list that is created on the first addItem call.
 */
using System.Collections.Generic;
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsPPAbateList
    {
        private List<CopsPPAbateItem> _copsPPAbateItemList;

        public CopsPPAbateList()
        {

        }

        public void addItem(CopsPPAbateItem ppAbateItem)
        {
            if(_copsPPAbateItemList == null)
            {
                _copsPPAbateItemList = new List<CopsPPAbateItem>();
            }

            _copsPPAbateItemList.Add(ppAbateItem);
        }

        /// <summary>
        /// Returns the live list, or null when nothing has been added, so callers must check for
        /// null.
        /// </summary>
        public List<CopsPPAbateItem> CopsPPAbateItemList
        {
            get { return _copsPPAbateItemList; }
        }
    }
}
