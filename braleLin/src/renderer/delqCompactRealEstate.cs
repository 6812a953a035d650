/*
 * Fills one real estate report block from a tracxItem, replacing the designer's placeholder texts
 * after InitializeComponent has built the layout.
 */
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer {
    public partial class delqCompactRealEstate : DevExpress.XtraReports.UI.XtraReport {
        public delqCompactRealEstate(tracxItem ti) {
            InitializeComponent();

            // The designer text "Parcel # {0}" is the format template, so this works only once and
            // only after InitializeComponent.
            m_parcelNum.Text = string.Format(m_parcelNum.Text, ti.parcelNum);

            if (ti.acctID > 0) {
                m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            } else if (ti.acctID < 0) {
                // There is no branch for zero, so an acctID of zero keeps the designer text
                // "Account # ".
                m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            }

            m_valuation.Text = (ti.resValue + ti.agrValue + ti.comValue + (decimal)ti.valuation).ToString("N0");

            // ti.ico must not be null; a non-empty ico prints on a second line under the name.
            m_name.Text = string.Format("{0}", ti.ico.Length == 0 ? ti.name : $"{ti.name}\r\n{ti.ico}");
            m_address.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // Like the parcel cell, this reuses the designer template, for example "Sec: 5 Twn: 12
            // Rng: 3".
            m_coords.Text = string.Format(m_coords.Text, ti.sec, ti.twn, ti.rng);
            m_acres.Text = string.Format(m_acres.Text, ti.deedAcres);
        }
    }
}
