/*
 * Takes a posted payment file location, parses it into nightly online payments and runs them as
 * one batch through BulkPaymentProcessor, tagged as an automated OLPP import, returning the
 * processor's text report.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace MelriRia.controllers
{
    public class ImporterController : ApiController
    {
        private HttpResponseMessage responseReturn(string message, HttpStatusCode code)
        {
            return new HttpResponseMessage() { StatusCode = code, ReasonPhrase = message };
        }

        [HttpPost]
        public string ImportCSV([System.Web.Http.FromBody]CsvLocation paymentfile)
        {
            var nightlyOnlinePayments = NightlyOnlinePaymentImportParser.ParseNightlyOnlinePayments(paymentfile.paymentfile);

            BulkPaymentProcessor batch = new BulkPaymentProcessor();
            // Newlines in the report become '|' so the whole report comes back as a single-line
            // string.
            return batch.Process(nightlyOnlinePayments, "OLPP", "Automated import from OLPP system", "", "").Replace('\n','|');
        }



    }

    [System.Runtime.Serialization.DataContract]
    public class CsvLocation
    {
        [System.Runtime.Serialization.DataMember]
        public string paymentfile { get; set; }
    }
}
