/*
 * Keeps application-wide settings in ASP.NET application state. Load copies every appSettings
 * entry and then every row of tblSettings into that state, and the static properties read single
 * keys back by the constants declared here. Because the database rows are written second, a
 * tblSettings row overrides a config entry with the same key. A key that neither source supplies
 * reads as null, and both Load and the properties need a current HTTP context. verifySettings
 * lists all these keys with their current values for the setup checks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web;

namespace MelriRia.Sys
{
    public class Settings
    {
        /// <summary>
        /// Each constant is both the application-state key and, through its setting prefix, a field
        /// that verifySettings finds by reflection, so a new setting needs a constant with that
        /// prefix to appear in the report.
        /// </summary>
        public const string settingLoginTimeout = "logintimeout";
        public const string settingParcelShapeTable = "parcelshapetable";
        public const string settingSectionTable = "sectiontable";
        public const string settingParcelPattern = "parcelpattern";
        public const string settingRoundClassAppraised = "roundclassappraised";
        public const string settingRoundClassAssessed = "roundclassassessed";
        public const string settingValidParcelNumberPattern = "validparcelnumberpattern";
        public const string settingComponentDecimalMode = "componentdecimalmode";
        public const string settingMapEnabled = "mapenabled";
        public const string settingDeedImageFolder = "deedimagefolder";
        public const string settingPictureFolder = "picturefolder";
        public const string settingDeedImageOriginals = "deedimageoriginals";
        public const string settingDeedThumbFolder = "deedthumbfolder";
        public const string settingDeedImageTransferFolder = "deedimagetransferfolder";
        public const string settingOccupancySchema = "occupancyschema";

        public static void Load()
        {
            // Keys come from the config file's appSettings section, and the values are stored as
            // strings.
            foreach (var settingKey in System.Configuration.ConfigurationManager.AppSettings.Keys)
            {
                HttpContext.Current.Application[(string)settingKey] = System.Configuration.ConfigurationManager.AppSettings[(string)settingKey];
            }
            // Each get of evtanixConnection builds a new connection, so this using owns it and closes
            // it.
            using (var c = evtanixConnection)
            {
                using (var cm = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    cm.Connection = c;
                    if (cm.Connection.State != System.Data.ConnectionState.Open) cm.Connection.Open();
                    cm.CommandText = "select settingName, settingValue from tblSettings;";

                    using (var rdr = cm.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // This runs after the config copy, so a row replaces any config value
                            // with the same name.
                            HttpContext.Current.Application[rdr.GetString("settingName")] = rdr.GetString("settingValue");
                        }
                    }
                }
            }
        }

        #region properties

        public static string evtanixConnectionstring
        {
            // A missing myEvtanix entry makes the indexer return null, so reading ConnectionString
            // then throws NullReferenceException.
            get { return (string)System.Configuration.ConfigurationManager.ConnectionStrings["myEvtanix"].ConnectionString; }
        }

        public static MySql.Data.MySqlClient.MySqlConnection evtanixConnection
        {
            get { return new MySql.Data.MySqlClient.MySqlConnection(evtanixConnectionstring); }
        }


        public static string loginTimeout
        {
            // This uses as rather than a cast, so a non-string value under this key reads as null
            // instead of throwing. The cast-based properties below throw InvalidCastException in
            // that case.
            get { return HttpContext.Current.Application[settingLoginTimeout] as string; }
        }

        public static string parcelShapeTable
        {
            get { return HttpContext.Current.Application[settingParcelShapeTable] as string; }
        }

        public static string parcelPattern
        {
            get { return (string)HttpContext.Current.Application[settingParcelPattern]; }
        }

        public static string validParcelnumberPattern
        {
            get { return (string)HttpContext.Current.Application[settingValidParcelNumberPattern]; }
        }

        public static string roundClassAppraised
        {
            get { return (string)HttpContext.Current.Application[settingRoundClassAppraised]; }
        }

        public static string roundClassAssessed
        {
            get { return (string)HttpContext.Current.Application[settingRoundClassAssessed]; }
        }

        public static string sectionTable
        {
            get { return (string)HttpContext.Current.Application[settingSectionTable]; }
        }

        public static string componentDecimalMode
        {
            get { return (string)HttpContext.Current.Application[settingComponentDecimalMode]; }
        }

        public static Boolean mapEnabled
        {
            // Only the exact string false disables the map: a missing key (null), False or 0 all
            // give true.
            get { return (string)HttpContext.Current.Application[settingMapEnabled] == "false" ? false : true; }
        }

        public static string deedImageFolder
        {
            get { return (string)HttpContext.Current.Application[settingDeedImageFolder]; }
        }

        public static string pictureFolder
        {
            get { return (string)HttpContext.Current.Application[settingPictureFolder]; }
        }

        public static string deedImageOriginals
        {
            get { return (string)HttpContext.Current.Application[settingDeedImageOriginals]; }
        }

        public static string deedThumbFolder
        {
            get { return (string)HttpContext.Current.Application[settingDeedThumbFolder]; }
        }

        public static string deedImageTransferFolder
        {
            get { return (string)HttpContext.Current.Application[settingDeedImageTransferFolder]; }
        }

        public static string occupancySchema
        {
            get { return (string)HttpContext.Current.Application[settingOccupancySchema]; }
        }
        #endregion


        #region Verification
        [MelriRia.Sys.Setup.SetupBasicVerification(MelriRia.Sys.Setup.VerificationLevel.Level2)]
        public static MelriRia.Sys.Setup.VerifyResponse verifySettings()
        {
            MelriRia.Sys.Setup.VerifyResponse result = new MelriRia.Sys.Setup.VerifyResponse();
            result.testingDescription = "test all settings";
            result.message = "";
            System.Type me = typeof(Settings);
            string memberName = "";
            foreach (var member in me.GetMembers())
            {
                // Const fields count as fields here. The name filter skips properties such as
                // loginTimeout and keeps only the setting constants.
                if(member.MemberType == System.Reflection.MemberTypes.Field && member.Name.StartsWith("setting"))
                {
                    // Reading a const with a null target works because it is static, and the
                    // result is the key string, such as logintimeout.
                    memberName = me.InvokeMember(member.Name, BindingFlags.GetField, null, null, null) as string;
                    // A missing key prints with an empty value, as in mapenabled=, because
                    // concatenating null gives an empty string.
                    result.message += (memberName + "=" + HttpContext.Current.Application[memberName]?.ToString()) + ",\n";
                }
            }
            // This removes the separator after the final entry. A trailing comma, newline or space
            // at the end of the last value is cut as well.
            result.message =  result.message.Trim(new char[]{',', '\n',' '}); 
            // Info status never clears isVerified in VerificationRun, so this report can't stop a
            // stopOnFail run.
            result.status = MelriRia.Sys.Setup.VerificationStatus.info;
            return result;
        }
        #endregion

    }
}
