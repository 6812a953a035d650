using MySql.Data.MySqlClient;

using MelriRia;

namespace MelriRia
{
    /*!
     * \class    persRec
     * \brief    data object holding figures for a given personal property record
     * \ingroup  Database
     */
    public class persRec
    {
        public int type { get; set; }

        public string make { get; set; }

        public string model { get; set; }

        public int year {get; set;}

        public string code6 { get; set; }

        public string propDesc { get; set; }
        public string vin { get; set; }

        /// <summary>
        /// valuation and baseValuation are both kept so the current value can be compared with the
        /// base value.
        /// </summary>
        public int valuation { get; set; }

        public int baseValuation { get; set; }

        public decimal taxamt { get; set; }

        public bool bCourt { get; set; }

        /// <summary>
        /// A bool here, while the containing figure keeps pdFull as an int.
        /// </summary>
        public bool pdFull { get; set; }
    }
}
