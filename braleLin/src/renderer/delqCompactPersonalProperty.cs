/*
 * Fills one small DevExpress report block from a tracxItem. The constructor first builds the
 * designer layout, then overwrites each placeholder text with the item's account label, summed
 * valuation, name and address lines.
 */
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer {
    public partial class delqCompactPersonalProperty : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Fills one personal property block from ti. When acctID is zero the account cell is left
        /// empty.
        /// </summary>
        public delqCompactPersonalProperty(tracxItem ti) {
            InitializeComponent();

            if (ti.acctID > 0) {
                m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            } else if (ti.acctID < 0) {
                // A negative ID prints with its minus sign, so -42 gives "Control # -42".
                m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            } else {
                m_accountNum.Text = string.Empty;
            }

            // The residential, agricultural and commercial values plus valuation are summed as
            // decimal, and "N0" rounds to whole units with group separators; 1234.6 shows as
            // "1,235" in en-US.
            m_valuation.Text = (ti.resValue + ti.agrValue + ti.comValue + (decimal)ti.valuation).ToString("N0");
            m_name.Text = ti.name;
            m_address.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
        }

    }
}
