/*
 * Builds a per-year delinquency summary report: the constructor copies each year summary into a
 * DataTable of text columns, newest year first, and binds seven detail cells to those columns.
 * Amounts are preformatted with "n", so the cells show number-format text rather than raw numbers.
 * The title comes from the account type of the first (newest) summary.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace braleLin.renderer {
	public partial class delinquentSummaryList : DevExpress.XtraReports.UI.XtraReport {
		public delinquentSummaryList(List<generic.delinquentYearSummary> years) {
			DataTable dataSource = new DataTable();
			DataRow row;
			// Creates the cells and title label, so it must run before the title assignment and
			// bindings below.
			InitializeComponent();
			// Orders rows newest first, e.g. years 2019, 2021, 2020 print as 2021, 2020, 2019.
			years = years.OrderByDescending(x => x.taxyear).ToList();
			dataSource.Columns.AddRange(new DataColumn[] { new DataColumn("year"),new DataColumn("taxbook")
				,new DataColumn("addons"), new DataColumn("abatements"),
				new DataColumn("payments"), new DataColumn("fees"), 
				new DataColumn("delinquent"),new DataColumn("count")});
			this.DataSource = dataSource;
			foreach (var year in years) {
				dataSource.Rows.Add(row = dataSource.NewRow());
				row["year"] = year.taxyear;
				row["taxbook"] = year.baseDue.ToString("n");
				row["addons"] = year.addons.ToString("n");
				row["abatements"] = year.abatements.ToString("n");
				row["payments"] = year.payments.ToString("n");
				row["fees"] = year.feesinterest.ToString("n"); 
				row["delinquent"] = year.delinquents.ToString("n");
				// The count column is filled, but no detail cell binds to it.
				row["count"] = year.delinqeuentCount.ToString();
				
			}

			// An empty list, or a type outside these three cases, leaves the title unset.
			if (years.Count > 0) {
				switch (years[0].type) {
					case MelriRia.ACCT_TYPES.REAL:
						m_title.Text = "Real Estate";
						break;
					case MelriRia.ACCT_TYPES.PP:
						m_title.Text = "Personal Property";
						break;
					case MelriRia.ACCT_TYPES.LEVEE:
						m_title.Text = "Drainage";
						break;
				}
			}
			m_taxYear.DataBindings.Add("Text", dataSource, "year");
			m_taxes.DataBindings.Add("Text", dataSource, "taxbook");
			m_addons.DataBindings.Add("Text", dataSource, "addons");
			m_abatements.DataBindings.Add("Text", dataSource, "abatements");
			m_payments.DataBindings.Add("Text", dataSource, "payments");
			m_fees.DataBindings.Add("Text", dataSource, "fees");
			m_delinquent.DataBindings.Add("Text", dataSource, "delinquent");
		}
	}
}
