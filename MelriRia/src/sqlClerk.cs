/*
 * Reads and maintains the per-entity rate table entityDetails, whose rate columns are named by tax
 * year, and rolls the tax year forward. getEntities and updateAllEntities find those year columns
 * through GetAllEntityYears, which lists the decimal columns whose names parse as integers.
 * updateAllEntities can add two new year columns before it writes rates.
 * updateTaxyearAndAnnualRates moves to the calendar year and copies the previous year's annual and
 * commission rates when the new year has none, and extendTaxes recomputes amt_due for every detail
 * of the year after the current one.
 */
using Collector.Core;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Web;


namespace MelriRia {
    public class sqlClerk {

        /// <summary>
        /// Read once when the class is first used; every method builds a new connection from it and
        /// closes that connection in its own finally block.
        /// </summary>
        static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Retrieves all entities from sql and adds entities into a list. 
        /// </summary>
        public static List<entity> getEntities(bool forCurrentTaxyear = false) {
            // Builds one entity per entityDetails row, ordered numerically by groupCode and then
            // by entityCode, each with one entityYear per year column. If the query or the reading
            // fails, the error is logged and the entities read so far are returned, which may be
            // none.
            List<entity> lent = new List<entity>();

            int curYear = sqlCollector.currentYear();

            var con = new MySqlConnection(m_strConn);
            var cmd = new MySqlCommand();

            MySqlDataReader msr;
            entity ent;
            entityYear ey;
            // Called outside the try, so a failure while listing the year columns reaches the
            // caller instead of being logged here. Every integer-named decimal column is read,
            // with no filtering by year.
            List<int> lallYearsExceptPia = GetAllEntityYears();
            try {
                con.Open();
                cmd.Connection = con;

                cmd.CommandText = "SELECT * FROM entityDetails ORDER BY (groupCode+0), entityCode";
                msr = cmd.ExecuteReader();
                while (msr.Read()) {
                    ent = new entity();
                    ent.id = msr.GetInt32("id");
                    ent.groupCode = msr.GetString("groupCode");
                    ent.groupDesc = msr.GetString("groupDesc");
                    ent.entityCode = msr.GetString("entityCode");
                    ent.entityDesc = msr.GetString("entityDesc");
                    // The curYear column holds a rate, not a year; the year itself comes from
                    // sqlCollector.currentYear().
                    ent.curRate = msr.GetDecimal("curYear");
                    ent.curYear = curYear;

                    foreach (int yr in lallYearsExceptPia) {
                        // The column is found by its year name, so year 2024 reads the column
                        // named `2024`.
                        int i = msr.GetOrdinal(yr.ToString());
                        ey = new entityYear();
                        ey.year = yr;
                        ey.rate = msr.GetDecimal(i);
                        ent.addYear(ey);
                    }
                    lent.Add(ent);
                }
            } catch (Exception ex) {
                log.writeToLog(-1, "getEntities threw and error " + ex.Message);
            } finally {
                if (con.State == ConnectionState.Open) {
                    con.Close();
                }
            }

            return lent;
        }


        /// <summary>
        /// SHOW COLUMNS lists only the decimal columns, and only names that parse as an int count
        /// as years, so a decimal column such as curYear is left out. The connection opens before
        /// the try, so a failure to open is thrown at once; other errors are rethrown after the
        /// connection is closed.
        /// </summary>
        public static List<int> GetAllEntityYears() {
            List<int> years = new List<int>();
            var con = new MySqlConnection(m_strConn);
            con.Open();
            MySqlCommand cmd = new MySqlCommand();
            cmd.Connection = con;

            try {
                cmd.CommandText = "show columns from entitydetails where type like 'decimal%';";
                MySqlDataReader msr = cmd.ExecuteReader();
                while (msr.Read()) {
                    int year;
                    //comparison years that are just decimals - they all have 1.  And these are the years we could show on the web site
                    if (int.TryParse(msr.GetString("Field"), out year)) {
                        years.Add(year);
                        //we can have multiple years
                    }
                }

            } catch (Exception ex) {

                throw;
            } finally {
                if (con.State == ConnectionState.Open) {
                    con.Close();
                }
            }
            return years;
        }

        /// <summary>
        /// Drops year columns above currentYear + 1, counting down from the highest. Example:
        /// columns 2022 to 2026 with currentYear 2024 give 2026 - 2024 = 2 &gt; 1, so 2026 is
        /// removed and the loop stops at 2025. When the highest year is at most currentYear + 1,
        /// the list comes back unchanged. An empty list makes Max throw.
        /// </summary>
        public static List<int> getAllEntityYearsExceptPIA(int currentYear) {
            List<int> lyears = sqlClerk.GetAllEntityYears();
            if (lyears.Max() - currentYear > 1) { //they have an annual, so we normally have currentyear+2 in our entity table.  Normally for annual sets we remove that current Year +2 year, but PIA wants to see them
                int maxYear = lyears.Max();
                while (lyears.Max() > currentYear + 1) {
                    lyears.Remove(maxYear);
                    maxYear--;
                }
            }
            return lyears;
        }

        public static bool updateTaxyearAndAnnualRates() {
            // The new tax year comes from the local clock's calendar year, not from the stored
            // current year, so a second run in the same year targets the same year again.
            int newYear = DateTime.Now.Year;

            var con = new MySqlConnection(m_strConn);
            var cmd = new MySqlCommand();

            // No transaction is begun here. The steps run one after another on the same
            // connection, and the first step that fails stops the run and returns false.
            try {
                con.Open();
                cmd.Connection = con;

                // The backticks make {0} a column name, so curYear receives the rate stored in the
                // new year's column, e.g. curYear = `2025`. If that column does not exist, the
                // statement fails.
                cmd.CommandText = string.Format("UPDATE entityDetails SET curYear = `{0}`;", newYear);
                cmd.ExecuteNonQuery();

                sqlCollector.resetEntityDetails();

                // Stores the new year as the value of the system row whose name is
                // consts.SYSTEM_KEY_CUR_YEAR.
                cmd.CommandText = string.Format("UPDATE system SET val = @newTaxyear WHERE name = @systemTaxyear;");
                cmd.Parameters.AddWithValue("@newTaxyear", newYear);
                cmd.Parameters.AddWithValue("@systemTaxyear", consts.SYSTEM_KEY_CUR_YEAR);
                cmd.ExecuteNonQuery();

                sqlCollector.resetCurYear();


                //just happens that this also always works if now next years rates are not there	
                cmd.Parameters.Clear();
                // Clearing drops the two system parameters; @taxyear is then shared by the
                // annual-rate query and the commission query below.
                cmd.Parameters.AddWithValue("@taxyear", newYear);
                cmd.CommandText = "SELECT * FROM `annualrates` WHERE year = @taxyear";
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // The previous year's row is copied forward as year+1 only when the new year has
                // no annual rates. Example: newYear 2025 with no 2025 row copies the 2024 row as
                // 2025; if 2024 is also missing, nothing is inserted.
                if (dt.Rows.Count == 0) {
                    cmd.CommandText = @"INSERT INTO `annualrates` (`year`, `asst_per`, `surtax_asst_per`, `coll_per`, `coll_delinquent_per`)
                                    SELECT (year+1), asst_per, surtax_asst_per, coll_per, coll_delinquent_per
                                    from annualrates
                                    where year = (@taxyear-1)";
                    cmd.ExecuteNonQuery();
                }

                cmd.CommandText = "SELECT * FROM `entity_commission_rates` WHERE tax_year = @taxyear";
                DataTable dtCommissions = new DataTable();
                dtCommissions.Load(cmd.ExecuteReader());
                // Commission rates are carried forward the same way, one row per entity code and
                // group, copied from tax_year @taxyear - 1.
                if (dtCommissions.Rows.Count == 0) {
                    cmd.CommandText = @"insert into entity_commission_rates(entity_code, entity_group_code, tax_year, commission, commission_late)
                                    select entity_code, entity_group_code, (tax_year + 1), commission, commission_late
                                    from entity_commission_rates
                                    where tax_year = (@taxyear-1)";
                    cmd.ExecuteNonQuery();
                }

                //everything went fine
                return true;
            } catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error updating annual commission: {0} {1}", ex.Message, ex?.InnerException?.Message ?? "(no inner exception)"));
                //send bad response
                return false;
            } finally {
                if (con.State == ConnectionState.Open) {
                    con.Close();
                }
            }

        }
        /// <summary>
        /// Writes each entity's descriptions, fee values and future-year rates back to its
        /// entityDetails row, with all row updates in one transaction. The newest year is taken
        /// from the first entity's years. Returns false when entityDetails has no rows or when any
        /// error occurs, and true after the commit.
        /// </summary>
        public static bool updateAllEntities(List<entity> lent) {

            var con = new MySqlConnection(m_strConn);
            var cmd = new MySqlCommand();
            DataTable dt;
            StringBuilder sb;
            int curYear = sqlCollector.currentYear();
            try {
                List<int> existingEntityYears = GetAllEntityYears();
                int newLevyForYear = lent[0].years.Max(ey => ey.year);
                bool levyNeedsExtension = existingEntityYears.Max() < newLevyForYear;

                con.Open();

                cmd.Connection = con;

                if (lent.Count == 0) {
                    return false;
                }

                if (levyNeedsExtension) {
                    // ALTER TABLE causes an implicit commit in MySQL, so it runs before the
                    // transaction begins and these new columns stay even if the row updates later
                    // roll back. Example: a newest year of 2025 adds columns 2025 and 2026.
                    cmd.CommandText = string.Format(@"ALTER TABLE entityDetails ADD COLUMN `{0}` DECIMAL(10,5) NULL DEFAULT 0 AFTER `showOnlyReal`;", newLevyForYear);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = string.Format(@"ALTER TABLE entityDetails ADD COLUMN `{0}` DECIMAL(10,5) NULL DEFAULT 0 AFTER `showOnlyReal`;", newLevyForYear + 1);
                    cmd.ExecuteNonQuery();
                }
                // The transaction starts only after any ALTER TABLE, so all the row updates below
                // commit or roll back together.
                cmd.Transaction = con.BeginTransaction();

                //save
                cmd.CommandText = "SELECT * FROM entityDetails ORDER BY (groupCode+0), entityCode";
                dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                if (dt.Rows.Count == 0) {
                    return false;
                }


                // The column list of dt decides which fields each UPDATE sets.
                cmd.CommandText = "SELECT * FROM entityDetails ORDER BY (groupCode+0), entityCode";
                dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                if (dt.Rows.Count == 0) {
                    return false;
                }
              

                int year;
                foreach (entity ent in lent) {
                    sb = new StringBuilder();
                    cmd.Parameters.Clear();
                    // An entity whose id has no row in entityDetails is skipped without error.
                    if (dt.Select(string.Format("[id] = '{0}'", ent.id)).Length > 0) {
                        foreach (DataColumn dc in dt.Columns) {
                            // These columns are never written. The comma check works because each
                            // column's parameter is added only after its text, so the first column
                            // in SET gets no comma.
                            if (dc.ColumnName.ToLower() == "id" ||
                                dc.ColumnName.ToLower() == "groupcode" ||
                                dc.ColumnName.ToLower() == "entitycode" ||
                                dc.ColumnName.ToLower() == "tifapplies" ||
                                dc.ColumnName.ToLower() == "hide" ||
                                dc.ColumnName.ToLower() == "showonlyreal") {
                                continue;
                            } else if (!int.TryParse(dc.ColumnName, out year)) {
                                    if (cmd.Parameters.Count > 0) {
                                        sb.Append(",");
                                    }
                                    sb.Append(string.Format(" `{0}` = @{0}", dc.ColumnName));
                            } else if (year <= curYear) {
                                    continue; //so we have bad data in commissions table, i need to just exclude the first few years, since they don't have it
                            } else {
                                    if (cmd.Parameters.Count > 0) {
                                        sb.Append(",");
                                    }
                                    sb.Append(string.Format(" `{0}` = @{0}", dc.ColumnName));
                            }

                            // Each named column is filled from the matching entity property: rate
                            // takes feeRate and curyear takes curRate. Any other non-year column
                            // reaches the last branch, finds no matching year and throws. A new
                            // text column in entityDetails therefore needs its own branch here.
                            if (dc.ColumnName.ToLower() == "groupdesc") {
                                cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.groupDesc);
                            } else if (dc.ColumnName.ToLower() == "entitydesc") {
                                cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.entityDesc);
                            } else if (dc.ColumnName.ToLower() == "fee") {
                                cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.fee);
                            } else if (dc.ColumnName.ToLower() == "rate") {
                                cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.feeRate);
                            } else if (dc.ColumnName.ToLower() == "curyear") {
                                cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.curRate);
                            } else if (dc.ColumnName == curYear.ToString()) {

                            } else {

                                // A year column newer than any year the entity has, such as one
                                // just added, gets the entity's highest rate across all its years,
                                // not the newest year's rate. Example: rates 0.7 for 2024 and 0.5
                                // for 2025 give the new 2026 column 0.7.
                                int maxYearExcepNewYears = ent.years.Max(y => y.year);
                                if (int.TryParse(dc.ColumnName, out year) && year > maxYearExcepNewYears) {
                                    cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ent.years.Max(y => y.rate));
                                } else { 
                                    // A year the entity lacks leaves ey null, and the resulting
                                    // exception rolls back the updates for every entity.
                                    entityYear ey = ent.years.Find(y => y.year.ToString() == dc.ColumnName);
                                    cmd.Parameters.AddWithValue(string.Format("@{0}", dc.ColumnName), ey.rate);
                                }
                            }

                        }

                        sb.Insert(0, "UPDATE entityDetails SET");
                        // Only the integer id is placed directly in the SQL text; all the column
                        // values go in as parameters.
                        sb.Append(string.Format(" WHERE id = {0}", ent.id));
                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();
                        sb.Clear();
                    }

                }

                cmd.Transaction.Commit();
                // resetEntityDetails is called only after the commit has succeeded.
                sqlCollector.resetEntityDetails();
            } catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error extending levy rates: {0} {1}", ex.Message, ex.InnerException));
                // Transaction is still null when the failure comes before BeginTransaction, for
                // example in GetAllEntityYears or in ALTER TABLE, so no rollback is attempted
                // then.
                cmd.Transaction?.Rollback();
                return false;
            } finally {
                if (con.State == ConnectionState.Open) {
                    con.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Recomputes amt_due for every detail of the year after the current tax year, inside one
        /// transaction. A negative calculation, a missing row set or any exception rolls back all
        /// rows and returns false.
        /// </summary>
        public static bool extendTaxes() {

            //update last years taxes to last+1 years taxes

            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try {
                con.Open();
                cmd.Connection = con;
                cmd.Transaction = con.BeginTransaction();

                // The target year is currentYear() + 1, e.g. 2025 when the current year is 2024.
                cmd.Parameters.AddWithValue("@year", sqlCollector.currentYear() + 1);
                cmd.CommandText = "SELECT * FROM detail d JOIN acct_detail ad ON(d.id = ad.detail_id) WHERE taxyear = @year";
                MySqlDataReader msr = cmd.ExecuteReader();

                // Finding no matching details counts as failure; the reader is closed before the
                // rollback.
                if (!msr.HasRows) {
                    msr.Close();
                    cmd.Transaction.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "No rows for extending taxes");
                    return false;
                }

                decimal amtTotal;
                // The rows are read first: MySql.Data runs no command while a reader is open.
                DataTable rows = new DataTable();
                rows.Load(msr);
                foreach (DataRow row in rows.Rows) {
                    // The calculation uses its own connection.
                    amtTotal = sqlCollector.detailsEntities(Convert.ToInt32(row["id"]), (ACCT_TYPES)Convert.ToInt32(row["acct_type"]), bForce: true).ents.Sum(ent => ent.calcAmt);
                    // A negative entity total on any row stops the whole run, including rows that
                    // were already updated.
                    if (amtTotal < 0) {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("Unable to extend taxes: Entity calculation returned <0 for id - {0}", row["id"]));
                        cmd.Transaction.Rollback();
                        return false;
                    }
                    // Fixed charges are added on top of the entity sum. Example: entities 100.00,
                    // laf 5.00, lfp 0, cityStkr 10.00 and merch 0 give amt_due 115.00. A NULL in
                    // any of these columns makes Convert.ToDecimal throw, which rolls everything
                    // back.
                    amtTotal += Convert.ToDecimal(row["laf"]);
                    amtTotal += Convert.ToDecimal(row["lfp"]);
                    amtTotal += Convert.ToDecimal(row["cityStkr"]);
                    amtTotal += Convert.ToDecimal(row["merch"]);

                    // Clearing removes @year, so only @amt and @id are bound for the update.
                    cmd.Parameters.Clear();  
                    cmd.Parameters.AddWithValue("@amt", amtTotal);
                    cmd.Parameters.AddWithValue("@id", row["id"]);
                    cmd.CommandText = "UPDATE detail SET amt_due = @amt WHERE id = @id";
                    cmd.ExecuteNonQuery();
                }

                // The commit happens only after every row has been updated, so amt_due changes all
                // together or not at all.
                cmd.Transaction.Commit();
            } catch (Exception ex) {

                cmd.Transaction?.Rollback();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("extendTaxes Exception - {0}", ex.Message));

                return false;
            } finally {
                if (con.State == ConnectionState.Open) {
                    con.Close();
                }
            }

            return true;
        }
    }

}
