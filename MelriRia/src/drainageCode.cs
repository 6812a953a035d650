using System;
using System.Collections.Generic;
using Collector.Core;
using MySql.Data.MySqlClient;

namespace MelriRia
{
	/// <summary>
	/// One drainage charge code with its rate per acre, assessed percentage and minimum charge.
	/// </summary>
	public class drainageCode
	{
		/// <summary>
		/// Id value meaning no drainage code is set.
		/// </summary>
		public const int INVALID_DRAINAGE_ID = 0;
		
		public int id { get; set; }
		public string code { get; set; }
		public string name { get; set; }
		public decimal chargePerAcre { get; set;  }
		public decimal assessedPercent { get; set;  }
		public decimal minimumCharge { get; set; }

		public drainageCode() { }

		/** Loads all drainage codes, returning them as a list (empty on failure) */
		public static List<drainageCode> getDetails()
		{
			MySqlConnection conn = new MySqlConnection(m_strConn);
			MySqlCommand cmd = new MySqlCommand();
			List<drainageCode> details = new List<drainageCode>();
			try
			{
				conn.Open();
				cmd.Connection = conn;

				// A NULL in any of these columns makes the Get calls throw, and the load fails.
				cmd.CommandText = "SELECT id, name, code, acre, percent, minimum FROM drainage";
				MySqlDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					drainageCode nextCode = new drainageCode();
					nextCode.id = reader.GetInt32("id");
					nextCode.code = reader.GetString("code");
					nextCode.name = reader.GetString("name");
					nextCode.chargePerAcre = reader.GetDecimal("acre");
					nextCode.assessedPercent = reader.GetDecimal("percent");
					nextCode.minimumCharge = reader.GetDecimal("minimum");
					details.Add(nextCode);
				}
			}
			catch (System.Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("Error loading drainageCodes: {0}", ex.Message + System.Environment.NewLine + System.Environment.NewLine + ex.StackTrace));
				details.Clear();
			}
			finally
			{
				if (conn.State == System.Data.ConnectionState.Open)
					conn.Close();
			}
			// On a database error any codes read before the failure are discarded, so an
			// empty list is returned rather than a partial one.
			return details;
		}

		private static string m_strConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
	}
}
