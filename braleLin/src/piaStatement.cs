/*
 * Builds a list of due account details for one tax year. A search of due accounts is filtered to
 * that year and sorted by name, then each result is copied into an extended item and filled in by
 * a per-detail query with legal description, location, mailing fields and prior payments. Results
 * are placed in the public details field, so call getPIAStatements before reading it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Configuration;
using MySql.Data.MySqlClient;
using MelriRia;

namespace braleLin
{
    public class piaStatement
    {
        /// <summary>
        /// Replaced with a new list only when the search returns at least one matching result;
        /// otherwise it keeps whatever it held before the call.
        /// </summary>
        public List<generic.searchItemExtended> details;
        public void getPIAStatements(string taxyear, DateTime due_by)
        {

            searchResults r;
            searchParameters s = new searchParameters();

            s.type = SEARCH_TYPES.PROPERTY_INSURANCE_ASSOCIATES;
            s.bOnlyDue = true;
            s.calcDate = due_by; // use the calculated date
            s.pageLimit =  0;
            s.searchByAlpha = 0;
            s.bPIAaccts = true;
            s.year = taxyear;

            r = sqlCollector.doSearch("", "", s, -1, 2);
            int year;

            // taxyear must not be null here. An empty or non-numeric taxyear skips this filter and
            // keeps results of every year.
            if (r.results != null && taxyear.Length > 0 && int.TryParse(taxyear, out year))
            {
                r.results = r.results.Where(x => x.year == year).ToList();
            }

            // Returning here leaves details untouched by this call.
            if (r.results == null || r.results.Count == 0) return;
            // sort by name
            r.results = r.results.OrderBy(x => x.name).ToList();
            this.details = new List<generic.searchItemExtended>();
            // Uses the "tracx" connection string from the application configuration.
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        cmd.Connection = conn;
                        cmd.Connection.Open();

                        // The LEFT JOIN keeps the row when the detail has no parcel, leaving the
                        // parcel columns DBNull. The inner JOIN means a detail without an
                        // acct_detail row returns nothing, and its item keeps only the cloned
                        // search fields.
                        cmd.CommandText = @"SELECT p.formattedparcel, p.sec, p.twn, p.rng, p.legdesc1, p.legdesc2,
                        ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, 
                        calcPartialPayment(d.id, 'both') as 'priorpayments'
                        FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id LEFT JOIN parcel p on p.id = d.parcel_id
                        WHERE d.id = @dID";

                        MySqlDataReader mdr;
                        foreach (searchItem i in r.results)
                        {
                            generic.searchItemExtended si = new generic.searchItemExtended();
                            si.clone(i);

                            // One command is reused for every result, so the previous @dID must be
                            // cleared before the next one is added.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@dID", si.detailId);
                            mdr = cmd.ExecuteReader();
                            // Only the first returned row is read. Each nullable column is checked
                            // so a DBNull keeps the field's existing value instead of throwing.
                            if (mdr.Read())
                            {
                                if (mdr["legdesc1"] != DBNull.Value)
                                {
                                    si.legal1 = mdr.GetString("legdesc1");
                                }

                                if (mdr["legdesc2"] != DBNull.Value)
                                {
                                    si.legal2 = mdr.GetString("legdesc2");
                                }

                                if (mdr["sec"] != DBNull.Value)
                                {
                                    si.sec = mdr.GetString("sec");
                                }

                                if (mdr["twn"] != DBNull.Value)
                                {
                                    si.twp = mdr.GetString("twn");
                                }

                                if (mdr["rng"] != DBNull.Value)
                                {
                                    si.rng = mdr.GetString("rng");
                                }

                                if (mdr["city"] != DBNull.Value)
                                {
                                    si.city = mdr.GetString("city");
                                }

                                if (mdr["state"] != DBNull.Value)
                                {
                                    si.state = mdr.GetString("state");
                                }

                                if (mdr["zip"] != DBNull.Value)
                                {
                                    si.zip = mdr.GetString("zip");
                                }

                                // Comes from the database function calcPartialPayment for this
                                // detail id.
                                si.priorPayments = mdr.GetDecimal("priorpayments");

                            }

                            // The reader must be closed before the next ExecuteReader, because
                            // MySqlConnection allows only one open reader per connection.
                            mdr.Close();

                            // Added whether or not the query found a row.
                            this.details.Add(si);
                        }

                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }

            if (this.details.Count > 0)
            {
                this.details = this.details.OrderBy(x => x.name).ToList();
            }
            
        }

    }
}
