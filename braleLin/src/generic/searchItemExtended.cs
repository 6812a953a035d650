/*
 * Extends MelriRia.searchItem with legal, address, section, township and range text plus a
 * priorPayments amount. The clone method copies inherited members from another searchItem into
 * this instance and leaves the added members as they were.
 */
using MelriRia;

namespace braleLin.generic
{
    public class searchItemExtended : MelriRia.searchItem
    {
        /// <summary>
        /// This is a public field rather than a property, so it starts at 0m. Neither the
        /// constructor nor clone ever sets it.
        /// </summary>
        public decimal priorPayments;

        public string legal1 { get; set; }
        public string legal2 { get; set; }
        public string ico { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string sec { get; set; }
        public string twp { get; set; }
        public string rng { get; set; }

        public searchItemExtended() 
        {
            // addr1, addr2 and ico start as empty strings, so they are never null. legal1, legal2,
            // sec, twp and rng stay null until they are assigned.
            addr1 = addr2 = ico = "";
        }

        /// <summary>
        /// Overwrites the listed inherited members with the values from si. It does not touch
        /// priorPayments or the added string properties. A null si throws NullReferenceException.
        /// </summary>
        public void clone(MelriRia.searchItem si)
        {
            acctId = si.acctId;
            type = si.type;
            detailId = si.detailId;
            name = si.name;
            parcel = si.parcel;
            parcelNum = si.parcelNum;
            parcelAddr = si.parcelAddr;
            address = si.address;
            city = si.city;
            state = si.state;
            zip = si.zip;
            note = si.note;
            pendingCourt = si.pendingCourt;
            origAmt = si.origAmt;
            baseAmtDue = si.baseAmtDue;
            year = si.year;
            endyear = si.endyear;
            ppTotFees = si.ppTotFees;
            latePen = si.latePen;
            vehFee = si.vehFee;
            pubcost = si.pubcost;
            totalDue = si.totalDue;
            realFees = si.realFees;
            ppFees = si.ppFees;
            leveeFees = si.leveeFees;
            persTotal = si.persTotal;
            res = si.res;
            ag = si.ag;
            comm = si.comm;
            realTotal = si.realTotal;
            acres = si.acres;
            drainage = si.drainage;
        }
    }
}
