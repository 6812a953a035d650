/*
 * Holds a cart of account entries that share one calculation date, each entry carrying an id,
 * name, search type and two flags.
 */
using System;
using System.Collections.Generic;

namespace MelriRia.businessobjects {
    public class cartList {
        public List<cartListItem> cart;
        public DateTime calcDate;
    };

    public class cartListItem {
        public string acctId;
        public string name;
        public SEARCH_TYPES type;
        public bool piaAccts;
        public bool dummyParcels;
    };
}
