/*
 * Builds one account record from the id, year, type and date given directly, or by parsing seven
 * fields from a comma-separated line or an ArrayList. Both parsers apply the same rules. A blank
 * id becomes 0, the letters r, p and d map to REAL, PP and LEVEE, and any other letter throws. An
 * unparseable total becomes 0, while other bad fields throw to the caller. Only the ArrayList path
 * lets caller-supplied dates and the static OLPPUsesCalcDateAsPostDate setting change the dates,
 * and only it pads the parcel number.
 */
using System;
using System.Configuration;
using System.Linq;

namespace MelriRia.businessobjects
{
    public class OLPPAcct
    {
		/// <summary>
		/// Read once when the type is first used. A missing key gives false, and a present value
		/// that is not a boolean makes Boolean.Parse throw.
		/// </summary>
		public static bool OLPPUsesCalcDateAsPostDate = ConfigurationManager.AppSettings.AllKeys.Contains("OLPPUsesCalcDateAsPostDate")
			? Boolean.Parse(ConfigurationManager.AppSettings["OLPPUsesCalcDateAsPostDate"])
			: false;

        public int acctID { get; set; }
        public int taxyear { get; set; }
		public decimal expectedTotal { get; set; }
		public ACCT_TYPES acct_type { get; set; }
		public DateTime calcDate { get; set; }
		public DateTime postDate { get; set; }

        //parcel number for PP
        public string parcelNumber { get; set; } = "";

        public int TransactionGroupNumber { get; set; }

		public OLPPAcct(int aID, int year, ACCT_TYPES type, DateTime date) {
			acctID = aID;
			taxyear = year;
			acct_type = type;

			// No separate posting date is given here, so both dates start with the same value.
			calcDate = postDate = date;
		}

		/// <summary>
		/// Expects seven comma-separated fields: id, type r/p/d, tax year, total, date, group
		/// number, parcel. Any parse failure is rethrown to the caller.
		/// </summary>
		public OLPPAcct(string CSVline) {
			// Every comma splits, so a field that itself contains a comma yields more than seven
			// values and fails the length check.
			string[] values = CSVline.Split(',');

			try {
				if(values.Length != 7) {
					throw new Exception(string.Format("CSV line does not match expected length to convert to OLPPAccount object {0}", CSVline));
				}

				if(values[0].ToString() != "") {
					acctID = int.Parse(values[0]);
				} else {
					acctID = 0;
				}

				// This match is case-sensitive: "R" throws here, while the ArrayList constructor
				// lowercases first and accepts it.
				switch(values[1]) {
					case "r": acct_type = ACCT_TYPES.REAL; break;
					case "p": acct_type = ACCT_TYPES.PP; break;
					case "d": acct_type = ACCT_TYPES.LEVEE; break;
				default:
					throw new Exception(string.Format("Unknown account type parsing OLPP object {0}", CSVline));
				}

				taxyear = int.Parse(values[2]);

				decimal val = 0;
				// TryParse sets val to 0 on failure, so a total such as "abc" gives an expected
				// total of 0 rather than an exception.
				decimal.TryParse(values[3], out val);
				expectedTotal = val;
				
				calcDate = Convert.ToDateTime(values[4]);
				// On this path postDate always equals calcDate, and the OLPPUsesCalcDateAsPostDate
				// setting is not consulted.
				postDate = calcDate;
				TransactionGroupNumber = Convert.ToInt32(values[5]);
                
				parcelNumber = Convert.ToString(values[6]);

			} catch (Exception ex) {
				throw;
			}
		}

        public OLPPAcct(System.Collections.ArrayList vals, string calculationDate = "", string postingDate = "") {
			try {
				if(vals.Count != 7) {
					throw new Exception(string.Format("CSV line does not match expected length to convert to OLPPAccount object {0}", vals.ToString()));
				}

				if(vals[0].ToString() != "") {
					// Elements are expected to be strings: a non-string element becomes null
					// through "as", and int.Parse then throws.
					acctID = int.Parse(vals[0] as string);
				} else {
					acctID = 0;
				}

                switch(vals[1].ToString().ToLower()) {
					case "r": acct_type = ACCT_TYPES.REAL; break;
					case "p": acct_type = ACCT_TYPES.PP; break;
					case "d": acct_type = ACCT_TYPES.LEVEE; break;
				default:
					throw new Exception(string.Format("Unknown account type parsing OLPP object {0}", vals.ToString()));
				}

				taxyear = int.Parse(vals[2] as string);

				decimal val = 0;
				decimal.TryParse(vals[3] as string, out val);
				expectedTotal = val;
				
				// A non-empty calculationDate replaces the date in field 4 for calcDate.
				calcDate = calculationDate == "" ? Convert.ToDateTime(vals[4] as string) : Convert.ToDateTime(calculationDate);

				// The posting date comes from an explicit postingDate first, then from calcDate
				// when the setting is on, and otherwise from field 4. For example, with
				// calculationDate "2020-05-01", no postingDate and the setting off, calcDate is
				// May 1 but postDate comes from field 4.
				if(postingDate.Length > 0) {
					postDate = Convert.ToDateTime(postingDate);
				} else if (OLPPUsesCalcDateAsPostDate) {
					postDate = calcDate;
				} else {
					postDate = Convert.ToDateTime(vals[4] as string);
				}

				TransactionGroupNumber = Convert.ToInt32(vals[5]);
				parcelNumber = Convert.ToString(vals[6]);

				// A non-empty parcel is left-padded to 18 characters, so "12345" becomes
				// "000000000000012345". An empty parcel stays empty, and PadLeft never shortens a
				// longer one.
				if(parcelNumber.Length > 0) {
					parcelNumber = parcelNumber.PadLeft(18, '0');
				}
			} catch (Exception ex) {
				throw;
			}
		}
	}
}
