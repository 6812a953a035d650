/*
 * Builds, once at construction, an in-memory map from 1-based list positions to database ids. The
 * ids of entitydetails in ascending order take positions 1 to N, and the rows of entitydetailsext
 * follow after them. The constructor runs both queries on one connection, closing the first reader
 * before the second query runs, and the two translate methods only read the lists afterwards. A
 * position in the first range returns its id, a position past N returns its extra row, and
 * anything outside both ranges returns 0 or an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Configuration;
using System.Data;

using MySql.Data.MySqlClient;

namespace braleLin
{
    public class EntityIndexToIDMapper
    {
        /// <summary>
        /// Ids in ascending order; position p maps to element p-1, and rows with a NULL id are
        /// never added, so they take no position.
        /// </summary>
        List<int> entityDetailTableID;
        /// <summary>
        /// Rows of entitydetailsext, addressed by the positions that come after the last
        /// entitydetails id.
        /// </summary>
        List<extraEntityDetail> nonEntityDetails;
        private MySqlDataReader reader;
        /// <summary>
        /// One entitydetailsext row; a default instance (id 0, strings null) is what
        /// translateListPositionToExtraEntity returns for an out-of-range position.
        /// </summary>
        public struct extraEntityDetail
        {
            public int id;
            public int entity_group_code;
            public string entity_desc;
            /// <summary>
            /// Decimal text of entity_group_code, filled at load, e.g. 7 becomes "7".
            /// </summary>
            public string group_code_str;
        }
        /// <summary>
        /// Loads both id lists once. Any database error is passed on to the caller.
        /// </summary>
        public EntityIndexToIDMapper()
        {
            entityDetailTableID = new List<int>();
            nonEntityDetails = new List<extraEntityDetail>();
            using (MySqlConnection MyConn2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand selectCommand = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                {
                    using (MySqlConnection searchConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                    {
                        using (MySqlCommand searchCommand = new MySqlCommand() { CommandType = CommandType.Text })
                        {
                            try
                            {
                                searchCommand.Connection = searchConn;
                                searchCommand.CommandTimeout = 300;
                                searchCommand.Connection.Open();
                                StringBuilder selectClause = new StringBuilder();
                                selectClause.Append(@"SELECT id FROM entitydetails order by ID asc");
                                selectCommand.CommandText = selectClause.ToString();
                                selectCommand.Connection = MyConn2;
                                selectCommand.Connection.Open();
                                reader = selectCommand.ExecuteReader();
                                while (reader.Read())
                                {
                                    if (reader["id"] != System.DBNull.Value)
                                    {
                                        entityDetailTableID.Add(reader.GetInt32("id"));
                                    }
                                }
                                // The reader must be closed before the same command and connection
                                // run the second query, since a MySQL connection allows only one
                                // open reader at a time.
                                reader.Close();
                                //get the constant id's like all the all funds,
                                nonEntityDetails = new List<extraEntityDetail>();
                                selectCommand.CommandText = @"SELECT * FROM entitydetailsext ORDER BY id asc";
                                reader = selectCommand.ExecuteReader();
                                while (reader.Read())
                                {
                                    extraEntityDetail detail = new extraEntityDetail();
                                    // There is no NULL check here: a NULL in id, entity_group_code
                                    // or entity_desc makes these getters throw, and the exception
                                    // reaches the caller.
                                    detail.id = reader.GetInt32("id");
                                    detail.entity_group_code = reader.GetInt32("entity_group_code");
                                    detail.entity_desc = reader.GetString("entity_desc");
                                    detail.group_code_str = detail.entity_group_code.ToString();
                                    nonEntityDetails.Add(detail);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                }
            }
        }

        public int translateThisListPositionToADatabaseID(int PositionInListMasqueradingAsAnID)
        {
            // Positions are 1-based. With ids [5, 9, 12], position 2 returns 9, while 0, a
            // negative value or 4 return 0.
            if (PositionInListMasqueradingAsAnID > 0 && PositionInListMasqueradingAsAnID <= entityDetailTableID.Count)
            {
                return entityDetailTableID.ElementAt<int>(PositionInListMasqueradingAsAnID - 1);
            }
            return 0;
        }

        //gets the extra identifier for non individual entities
        public extraEntityDetail translateListPositionToExtraEntity(int PositionInListMasqueradingAsAnID)
        {
            // Extra rows start right after the last id position. With 3 ids and 2 extra rows,
            // position 4 gives index 0 and 5 gives index 1; positions 1 to 3, or 6 and above, fall
            // out of range and get a default struct.
            int index = PositionInListMasqueradingAsAnID - entityDetailTableID.Count - 1;
            if ((index >= 0) && (index < nonEntityDetails.Count))
                return nonEntityDetails[index];
            else
                return new extraEntityDetail();
        }

    }
}
