/*
 * Flattens one search result row into string properties plus three flags, so values that look
 * numeric, such as detailId, taxyear, valuation and deedAcres, arrive as text and must be parsed
 * by whoever uses them.
 */
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsSearchItem
    {
      

        /// <summary>
        /// Leaves every string null and every flag false.
        /// </summary>
        public CopsSearchItem()
        {

        }

        /// <summary>
        /// Takes 27 positional arguments, 24 of them strings. Because most share a type, swapping
        /// two arguments still compiles and quietly puts values in the wrong properties, so callers
        /// must follow this order exactly.
        /// </summary>
        public CopsSearchItem(string detailId
        , string entityCode
        , string name
        , string ico
        , string acct
        , string addr
        , string city
        , string state
        , string zip
        , string parcelNum
        , string fmtParcelNum
        , string deedAcres
        , string taxyear
        , string valuation
        , string lateFee
        , string resVal
        , string agVal
        , string commVal
        , string otherVal
        , string merchLicVal
        , string cityStkrVal
        , bool ppCommAcct
        , string legalDesc1
        , string legalDesc2
        , string township
        , bool canForward
        , bool pdfull)
        {

            this.detailId = detailId;
            this.entityCode = entityCode;
            this.name = name;
            this.ico = ico;
            this.acct = acct;
            this.addr = addr;
            this.city = city;
            this.state = state;
            this.zip = zip;
            this.parcelNum = parcelNum;
            this.fmtParcelNum = fmtParcelNum;
            this.deedAcres = deedAcres;
            this.taxyear = taxyear;
            this.valuation = valuation;
            this.lateFee = lateFee;
            this.resVal = resVal;
            this.agVal = agVal;
            this.commVal = commVal;
            this.otherVal = otherVal;
            this.merchLicVal = merchLicVal;
            this.cityStkrVal = cityStkrVal;
            // Two parameters are stored under different names: ppCommAcct goes to ppCommAccount
            // here and canForward goes to canFwdTaxyear below.
            this.ppCommAccount = ppCommAcct;
            this.legalDesc1 = legalDesc1;
            this.legalDesc2 = legalDesc2;
            this.township = township;
            this.canFwdTaxyear = canForward;
            this.pdfull = pdfull;
        }

        public string detailId { get; set; }
        public string entityCode { get; set; }
        public string name { get; set; }
        public string ico { get; set; }
        public string acct { get; set; }
        public string addr { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        /// <summary>
        /// Both the raw and the formatted parcel number are kept as given; neither is derived from
        /// the other in this class.
        /// </summary>
        public string parcelNum { get; set; }
        public string fmtParcelNum { get; set; }
        public string deedAcres { get; set; }
        public string taxyear { get; set; }
        public string valuation { get; set; }
        public string lateFee { get; set; }
        public string resVal { get; set; }
        public string agVal { get; set; }
        public string commVal { get; set; }
        public string otherVal { get; set; }
        public string merchLicVal { get; set; }
        public string cityStkrVal { get; set; }
        public bool ppCommAccount { get; set; }
        public string legalDesc1 { get; set; }
        public string legalDesc2 { get; set; }
        public string township { get; set; }
        public bool canFwdTaxyear { get; set; }
        public bool pdfull { get; set; }
    }
}
