/*
 * Reads city rows from the MySQL database named by the "tracx" connection string and turns each
 * one into a VehicleFeeDistributionSection holding a city name, an entity code and a zero fee
 * total. The entitycodes column used to join to entitydetails is taken from an app setting at run
 * time. So which entitydetails row supplies each code depends on configuration.
 */
using MySql.Data.MySqlClient;
using MelriRia;
using System.Collections.Generic;
using System.Configuration;
using System.Data;

namespace braleLin
{
    public class EntityCodeRetriever
    {
        public static List<VehicleFeeDistributionSection> GetCityCodes()
        {
            MySqlDataReader drSQLDataReader;
            List<VehicleFeeDistributionSection> cityCodes = new List<VehicleFeeDistributionSection>();
            using (MySqlConnection cnSQLConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlConnection myConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCommand = new MySqlCommand())
            using (MySqlCommand spCommand = new MySqlCommand()) 
            {
                spCommand.CommandType = CommandType.Text;

                myCommand.CommandType = CommandType.Text;

                // The setting names a column of entitycodes; a missing setting gives null.
                string cityColumn = ConfigurationManager.AppSettings[consts.APP_SETTING_CITY_COLUMN];

                spCommand.Parameters.AddWithValue("@Column", cityColumn);

                // The column name is wrapped in backticks, and each backtick inside it is doubled
                // so it stays inside the quoted identifier. A null setting becomes an empty name.
                // Only rows with chargeCityStkr = 1 are read.
                spCommand.CommandText = "SELECT ec.name, ed.entityDesc " +
                "from entitycodes as ec "+
                "join entitydetails as ed "+
                "on ed.id = ec.`" + (cityColumn ?? "").Replace("`", "``") + "` where ec.chargeCityStkr = 1;";
                spCommand.Connection = cnSQLConnection;
                // Allows the query up to 120 seconds before it times out.
                spCommand.CommandTimeout = 120;
                spCommand.Connection.Open();

                myCommand.Connection = myConnection;
                myCommand.Connection.Open();

                drSQLDataReader = spCommand.ExecuteReader();

                while (drSQLDataReader.Read())
                {
                    string cityName = "";
                    string entityCode = "";
                    // Each column is checked for DBNull first because GetString throws on it, so
                    // NULL values become empty strings.
                    if (drSQLDataReader["name"] != System.DBNull.Value)
                    {
                        cityName = drSQLDataReader.GetString("name");
                    }
                    if (drSQLDataReader["entityDesc"] != System.DBNull.Value)
                    {
                        entityCode = drSQLDataReader.GetString("entityDesc");
                    }
                    VehicleFeeDistributionSection vehicleFeeDistributionSection = new VehicleFeeDistributionSection();
                    vehicleFeeDistributionSection.cityName = cityName;
                    vehicleFeeDistributionSection.entityCode = entityCode;
                    // Fees start at zero. Rows are added in reader order, and an empty list is
                    // returned when no row matches.
                    vehicleFeeDistributionSection.collectedVehicleFees =0;
                    cityCodes.Add(vehicleFeeDistributionSection);
                }

                return cityCodes;
            }
        }
    }
}
