/*
 * Fills one report detail band from a tracxItem. The parcel and coordinates labels hold {0}-style
 * templates that are formatted in place, so InitializeComponent must run first.
 */
using DevExpress.XtraReports.UI;

using braleLin.generic;
using Collector.DataAccess.MySql;


namespace braleLin.renderer
{
    /// <summary>
    /// Default paging for delinquent curent year levee report
    /// </summary>
    public partial class delqLevee : XtraReport
	{
		public delqLevee(tracxItem ti)
		{
			InitializeComponent();
            
            m_parcelNum.Text = string.Format(m_parcelNum.Text, ti.parcelNum);

            // An acctID of zero keeps the designer text "Account # " unchanged; negative IDs are
            // shown as control numbers.
            if (ti.acctID > 0)
			{
				m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
			} 
            else if (ti.acctID < 0)
            {
				m_accountNum.Text = string.Format("Control # {0}", ti.acctID);    
            }
	
			lblValuation.Text = "Deed Acres: ";
            // Deed acres win when positive, then calculated acres, else 0; for example, deed 0 and
            // calc 2.5 shows "2.5".
            decimal tAcres = (ti.deedAcres > 0) ? ti.deedAcres : (ti.calcAcres > 0) ? ti.calcAcres : 0;
            m_valuation.Text = tAcres.ToString();

			// A non-empty ico adds a second line under the name.
			m_name.Text = string.Format("{0}", (ti.ico.Length != 0 ? string.Format("{0}\r\n{1}", ti.name, ti.ico) : ti.name));
			
			m_address.Text = string.Format("{0}", 
				(ti.addr2.Length != 0 ? string.Format("{0}\r\n{1}", ti.addr1, ti.addr2) : ti.addr1));

			m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

			m_coords.Text = string.Format(m_coords.Text, ti.sec, ti.twn, ti.rng);

			m_legalDesc1.Text = ti.legalDesc1;
			m_legalDesc2.Text = ti.legalDesc2;
		}

	}
}
