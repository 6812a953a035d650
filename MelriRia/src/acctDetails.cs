/*
 * Loads one account's name, address, note, email and pay-in-advance and merchant-license flags for
 * a tax year from the MySQL tables acct, acct_detail and detail, and writes edits back. The
 * constructors run a query and pass the reader to mapProperties, which fills the properties.
 * updateAcct compares its arguments with those loaded properties, so the object must be loaded
 * before it is called. It copies the changed values into the properties and binds them through
 * addAcctParameters, which insert also uses on a command the caller supplies. Every method except
 * insert opens and closes its own connection, logs failures and reports them as false or a zero
 * id; insert rethrows.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using MySql.Data.MySqlClient;
using Collector.Core;

namespace MelriRia
{
	/// <summary>
	/// An id of 0 marks an object that holds no account: one built by the default constructor, one
	/// whose query returned no rows, or one whose query failed before mapProperties ran.
	/// </summary>
	public class acctDetails
	{
		public acctDetails()
		{
			id = 0;
		} //acctDetails

		public acctDetails(int uid, ACCT_TYPES utype)
		{
			// get latest taxyear for the owner
			// this will allow the agent to view the owner and see a more current year's data.
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			try
			{
				conn.Open();
				cmd.Connection = conn;

				cmd.Parameters.AddWithValue("@id", uid);
				cmd.Parameters.AddWithValue("@type", utype);
				// The derived table is an aggregate over this account's acct_detail rows with no
				// GROUP BY. Its detailid decides which detail row the outer query returns, and its
				// taxyear comes back as d.taxyear for mapProperties.
				cmd.CommandText = "select a.note, a.id, a.type, a.payinadvanceAcct, a.email,ad.*,a.merchantLicenseAcct, d.taxyear " +
					"from acct_detail ad " +
					"join acct a on a.id = ad.acct_id and a.type = ad.acct_type " +
					"join(select max(taxyear), d.id as detailid from acct_detail ad " +
					"join detail d on d.id = ad.detail_id " +
					"where ad.acct_id = @id and ad.acct_type = @type) as det on det.detailid = ad.detail_id join detail d on d.id = ad.detail_id";
				MySqlDataReader reader = cmd.ExecuteReader();
				// mapProperties reads at most the first row. The reader is read before the finally
				// block closes the connection.
				mapProperties(uid, reader);
			}
			catch (Exception e)
			{
				// The user id -1 is passed for these internal errors. If the failure happened
				// partway through mapProperties, the fields already read stay set.
				log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
		}

		/// <summary>
		/// Matches only rows whose detail taxyear equals utaxyear exactly. When that year has no
		/// row, id ends up 0.
		/// </summary>
		public acctDetails(int uid, int utaxyear, ACCT_TYPES utype)
		{
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			try
			{
				conn.Open();
				cmd.Connection = conn;

				cmd.Parameters.AddWithValue("@id", uid);
				cmd.Parameters.AddWithValue("@type", utype);
				cmd.Parameters.AddWithValue("@taxyear", utaxyear);
				cmd.CommandText = "SELECT a.note, a.id, a.type, a.payinadvanceAcct, a.email, ad.*,a.merchantLicenseAcct, d.taxyear FROM acct a " +
					"JOIN acct_detail ad ON (a.id = ad.acct_id AND a.type = ad.acct_type) " +
					"JOIN detail d ON (d.id = ad.detail_id) " +
					"WHERE a.id = @id AND a.type = @type AND d.taxyear = @taxyear";
				MySqlDataReader reader = cmd.ExecuteReader();
				mapProperties(uid, reader);
			}
			catch (Exception e)
			{
				log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
		}

		private void mapProperties(int uid, MySqlDataReader reader)
		{
			// A query with no rows leaves id at 0 and every other property at its default, because
			// Read then returns false.
			if (!reader.HasRows)
				id = 0;
			if (reader.Read())
			{
				// id is assigned before any column is read. If a later GetString meets a NULL and
				// throws, the object keeps uid with the fields read up to that point, and the
				// constructor's catch logs the error.
				id = uid;
				type = reader.GetInt32("type");
				name = reader.GetString("name");
				ico = reader.GetString("ico");
				addr1 = reader.GetString("addr1");
				addr2 = reader.GetString("addr2");
				city = reader.GetString("city");
				state = reader.GetString("state");
				zip = reader.GetString("zip");
				note = reader.GetString("note");
				taxyear = reader.GetInt32("taxyear");
				// Any nonzero byte reads as true, so a stored 1 gives true and 0 gives false.
				payinadvanceAcct = reader.GetByte("payinadvanceAcct") > 0;
				merchantLicenseAcct = reader.GetByte("merchantLicenseAcct") > 0;
				try
				{
					// throw out any exception if email column was not returned
					email = reader.GetString("email");
				}
				catch (Exception)
				{
					// A missing or NULL email column becomes an empty string instead of failing
					// the whole load.
					email = "";
				}
			}
		}

		/// <summary>
		/// Sets the email on every acct_detail row of this account in all tax years, because the
		/// WHERE has no taxyear condition. It uses the id and type already loaded, and the
		/// in-memory email property is left unchanged.
		/// </summary>
		public bool updateEmail(string email)
		{
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			bool success = false;
			try
			{
				conn.Open();
				cmd.Connection = conn;

				cmd.CommandText = "UPDATE acct_detail ad " +
					"JOIN acct a ON (a.id = ad.acct_id AND a.type = ad.acct_type) " +
					"JOIN detail d ON (d.id = ad.detail_id) " +
					"SET email=@email";

				cmd.Parameters.AddWithValue("@email", email);
				cmd.Parameters.AddWithValue("@id", id);
				cmd.Parameters.AddWithValue("@type", type);

				// The WHERE clause is appended after the parameters are added. This works because
				// values are bound only when the command runs.
				cmd.CommandText += " WHERE ad.acct_id=@id AND ad.acct_type = @type";

				cmd.ExecuteNonQuery();
				// true means the statement ran without error, even if it matched no rows.
				success = true;
			}
			catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("Failed modification to account {0} with error {1}", id, ex.Message));
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
			return success;
		} //updateEmail

		/// <summary>
		/// This overload can also set a.email. Every field, including name and addr1, is compared
		/// and written whenever it differs, even when the new value is empty.
		/// </summary>
		public bool updateAcct(int userID, string uname, string uico, string uaddr1, string uaddr2, string ucity, string ustate, string uzip, string unote, bool uPIA, bool updatePrior, bool updateAll, string updatedEmail)
		{
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			bool success = false;
			try
			{
				conn.Open();
				cmd.Connection = conn;
				// first records whether a SET clause has been appended yet. Each later clause is
				// prefixed with a comma only when first is true, so with only ico and zip changed
				// the text is "SET  ad.ico=@ico , ad.zip=@zip ".
				bool first = false;

				//first, let's reset next year's pia record to unpaid and remove penalties, citystkr, merch when pia is changed from true to false
				if (payinadvanceAcct != uPIA && uPIA == false)
				{
					// This runs only when the flag goes from true to false. It touches only next
					// year's detail rows that have pia = 1 for this account, and it executes as a
					// separate statement before the main update.
					cmd.CommandText = "UPDATE detail d " +
						"JOIN acct_detail ad ON d.id = ad.detail_id " +
						"SET d.pdfull = 2, d.amt_due = 0, d.surdue = 0, d.lfp = 0, d.citystkr = 0, d.merch = 0, d.piacount = 0 " +
						"WHERE d.taxyear = @taxyear AND d.pia = 1 AND ad.acct_id = @acctID AND ad.acct_type = @acctType";
					cmd.Parameters.AddWithValue("@taxyear", sqlCollector.currentYear() + 1);
					cmd.Parameters.AddWithValue("@acctID", id);
					cmd.Parameters.AddWithValue("@acctType", type);
					cmd.ExecuteNonQuery();

					// Clearing the parameters lets the main update add @taxyear again, this time
					// holding the edit's year instead of next year.
					cmd.Parameters.Clear();
				}

				// Because the update joins acct as well, one statement can set ad.* columns and
				// the a.note, a.email and a.payinadvanceAcct columns together.
				cmd.CommandText = "UPDATE acct_detail ad " +
					"JOIN acct a ON (a.id = ad.acct_id AND a.type = ad.acct_type) " +
					"JOIN detail d ON (d.id = ad.detail_id) " +
					"SET ";

				string logString = String.Format("Update account {0}", this.id);

				if (String.Compare(this.name, uname) != 0)
				{
					logString += String.Format(" name '{0}'=>'{1}'", this.name, uname);
					// Each changed value is copied into the property before addAcctParameters
					// runs. The bound parameters therefore carry the new values, and the
					// properties already show the edit even if the update later fails.
					this.name = uname;
					cmd.CommandText += " ad.name=@name ";
					first = true;
				}

				if (String.Compare(this.ico, uico) != 0)
				{
					logString += String.Format(" ico '{0}'=>'{1}'", this.ico, uico);
					this.ico = uico;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.ico=@ico ";
					first = true;
				}

				if (String.Compare(this.addr1, uaddr1) != 0)
				{
					logString += String.Format(" addr1 '{0}'=>'{1}'", this.addr1, uaddr1);
					this.addr1 = uaddr1;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.addr1=@addr1 ";
					first = true;
				}

				if (String.Compare(this.addr2, uaddr2) != 0)
				{
					logString += String.Format(" addr2 '{0}'=>'{1}'", this.addr2, uaddr2);
					this.addr2 = uaddr2;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.addr2=@addr2 ";
					first = true;
				}

				if (String.Compare(this.city, ucity) != 0)
				{
					logString += String.Format(" city '{0}'=>'{1}'", this.city, ucity);
					this.city = ucity;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.city=@city ";
					first = true;
				}

				if (String.Compare(this.state, ustate) != 0)
				{
					logString += String.Format(" state '{0}'=>'{1}'", this.state, ustate);
					this.state = ustate;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.state=@state ";
					first = true;
				}

				if (String.Compare(this.zip, uzip) != 0)
				{
					logString += String.Format(" zip '{0}'=>'{1}'", this.zip, uzip);
					this.zip = uzip;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.zip=@zip ";
					first = true;
				}

				if (String.Compare(this.note, unote) != 0)
				{
					logString += String.Format(" a.note '{0}'=>'{1}'", this.note, unote);
					this.note = unote;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.note=@note ";
					first = true;
				}

				// Email is not compared with the current value. Any non-empty argument is written
				// and logged, even one equal to the stored email.
				if (updatedEmail != null && updatedEmail != "")
				{
					logString += String.Format(" email '{0}'=>'{1}'", this.email, updatedEmail);
					this.email = updatedEmail;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.email=@email";
					first = true;
				}

				// When the reset above ran, this condition is also true and sets first. The early
				// return below therefore never follows a reset.
				if (payinadvanceAcct != uPIA)
				{
					logString += String.Format(" a.payinadvanceAcct '{0}'=>'{1}'", this.payinadvanceAcct, uPIA);
					this.payinadvanceAcct = uPIA;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.payinadvanceAcct=@payinadvance";
					first = true;
				}

				// If nothing has changed then return now
				if (first == false)
					return false;

				// All eleven account parameters are bound even though the SET clause may reference
				// only some of them; unreferenced ones are ignored.
				addAcctParameters(cmd);
				cmd.Parameters.AddWithValue("@id", id);
				cmd.Parameters.AddWithValue("@type", type);
				// Combined with updatePrior's "<=", updateAll gives "d.taxyear <= 2099", which
				// covers every year up to 2099. Without updatePrior the comparison is equality, so
				// only this.taxyear, or 2099 when updateAll is set, is matched.
				cmd.Parameters.AddWithValue("@taxyear", updateAll ? 2099 : this.taxyear);

				cmd.CommandText += " WHERE ad.acct_id=@id AND ad.acct_type = @type AND d.taxyear ";
				cmd.CommandText += updatePrior ? "<=" : "=";
				cmd.CommandText += " @taxyear";

				cmd.ExecuteNonQuery();
				success = true;
				// The edit is logged only after the update succeeds, under the caller's userID.
				// The log text lists each old and new value.
				log.writeToLog(userID, LOGTYPES.ACCT_EDIT, logString);
			}
			catch (Exception ex)
			{
				log.writeToLog(userID, LOGTYPES.TRACX_ERROR, String.Format("Failed modification to account {0} with error {1}", id, ex.Message));
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
			return success;
		} //updateAcct

		/// <summary>
		/// This overload also compares and writes the merchant-license flag and does not touch
		/// email. An empty uname or uaddr1 keeps the stored value. A null uname or uaddr1 throws on
		/// Length, and the catch then logs the failure and returns false.
		/// </summary>
		public bool updateAcct(int userID, string uname, string uico, string uaddr1, string uaddr2, string ucity, string ustate, string uzip, string unote, bool uPIA, bool updatePrior, bool updateAll, bool uMerchLic)
		{
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			bool success = false;
			try
			{
				conn.Open();
				cmd.Connection = conn;
				bool first = false;

				//first, let's reset next year's pia record to unpaid and remove penalties, citystkr, merch when pia is changed from true to false
				if (payinadvanceAcct != uPIA && uPIA == false)
				{
					cmd.CommandText = "UPDATE detail d " +
						"JOIN acct_detail ad ON d.id = ad.detail_id " +
						"SET d.pdfull = 2, d.amt_due = 0, d.surdue = 0, d.lfp = 0, d.citystkr = 0, d.merch = 0, d.piacount = 0 " +
						"WHERE d.taxyear = @taxyear AND d.pia = 1 AND ad.acct_id = @acctID AND ad.acct_type = @acctType";
					cmd.Parameters.AddWithValue("@taxyear", sqlCollector.currentYear() + 1);
					cmd.Parameters.AddWithValue("@acctID", id);
					cmd.Parameters.AddWithValue("@acctType", type);
					cmd.ExecuteNonQuery();

					cmd.Parameters.Clear();
				}

				cmd.CommandText = "UPDATE acct_detail ad " +
					"JOIN acct a ON (a.id = ad.acct_id AND a.type = ad.acct_type) " +
					"JOIN detail d ON (d.id = ad.detail_id) " +
					"SET ";

				string logString = String.Format("Update account {0}", this.id);

				if (uname.Length > 0 && String.Compare(this.name, uname) != 0)
				{
					logString += String.Format(" name '{0}'=>'{1}'", this.name, uname);
					this.name = uname;
					cmd.CommandText += " ad.name=@name ";
					first = true;
				}

				if (String.Compare(this.ico, uico) != 0)
				{
					logString += String.Format(" ico '{0}'=>'{1}'", this.ico, uico);
					this.ico = uico;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.ico=@ico ";
					first = true;
				}

				if (uaddr1.Length > 0 && String.Compare(this.addr1, uaddr1) != 0)
				{
					logString += String.Format(" addr1 '{0}'=>'{1}'", this.addr1, uaddr1);
					this.addr1 = uaddr1;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.addr1=@addr1 ";
					first = true;
				}

				if (String.Compare(this.addr2, uaddr2) != 0)
				{
					logString += String.Format(" addr2 '{0}'=>'{1}'", this.addr2, uaddr2);
					this.addr2 = uaddr2;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.addr2=@addr2 ";
					first = true;
				}

				if (String.Compare(this.city, ucity) != 0)
				{
					logString += String.Format(" city '{0}'=>'{1}'", this.city, ucity);
					this.city = ucity;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.city=@city ";
					first = true;
				}

				if (String.Compare(this.state, ustate) != 0)
				{
					logString += String.Format(" state '{0}'=>'{1}'", this.state, ustate);
					this.state = ustate;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.state=@state ";
					first = true;
				}

				if (String.Compare(this.zip, uzip) != 0)
				{
					logString += String.Format(" zip '{0}'=>'{1}'", this.zip, uzip);
					this.zip = uzip;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " ad.zip=@zip ";
					first = true;
				}

				if (String.Compare(this.note, unote) != 0)
				{
					logString += String.Format(" a.note '{0}'=>'{1}'", this.note, unote);
					this.note = unote;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.note=@note ";
					first = true;
				}

				if (payinadvanceAcct != uPIA)
				{
					logString += String.Format(" a.payinadvanceAcct '{0}'=>'{1}'", this.payinadvanceAcct, uPIA);
					this.payinadvanceAcct = uPIA;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.payinadvanceAcct=@payinadvance";
					first = true;
				}

				// Assigning the property first matters here too: @merchantlicense is bound from
				// merchantLicenseAcct, which by then holds uMerchLic.
				if (merchantLicenseAcct != uMerchLic)
				{
					logString += String.Format(" a.merchantLicenseAcct '{0}'=>'{1}'", this.merchantLicenseAcct, uMerchLic);
					this.merchantLicenseAcct = uMerchLic;
					if (first)
						cmd.CommandText += ",";
					cmd.CommandText += " a.merchantlicenseacct=@merchantlicense";
					first = true;
				}

				// If nothing has changed then return now
				if (first == false)
					return false;

				addAcctParameters(cmd);
				cmd.Parameters.AddWithValue("@id", id);
				cmd.Parameters.AddWithValue("@type", type);
				cmd.Parameters.AddWithValue("@taxyear", updateAll ? 2099 : this.taxyear);

				cmd.CommandText += " WHERE ad.acct_id=@id AND ad.acct_type = @type AND d.taxyear ";
				cmd.CommandText += updatePrior ? "<=" : "=";
				cmd.CommandText += " @taxyear";

				cmd.ExecuteNonQuery();
				success = true;
				log.writeToLog(userID, LOGTYPES.ACCT_EDIT, logString);
			}
			catch (Exception ex)
			{
				log.writeToLog(userID, LOGTYPES.TRACX_ERROR, String.Format("Failed modification to account {0} with error {1}", id, ex.Message));
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
			return success;
		} //updateAcct

		/// <summary>
		/// Runs on the caller's command and connection and does not open or close anything itself.
		/// The caller must have set cmd.Connection before calling.
		/// </summary>
		public void insert(MySqlCommand cmd, int detailid)
		{
			// Clearing removes parameters left over from the caller's earlier use of cmd, so the
			// names bound below do not clash with them.
			cmd.Parameters.Clear();

			addAcctParameters(cmd);
			cmd.Parameters.AddWithValue("@acct_id", id);
			cmd.Parameters.AddWithValue("@detail_id", detailid);
			cmd.Parameters.AddWithValue("@acct_type", type);

			// INSERT IGNORE makes MySQL skip a row that would duplicate a unique key instead of
			// raising an error. The note, email and flag parameters are bound but unused by this
			// statement.
			cmd.CommandText = "INSERT IGNORE INTO acct_detail(acct_id, detail_id, acct_type, name, ico, addr1, addr2, city, state, zip) " +
				"VALUES(@acct_id, @detail_id, @acct_type, @name, @ico, @addr1, @addr2, @city, @state, @zip);";
			try
			{
				cmd.ExecuteNonQuery();
				// The tax year is looked up only to put it in the log message. It runs after the
				// insert, so a failure in this lookup or in the log call also reaches the catch.
				int taxyear = sqlCollector.getTaxyearForDetail(detailid, null);
				string txt = String.Format("Added record to acct_detail using acct_id {0} of type {1} and detail_id {2} for taxyear {3}",
					this.id, this.type, detailid, taxyear);
				log.writeToLog(-1, "acctUpdate", txt);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// The exception is printed to the console and then passed on. The caller decides
				// what happens to the rest of its work on the same command.
				throw ex;
			}
		} //insert

		/** Helper function to insert replacements for acct information into query */
		private void addAcctParameters(MySqlCommand cmd)
		{
			// Binds values from the properties as they are at call time. For updateAcct this means
			// the new values already copied in above.
			cmd.Parameters.AddWithValue("@name", name);
			cmd.Parameters.AddWithValue("@ico", ico);
			cmd.Parameters.AddWithValue("@addr1", addr1);
			cmd.Parameters.AddWithValue("@addr2", addr2);
			cmd.Parameters.AddWithValue("@city", city);
			cmd.Parameters.AddWithValue("@state", state);
			cmd.Parameters.AddWithValue("@zip", zip);
			cmd.Parameters.AddWithValue("@note", note);
			cmd.Parameters.AddWithValue("@email", email);
			// The two flags are sent as 1 or 0, which is how mapProperties reads them back with
			// GetByte.
			cmd.Parameters.AddWithValue("@payinadvance", payinadvanceAcct ? 1 : 0);
			cmd.Parameters.AddWithValue("@merchantlicense", merchantLicenseAcct ? 1 : 0);
		} //addAcctParameters

		/// <summary>
		/// Together with type, it identifies the account's acct_detail rows in every query and
		/// update here.
		/// </summary>
		public int id { get; set; }
		/// <summary>
		/// Set from the loaded row. updateAcct uses it as the tax-year bound unless updateAll
		/// replaces it with 2099.
		/// </summary>
		public int taxyear { get; set; }
		public int type { get; set; }
		public string name { get; set; }
		public string ico { get; set; }
		public string addr1 { get; set; }
		public string addr2 { get; set; }
		public string city { get; set; }
		public string state { get; set; }
		public string zip { get; set; }
		public string note { get; set; }
		public string email { get; set; }
		public DateTime addOnDate { get; set; }
		public Boolean payinadvanceAcct { get; set; }
		public Boolean merchantLicenseAcct { get; set; }

		/// <summary>
		/// Read once from the "tracx" connection string when the class is first used. All
		/// acctDetails objects share it.
		/// </summary>
		static string m_strConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

	} //class acctDetails
} //namespace
