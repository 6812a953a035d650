/*
 * Loads the boilerplate text used for payment and delinquent-notice output once and gives every
 * caller the same cached instance. The private constructor maps the web root from the current HTTP
 * request and has tracxUtil fill one dictionary for each payment type and one for the third-page
 * delinquent notice. It stores these in public fields, and getInstance builds the object on first
 * use.
 */
using System.Collections.Generic;
using System.Web;
using MelriRia;


namespace braleLin
{
    public class BoilerPlateHolder
    {
        public Dictionary<string, string> ppBoilerplatePayment;
        public Dictionary<string, string> realBoilerplatePayment;
        public Dictionary<string, string> leveeBoilerplatePayment;

        public Dictionary<string, string> thirdpageDelinquentNotice;
       
        /// <summary>
        /// Null until the first getInstance call; after that, the same object is returned for as
        /// long as the static field lives.
        /// </summary>
        private static BoilerPlateHolder _instance;

        private BoilerPlateHolder()
        {
            systemInfo sys = new systemInfo();

            // The first getInstance call must happen during a request, since HttpContext.Current
            // is read here to resolve the web root.
            string webRoot = HttpContext.Current.Server.MapPath("");

            Dictionary<string, string> realStudyBlock;
            Dictionary<string, string> ppStudyBlock;
            Dictionary<string, string> leveeStudyBlock;

            generic.tracxUtil.GetStringForPaymentType(sys,webRoot,out realStudyBlock,out ppStudyBlock,out leveeStudyBlock);

            Dictionary<string, string> delinquentThirdPageNoticeStringToReturn;

            generic.tracxUtil.GetStringForDelinquentNotice(sys, webRoot, out delinquentThirdPageNoticeStringToReturn);

            this.ppBoilerplatePayment = ppStudyBlock;
            this.realBoilerplatePayment = realStudyBlock;
            this.leveeBoilerplatePayment = leveeStudyBlock;
            this.thirdpageDelinquentNotice = delinquentThirdPageNoticeStringToReturn;
            
        }

        public static BoilerPlateHolder getInstance()
        {
            // Only the first call runs the constructor; later calls return the cached object
            // unchanged.
            if (_instance == null)
            {
                _instance = new BoilerPlateHolder();
            }
            return _instance;
        }
    }
}
