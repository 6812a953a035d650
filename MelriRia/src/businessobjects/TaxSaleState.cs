/*
 * Keeps the tax sale phases of one tax year in memory, loading them from the taxsalestate table
 * when constructed. The parameterless constructor uses sqlCollector.currentYear(). Phase numbers
 * stay unique in the list: addPhase ignores a repeat, and getFeeForPhase returns the stored value
 * or 0. Lines read from the database have added set to false, while lines built with the
 * five-argument constructor have it set to true. save() inserts only added lines whose tax year
 * and phase are not already in the table. deletePhase removes the line from the list and then
 * deletes the matching rows.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;

namespace MelriRia.businessobjects {
	/// <summary>
	/// Being a struct, a line returned by Find is a copy, so editing it does not change the entry
	/// held in phases.
	/// </summary>
	public struct TaxSaleInfoLine {
		public int id;

		public int taxyear;
		public int phase;
		public string desc;
		public DateTime date;
		public decimal value;

		public bool added;

		/// <summary>
		/// An id of -1 and added set to true mark a line not yet stored. A default-constructed line
		/// has added false and is skipped by save().
		/// </summary>
		public TaxSaleInfoLine(int ty, int ph, string d, DateTime _d, decimal val) {
			id = -1;
			taxyear = ty;
			phase = ph;
			desc = d;
			date = _d;
			value = val;
			added = true;
		}
	};

    public class TaxSaleState
    {
		const string loadcmd = "SELECT * FROM taxsalestate WHERE taxyear = @taxyear;";
		const string savecmd = "INSERT INTO taxsalestate (taxyear, phase, `desc`, date, value) VALUES (@taxyear, @phase, @desc, @date, @value);";
		const string deletecmd = "DELETE FROM taxsalestate WHERE taxyear = @taxyear AND phase = @phase;";

		public TaxSaleState() {
			loadFromDB(sqlCollector.currentYear());
		}
		public TaxSaleState(int taxyear) {
			loadFromDB(taxyear);
		}

		/// <summary>
		/// Replaced with a new list by loadFromDB on every construction.
		/// </summary>
		public List<TaxSaleInfoLine> phases;

		public void addPhase(TaxSaleInfoLine phase) {
			// A second line with an existing phase number is dropped silently, even if its tax
			// year or value differs.
			if(phases.Exists(x => x.phase == phase.phase))
				return;
			phases.Add(phase);
		}

		public decimal getFeeForPhase(int phaseNumber) {
			if(phases.Exists(x => x.phase == phaseNumber)) {
				// A missing phase returns 0, so it cannot be told apart from a phase whose fee is
				// 0.
				return phases.Find(x => x.phase == phaseNumber).value;
			}
			return 0;
		}

		public void save() {
			using(MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
				using(MySqlCommand com = new MySqlCommand()) {
					com.Connection = con;
					com.Connection.Open();
					com.CommandType = CommandType.Text;

					// The added flag is not cleared after an insert, so a later save() checks
					// these lines again, and the SELECT below keeps them from being inserted
					// twice.
					foreach(TaxSaleInfoLine t in phases) {
						if(t.added) {
							// Cleared for each line because the same command is reused and
							// AddWithValue would otherwise add the parameter names a second time.
							com.Parameters.Clear();
							com.Parameters.AddWithValue("@taxyear", t.taxyear);
							com.Parameters.AddWithValue("@phase", t.phase);

							com.CommandText = "SELECT id FROM taxsalestate WHERE taxyear=@taxyear AND phase=@phase;";
							object o = com.ExecuteScalar();

							// ExecuteScalar gives null when no row matches. An existing row is
							// left as it is, so edited desc, date or value are not written back.
							if(o == null) { //doesn't exist
								com.Parameters.AddWithValue("@desc", t.desc);
								// Sent as yyyy/MM/dd text, so any time of day is dropped.
								com.Parameters.AddWithValue("@date", t.date.ToString("yyyy/MM/dd"));
								com.Parameters.AddWithValue("@value", t.value);

								com.CommandText = savecmd;
								com.ExecuteNonQuery();
							}
						}
					}
				}
			}
		}

		void loadFromDB(int taxyear) {
			phases = new List<TaxSaleInfoLine>();

			using(MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
				using(MySqlCommand com = new MySqlCommand()) {
					com.Connection = con;
					com.Connection.Open();
					com.CommandType = CommandType.Text;

					com.CommandText = loadcmd;
					com.Parameters.AddWithValue("@taxyear", taxyear);

					MySqlDataReader reader = com.ExecuteReader();
					while(reader.Read()) {
						TaxSaleInfoLine t = new TaxSaleInfoLine();
						t.id = reader.GetInt32("id");

						t.taxyear = reader.GetInt32("taxyear");
						t.phase = reader.GetInt32("phase");
						// A NULL description is stored as an empty string.
						t.desc = reader["desc"] != DBNull.Value ? reader.GetString("desc") : "";
						t.date = reader.GetDateTime("date");

						t.value = reader.GetDecimal("value");
						t.added = false;
						phases.Add(t);
					}
					reader.Close();
				}
			}
		}

		public void deletePhase(int phaseNumber) {
			int taxyear = 0;
			// The tax year for the DELETE is taken from the list entry, and an unknown phase
			// returns without touching the database.
			if(phases.Exists(x => x.phase == phaseNumber)) {
				taxyear = phases.Find(x => x.phase == phaseNumber).taxyear;
				phases.Remove(phases.Find(x => x.phase == phaseNumber));
			} else
				return;

			using(MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
				using(MySqlCommand com = new MySqlCommand()) {
					com.Connection = con;
					com.Connection.Open();
					com.CommandType = CommandType.Text;

					com.CommandText = deletecmd;
					com.Parameters.AddWithValue("@taxyear", taxyear);
					com.Parameters.AddWithValue("@phase", phaseNumber);
					// Removes every row for that tax year and phase, while only the first matching
					// line was removed from the list.
					com.ExecuteNonQuery();
				}
			}
		}
	}
}
