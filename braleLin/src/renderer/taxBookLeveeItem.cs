/*
 * Fills a fixed-size report block for one item. The designer layout is built first; the
 * constructor then replaces each label's placeholder text with values from the item. Some of that
 * designer text is used as a format string.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer {
    public partial class taxBookLeveeItem : DevExpress.XtraReports.UI.XtraReport {
        public taxBookLeveeItem(tracxItem ti) {
            // Must run first, because the format calls below read the placeholder text it sets,
            // such as "Acres: {0}".
            InitializeComponent();
            // The district slot takes the first levee's id, or stays empty when the item has no
            // levees.
            m_parcelNum.Text = string.Format(m_parcelNum.Text, ti.parcelNum, ti.levees.Count > 0 ? ti.levees[0].leveeId : "");
            // Zero leaves the cell empty; negative ids print as control numbers.
            if (ti.acctID > 0) m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            else if (ti.acctID < 0) m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            else m_accountNum.Text = string.Empty;

            // append owner info
            m_name.Text = string.Format("{0}", ti.ico.Length > 0 ? string.Format("{0}\r\n{1}", ti.name, ti.ico) : ti.name);
            // The second address line is added on a new line only when it is non-empty.
            m_address.Text = string.Format("{0}", ti.addr2.Length > 0 ? string.Format("{0}\r\n{1}", ti.addr1, ti.addr2) : ti.addr1);
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // format the remaining text
            m_coords.Text = string.Format(m_coords.Text, ti.sec, ti.twn, ti.rng);
            m_acres.Text = string.Format(m_acres.Text, ti.acres);
            // A zero or negative assessed value blanks the label instead of printing it.
            if (ti.agrValue > 0)
                m_assessed.Text = string.Format(m_assessed.Text, ti.agrValue);
            else 
                m_assessed.Text = "";

            m_legalDesc1.Text = ti.legalDesc1;
            m_legalDesc2.Text = ti.legalDesc2;
            // The "c" format uses the current culture's currency symbol and decimal rules.
            m_totalTax.Text = ti.amtDue.ToString("c");
        }
    }
}
