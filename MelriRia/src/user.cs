/*
 * Represents an account row from the login table, with its roles held as a bit set. The int
 * constructor opens a connection with the shared connection string, reads the row matching the id
 * and hands it to fromReader, which copies the columns into the properties and rebuilds the
 * permissions. No row, or any failure, leaves id at -1. userPermissions stores roles as
 * overlapping flag masks: granting a role adds every bit of its mask, and a role reads true only
 * when all of its bits are set.
 */
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Http;

namespace MelriRia
{
    public class user
    {
        /// <summary>
        /// id -1 marks a user that isn't loaded. The false initializers leave the mask at none,
        /// because the setters only ever add bits.
        /// </summary>
        public user()
        {
            id = -1;
            permissions = new userPermissions { isAdmin = false, isCollAdmin = false, isClerkAdmin = false };
            return;
        }


        public user(int uid)
        {
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand comm = new MySqlCommand();

            try
            {
                conn.Open();

                comm.Connection = conn;
                comm.Parameters.AddWithValue("@id", uid);
                comm.CommandText = "SELECT * FROM login WHERE id = @id";

                permissions = new userPermissions();

                MySqlDataReader reader = comm.ExecuteReader();

                // With no matching row, id is -1 and every permission bit is cleared; un, names
                // and email stay null.
                if (!reader.HasRows)
                {
                    id = -1;
                    permissions.reset();
                }
                else
                {
                    reader.Read();
                    fromReader(reader);
                }

            }
            catch (Exception e)
            {
                // A new userPermissions starts at none, since the enum field defaults to 0.
                id = -1;
                permissions = new userPermissions();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("user.user - Unable to get user information.  Exception: {0}", e.Message));
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }


        /// <summary>
        /// Each getter looks its column up by name, so a missing column, or a null in a column read
        /// directly, throws; the catch then sets id to -1 and returns false.
        /// </summary>
        public bool fromReader(MySqlDataReader reader)
        {
            try
            {
                id = reader.GetInt32("id");
                un = reader.GetString("un");
                // Null first or last names become a dash.
                fName = (reader["firstName"] != DBNull.Value) ? reader.GetString("firstName") : "-";
                lName = (reader["lastName"] != DBNull.Value) ? reader.GetString("lastName") : "-";
                // Takes the first character of each name, so fName Ab and lName Cd give AC, and
                // two null names give --. An empty name contributes a '\0' character.
                initials = $"{((fName.Length > 0) ? fName[0] : '\0')}{((lName.Length > 0) ? lName[0] : '\0')}";

                email = (reader["email"] != DBNull.Value) ? reader.GetString("email") : "";

                // Reset comes first because the setters only add bits; without it, bits from an
                // earlier row would carry over when a user object is reused.
                permissions.reset();
                permissions.isCollAdmin = reader.GetBoolean("isCollAdmin");
                permissions.isClerkAdmin = reader.GetBoolean("isClerkAdmin");
                permissions.isAdmin = reader.GetBoolean("isSuperAdmin");
                permissions.isColl = reader.GetBoolean("isCollector");
                permissions.isAssessor = reader.GetBoolean("isAssessor");

                return true;

            }
            catch (Exception e)
            {
                id = -1;
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{e.Message}{Environment.NewLine}{Environment.NewLine}{e.StackTrace}");
                return false;
            }

        }





        /// <summary>
        /// Binds the current values to these exact parameter names, so the caller's command text
        /// must use them. pwd is bound as held, with no hashing done here, and each role flag is
        /// read through its getter.
        /// </summary>
        public void addUserParameters(MySqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@username", un);
            cmd.Parameters.AddWithValue("@fName", fName);
            cmd.Parameters.AddWithValue("@lName", lName);
            cmd.Parameters.AddWithValue("@password", pwd);
            cmd.Parameters.AddWithValue("@email", email);
            cmd.Parameters.AddWithValue("@superAdmin", permissions.isAdmin);
            cmd.Parameters.AddWithValue("@collAdmin", permissions.isCollAdmin);
            cmd.Parameters.AddWithValue("@clerkAdmin", permissions.isClerkAdmin);
            cmd.Parameters.AddWithValue("@collector", permissions.isColl);

        }



        public int id { get; set; }
        public string un { get; set; }
        public string fName { get; set; }
        public string lName { get; set; }
        public string initials { get; set; }
        public string email { get; set; }
        public string auth { get; set; }
        public string pwd { get; set; }
        public userPermissions permissions { get; set; }

        /// <summary>
        /// Read once, when the type is first used, from the tracx entry. A missing entry throws
        /// inside the type initializer, and that throw surfaces as TypeInitializationException.
        /// </summary>
        private static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
    }


    public class userPermissions
    {
        /// <summary>
        /// The low bits are read and write rights and the high nibble holds create rights. Role
        /// masks overlap, so Coll_Admin contains Coll, and Clerk_Admin contains R_coll.
        /// </summary>
        [Flags]
        private enum tracxPermissions
        {
            none = 0x0000,
            R_coll = 0x0001,
            W_coll = 0x0002,
            R_clerk = 0x0004,
            W_clerk = 0x0008,
            R_assessor = 0x0010,
            W_assessor = 0x0020,
            Create_coll = 0x1000,
            Create_collAdm = 0x2000,
            Create_clerk = 0x4000,
            Create_admin = 0x8000,
            Coll_Readonly = R_coll,                         //      1
            Coll = Coll_Readonly | W_coll,                  //      3
            Coll_Admin = Coll | Create_coll | Create_collAdm,   //  12291
            Clerk_Admin = R_coll | R_clerk | W_clerk | Create_clerk | Create_admin,   //  49165
            Assessor = R_assessor | W_assessor,                 //  48
            Admin = Coll_Admin | Clerk_Admin | Assessor,        //  61503
        }

        tracxPermissions m_permissions;

        public void reset()
        {
            m_permissions = tracxPermissions.none;
        }

        private bool isSet(tracxPermissions t)
        {
            // A mask counts only when every one of its bits is set. With m_permissions at 3
            // (Coll), isSet(R_coll) is true, but isSet(Coll_Admin) is false because 3 & 12291 is
            // 3.
            return ((m_permissions & t) == t);
        }

        /// <summary>
        /// Setting true ORs in the whole mask; setting false does nothing, so only reset clears a
        /// role. Because the masks overlap, setting isCollAdmin, isClerkAdmin and isAssessor true
        /// makes isAdmin read true as well, since together they cover every Admin bit.
        /// </summary>
        public bool isAdmin { get { return isSet(tracxPermissions.Admin); } set { if (value) m_permissions |= tracxPermissions.Admin; } }
        public bool isCollAdmin { get { return isSet(tracxPermissions.Coll_Admin); } set { if (value) m_permissions |= tracxPermissions.Coll_Admin; } }
        public bool isColl { get { return isSet(tracxPermissions.Coll); } set { if (value) m_permissions |= tracxPermissions.Coll; } }
        public bool isAssessor { get { return isSet(tracxPermissions.Assessor); } set { if (value) m_permissions |= tracxPermissions.Assessor; } }
        public bool isClerkAdmin { get { return isSet(tracxPermissions.Clerk_Admin); } set { if (value) m_permissions |= tracxPermissions.Clerk_Admin; } }

        /// <summary>
        /// Assignments to these single-bit properties are accepted and ignored.
        /// </summary>
        public bool CollRead { get { return isSet(tracxPermissions.R_coll); } set { } }
        public bool CollWrite { get { return isSet(tracxPermissions.W_coll); } set { } }
        public bool ClerkRead { get { return isSet(tracxPermissions.R_clerk); } set { } }
        public bool ClerkWrite { get { return isSet(tracxPermissions.W_clerk); } set { } }
        public bool AssessorRead { get { return isSet(tracxPermissions.R_assessor); } set { } }
        public bool AssessorWrite { get { return isSet(tracxPermissions.W_assessor); } set { } }

        public bool canCreateCollector { get { return isSet(tracxPermissions.Create_coll); } set { } }
        public bool canCreateCollectorAdmin { get { return isSet(tracxPermissions.Create_collAdm); } set { } }
        public bool canCreateClerkAdmin { get { return isSet(tracxPermissions.Create_clerk); } set { } }
        public bool canCreateSuperAdmin { get { return isSet(tracxPermissions.Create_admin); } set { } }
        /// <summary>
        /// True when Create_coll, Create_clerk or Create_admin is set, so a Coll_Admin mask passes
        /// through its Create_coll bit.
        /// </summary>
        public bool canCreateAccts
        {
            get
            {
                return isSet(tracxPermissions.Create_coll) || isSet(tracxPermissions.Create_admin) ||
                    isSet(tracxPermissions.Create_clerk) || isSet(tracxPermissions.Create_admin);
            }
            set
            {
            }
        }
    }
}
