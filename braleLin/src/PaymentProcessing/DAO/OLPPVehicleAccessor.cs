/*
 * Loads OLPPVehicle rows for one account through a PetaPoco Database that uses a MySQL provider.
 * getVehicles returns the raw rows, and getVehiclesAsPersPropItems converts each row with
 * toPersPropItem.
 */
using PetaPoco;
using System.Collections.Generic;
using PetaPoco.Providers;
using PetaPoco.Core;
using braleLin.generic;


namespace PaymentProcessing.DAO
{
    public class OLPPVehicleAccessor
    {
        private Database _database;
        private IProvider _provider = new MySqlDatabaseProvider();

        public OLPPVehicleAccessor(string connectionstring)
        {
            // default to MYsql Database Provider
            _database = new Database(connectionstring, _provider);
        }


        public List<OLPPVehicle> getVehicles(string detailID)
        {
            List<OLPPVehicle> vehicles = new List<OLPPVehicle>();
            // This is an exact match on AcctNo, not a prefix match, and no matching rows gives an
            // empty list.
            return _database.Fetch<OLPPVehicle>("where AcctNo = @0", detailID);
        }

        public List<indivPersPropItem> getVehiclesAsPersPropItems(string detailID)
        {
            var osbVehicles = getVehicles(detailID);
            var persPropItems = new List<indivPersPropItem>();

            // The converted items keep the order of the fetched rows, one item per vehicle.
            foreach (var osbVehicle in osbVehicles)
            {
                persPropItems.Add(osbVehicle.toPersPropItem());
            }

            return persPropItems;
        }
    }
}
