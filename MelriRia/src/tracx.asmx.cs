using System.Collections.Generic;
using System.Web.Services;

namespace MelriRia
{
    /// <summary>
    /// The tracx ASMX service (tracx.asmx): the remote print queue that the print service polls,
    /// kept in the printinfo table behind pdfPrintSQLList.
    /// </summary>
    [WebService(Namespace = "http://selremex.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class tracx : System.Web.Services.WebService
    {
        /// <summary>
        /// The newest entries of the print queue, printed or not.
        /// </summary>
        [WebMethod]
        public List<pdfPrintInfo> trxGetPDFReportList()
        {
            return pdfPrintSQLList.Instance.retrieve();
        }

        /// <summary>
        /// Marks one queued report as printed by its printinfo id.
        /// </summary>
        [WebMethod]
        public void trxMarkPDFReportPrinted(int id)
        {
            pdfPrintSQLList.Instance.updateprinted(id);
        }
    }
}
