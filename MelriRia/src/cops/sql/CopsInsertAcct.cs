/*
 * Holds one account's type, id, name, address and note fields, filled in one of two ways. The
 * first constructor runs a query on a command the caller supplies, using that command's
 * connection, and copies the address columns from the newest tax year's acct_detail row. The
 * second constructor copies the same fields from a CappsOwner and always sets the type to PP.
 */
using MelriRia.capps.classes;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace MelriRia.cops.sql
{
    public struct CopsInsertAcct
    {
        public int id;
        public ACCT_TYPES acctType;
        public string name, ico, addr1, addr2, city, state, zip;
        public DateTime? date;
        public string note;

        public CopsInsertAcct(MySqlCommand cmd, int _id, ACCT_TYPES type)
        {
            id = _id;
            acctType = type;
            // These "--" values stay in place when no acct_detail row matches the id and type.
            // Neither constructor sets date, and note is only filled from an owner.
            name = ico = addr1 = addr2 = city = state = zip = "--";
            note = "";
            date = null;

            //get data from acct
            cmd.CommandText = "SELECT ad.* from acct_detail ad JOIN detail d ON d.id = ad.detail_id WHERE acct_id = @acctID AND acct_type = @acctType ORDER BY d.taxyear DESC";
            // The command belongs to the caller and may still hold parameters from an earlier
            // query, so they are cleared before the two new ones are added.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@acctID", _id);
            cmd.Parameters.AddWithValue("@acctType", type);

            MySqlDataReader reader = cmd.ExecuteReader();
            // Only the first row is read. Because of ORDER BY d.taxyear DESC, that row is the one
            // from the latest tax year.
            if(reader.Read())
            {
                name = reader.GetString("name");
                ico = reader.GetString("ico");
                addr1 = reader.GetString("addr1");
                addr2 = reader.GetString("addr2");
                city = reader.GetString("city");
                state = reader.GetString("state");
                zip = reader.GetString("zip");
            }
            // The reader is closed here because MySql.Data allows one open reader per connection,
            // and the caller will run more commands on it.
            reader.Close();
        }

        public CopsInsertAcct(CappsOwner owner)
        {
            id = owner.ownerId;
            acctType = ACCT_TYPES.PP;
            name = owner.name;
            ico = "";
            addr1 = owner.addr1;
            addr2 = owner.addr2;
            city = owner.city;
            state = owner.state;
            zip = owner.zip;
            note = owner.notes;
            date = null;
        }
    }
}
