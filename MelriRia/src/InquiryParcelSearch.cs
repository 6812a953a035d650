using System;
using MySql.Data.MySqlClient;

namespace MelriRia
{
    /*!
 * \class    inquiryParcelSearch
 * \brief    basic object to hold a list of parcel number with acct Id for lookup list during Tax Inquiry
 * \ingroup  Database
 */
    public class inquiryParcelSearch
    {
        public string parcel { get; set; }

        public string acctId { get; set; }

        public bool valid { get; set; }

        /// <summary>
        /// Reads one lookup row. valid starts true and is cleared only when a column read throws,
        /// so callers should check it before using parcel or acctId.
        /// </summary>
        public void read(MySqlDataReader reader)
        {
            valid = true;
            try
            {
                parcel = reader.GetString("parcel");
                acctId = reader.GetString("acct_id");
            }
            catch(Exception e)
            {
                MelriRia.log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("Error in inquiryParcelSearch.read: {0}", e.Message));
                valid = false;
            }
        }
    }
}
