/*
 * Declares an empty ASMX web service class that conforms to the WS-I Basic Profile 1.1.
 */
using System.ComponentModel;
using System.Web.Services;

namespace MelriRia
{
    [WebService(Namespace = "http://collector.example")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class CollectorService : WebService
    {
        public CollectorService()
        {
        }
    }
}
