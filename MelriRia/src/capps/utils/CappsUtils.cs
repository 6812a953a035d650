/*
 * Turns property and owner records from court-order and tax-book data into the tracx
 * personal-property model, and resolves them against the tracx MySQL database. Description text is
 * split into make, model and description, years are clamped, and property-type codes become type
 * ids taken from app settings. buildTracxPropMatchDictionary keys each tracx property by several
 * match strings. getTracxPropId falls back to those keys after looking up by foreign id and then
 * by state code. Taxing-entity groups are translated through lookup tables that are loaded on
 * demand into static arrays plus a shared entitycodes cache; resetTaxEntities empties them so they
 * reload.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using MelriRia.capps.classes;
using MelriRia.capps.methods;
using MelriRia.cops.classes;
using MelriRia.cops.sql;
using MelriRia.cops.utils;

namespace MelriRia.capps.utils
{
    public class CappsUtils
    {
        /// <summary>
        /// Read during static initialization, so a missing "tracx" connection string fails the
        /// whole type on first use rather than inside a single method.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Only logAutomationResult uses this connection; every other query here goes through
        /// mysqlTracxConn.
        /// </summary>
        private static string mysqlPPSchemaConn =
            ConfigurationManager.ConnectionStrings["CAPPSPPDBServer"] != null ?
            ConfigurationManager.ConnectionStrings["CAPPSPPDBServer"].ConnectionString : mysqlTracxConn; //reverts to default tracx conn if not set.


        /// <summary>
        /// Cache shared by convertCappsEntity and convertEVTANIXEntity. Each inner list holds an
        /// entitycodes id first, then that row's non-null taxing-entity codes.
        /// </summary>
        private static List<List<int>> ec = new List<List<int>>();
        /// <summary>
        /// Indexed as [entity type column, entity value] with nullable tracx EntID values, so
        /// columns 0..8 and values 0..19 are addressable. A null slot means no mapping, and the
        /// callers drop it before matching. Slot [1,1] doubles as the "already loaded" check in
        /// convertCappsEntity.
        /// </summary>
        private static int?[,] cappsCodes = new int?[9, 20];
        /// <summary>
        /// Same layout as cappsCodes, but filled from gamataxentities by convertEVTANIXEntity and
        /// checked through slot [1,1] in the same way.
        /// </summary>
        private static int?[,] evtanixCodes = new int?[9, 20];
        /// <summary>
        /// Entity descriptions filled only by convertCappsEntity. resetTaxEntities does not
        /// recreate this array, so old names stay until a reload overwrites the same slot.
        /// </summary>
        private static string[,] codename = new string[9, 20];

        /// <summary>
        /// Convert.ToInt32 on a missing (null) setting yields 0, so an absent key gives type id 0
        /// rather than an exception.
        /// </summary>
        private static int tracxMobId = Convert.ToInt32(ConfigurationManager.AppSettings["mobHomeTypeId"]);
        private static int tracxOthId = Convert.ToInt32(ConfigurationManager.AppSettings["otherPropTypeId"]);
        /// <summary>
        /// The default applies only when the key is absent; a key that is present but not numeric
        /// throws during type initialization.
        /// </summary>
        private static int tracxBusEquipId = ConfigurationManager.AppSettings.AllKeys.Contains("busEquipTypeId") ? //Do not have to set this config item. Defaults to 16.
                                             Convert.ToInt32(ConfigurationManager.AppSettings["busEquipTypeId"]) : 16;
        private static int tracxHvyEquipId = ConfigurationManager.AppSettings.AllKeys.Contains("hvyEquipTypeId") ? //Do not have to set this config item. Defaults to 15.
                                             Convert.ToInt32(ConfigurationManager.AppSettings["hvyEquipTypeId"]) : 15;



        /// <summary>
        /// Fills the tracx item from one property entry: the type comes from the property-type
        /// prefix, make, model and descrip come from splitting the description text, and the year
        /// is clamped to four digits or 0.
        /// </summary>
        public static CopsPersPropItem buildCopsPersPropItem(CappsPropEntry cappsRecord)
        {
            // explodeCappsPropDescription always returns three strings, so indexes 0 to 2 below
            // cannot go out of range.
            ArrayList stringArray = explodeCappsPropDescription(cappsRecord.desc);

            CopsPersPropItem pp = new CopsPersPropItem
            {
                typeId = typeIdForCappsPropType(cappsRecord.propertyType),
                year = conditionCappsYearValue(Convert.ToInt32(cappsRecord.year)),
                cappsPropId = cappsRecord.uniqueId,
                make = (string)stringArray[0],
                model = (string)stringArray[1],
                descrip = (string)stringArray[2],
                value = cappsRecord.value,
                code = cappsRecord.stateId,
                vin = "" //CAPPS doesn't have a VIN
            };
            return pp;
        }

        /// <summary>
        /// Builds the vendor record from a property change: most fields come from toEntry, while
        /// the match strings come from fromEntry so they can still find the existing tracx property
        /// before the change.
        /// </summary>
        public static MelriRia.cops2.classes.CopsPersPropVendor buildCopsPersPropVendor(CappsPropDetails propDetails)
        {
            ArrayList stringArray = explodeCappsPropDescription(propDetails.toEntry().desc);

            MelriRia.cops2.classes.CopsPersPropVendor pp = new MelriRia.cops2.classes.CopsPersPropVendor();
            pp.vehTypeId = propDetails.toEntry().tracxVehTypeId;
            pp.year = conditionCappsYearValue(Convert.ToInt32(propDetails.toEntry().year));
            pp.foreignId = propDetails.toEntry().uniqueId;

            // Mobile homes match on type id and value rather than on text, in the "typeId_value"
            // form that buildTracxPropMatchDictionary also stores. For example, type 3 with
            // from-value 12000 gives "3_12000".
            if (pp.vehTypeId == Convert.ToInt32(ConfigurationManager.AppSettings["mobHomeTypeId"]))
            {
                pp.propMatchString = pp.vehTypeId.ToString() + "_" + propDetails.fromEntry().value.ToString();
            }
            else
            {
                pp.propMatchString = propDetails.fromEntry().propMatchString;
                pp.propExtendedMatchString = propDetails.fromEntry().propExtendedMatchString;
            }

            pp.make = (string)stringArray[0];
            pp.model = (string)stringArray[1];
            pp.descr = (string)stringArray[2];
            // Math.Abs stores a negative change value as positive, so -500 becomes 500.
            pp.value = Math.Abs(propDetails.toEntry().value);
            pp.code = propDetails.toEntry().stateId;
            pp.vin = "";

            return pp;
        }

        /// <summary>
        /// Any value that is not four digits becomes 0. For example, 85 gives 0, 10000 gives 0 and
        /// 2019 stays 2019.
        /// </summary>
        public static int conditionCappsYearValue(int year) /*Added 2022 850978*/
        {//CAPPS has a bug in it. Where sometimes the year field of an old Tax Book does not have a year value.(old tax books)
            //When this happens the if statment takes over and changes the year to 0 and the db no longer gets an exception for an integer.
            if (year < 1000 || year > 9999)
            {
                year = 0;
            }
            return year;
        }

        /// <summary>
        /// Splits on single spaces: the first word is the make, the second is the model, and the
        /// remaining words are joined back with single spaces. For example, "FORD F150 PICKUP
        /// TRUCK" gives FORD, F150 and "PICKUP TRUCK". A double space yields an empty word, so
        /// "FORD  F150" gives make FORD, model "" and description "F150".
        /// </summary>
        public static ArrayList explodeCappsPropDescription(string cappsDescription)
        {
            ArrayList stringArray = new ArrayList(3);

            string strMake = "";
            string strModel = "";
            string strDescr = "";
            //Explode the description if we need to get make, model and descrip
            string[] description = cappsDescription.Split(' ');
            int i = 0;
            foreach (string sz in description)
            {
                if (i == 0)
                {
                    strMake = sz;
                }
                else if (i == 1)
                {
                    strModel = sz;
                }
                else
                {
                    strDescr += sz;
                    // A space is added between the remaining words but not after the last one, so
                    // the description has no trailing space.
                    if (i < description.Length - 1)
                    {
                        strDescr += " ";
                    }
                }
                i++;
            }
            // All three slots are filled even when the text is short. An empty string splits into
            // one empty word, giving three empty strings.
            stringArray.Insert(0, strMake);
            stringArray.Insert(1, strModel);
            stringArray.Insert(2, strDescr);

            return stringArray;
        }

        /// <summary>
        /// Moves the CSV into an Archive\month_year folder beside it and returns that folder path.
        /// The name must split on '_' into at least six parts, and parts 1 to 5 are read as year,
        /// month, day, hour and minute. A name with fewer parts throws IndexOutOfRangeException,
        /// and a non-numeric part throws FormatException.
        /// </summary>
        public static string archiveCappsCourtOrder(string pathToCappsCourtOrderCSV)
        {
            FileInfo fi = new FileInfo(pathToCappsCourtOrderCSV);
            string fileNameWithExtension = fi.Name;
            string[] filenameElements = fileNameWithExtension.Split('_');
            //Filename format: CappsCourtOrderReceipt_2017_3_20_15_31_EDW20C08180C044AA.csv
            ///                                              0 ________ 1 __ 2 __ 3 __ 4 __ 5 _______________________
            DateTime createDate = new DateTime((short)Convert.ToInt16(filenameElements[1]),
                (short)Convert.ToInt16(filenameElements[2]), (short)Convert.ToInt16(filenameElements[3]), (short)Convert.ToInt16(filenameElements[4]), (short)Convert.ToInt16(filenameElements[5]), 0);

            // The month is not zero-padded, so month 3 of a year gives "3_" followed by the
            // four-digit year.
            string subDirName = createDate.Month.ToString() + "_" + createDate.Year.ToString();
            string archiveDirPath = fi.DirectoryName + "\\Archive\\" + subDirName;
            if (!Directory.Exists(archiveDirPath))
            {
                Directory.CreateDirectory(archiveDirPath);
            }
            // File.Move throws if a file with the same name is already in the archive folder; the
            // directory check above only covers the folder itself.
            File.Move(pathToCappsCourtOrderCSV, archiveDirPath + "\\" + fileNameWithExtension);
            return archiveDirPath;
        }

        /// <summary>
        /// Maps match keys to tracx persprop ids, adding up to four keys per item. Because each key
        /// is added only when it is absent, the first item to produce a key keeps it and later
        /// items with the same key are dropped. A null item list returns an empty dictionary.
        /// </summary>
        public static Dictionary<string, int> buildTracxPropMatchDictionary(CopsPersPropList persPropList, bool includeDesc = true)
        {
            /* now we are including the Veh type id in the key because
             * there are times that the court order tries to recreate a property from another type that exists in tracx
             * for example: 
             * CREATE OLD 1969 Car MAKE/MODEL/DESCR  RJ 1500 Scooter
             * in tracx that scooter is a mobile home but they are trying to recreate it in capps
             * and end up with: GMC/MOBIL/HOME (even though in our DB it's Ryde/1500/scooter)
             */
            Dictionary<string, int> persPropDict = new Dictionary<string, int>();

            if (persPropList.CopsPersPropItemList == null)
            {
                return persPropDict;
            }
            foreach (CopsPersPropItem item in persPropList.CopsPersPropItemList)
            {
                string propMatchString = "";
                string shortmake_PropnMatchString = "";
                string propExtendedMatchString = "";
                int persPropId = -1;
                string propTypeMatchString = "";

                string year = "";
                string shortMake = "";
                string make = "";
                string model = "";
                string desc = "";
                year = Convert.ToString(conditionCappsYearValue(item.year));

                // Short make is the first four characters when the make is longer than three
                // characters, and the whole make otherwise.
                if (item.make.Length > 3)
                {
                    shortMake = item.make.Substring(0, 4);
                }
                else
                {
                    shortMake = item.make;
                }
                // Spaces are removed after truncation, so a short make can end up shorter than
                // four characters; for example, "GM C" becomes "GMC".
                shortMake = shortMake.Replace(" ", "").Trim();
                make = item.make.Replace(" ", "").Trim();
                model = item.model.Replace(" ", "").Trim();
                desc = item.descrip.Replace(" ", "").Trim();

                string _shortmake_ymmd = ""; //550977 short make without veh type and code 
                string _make_ymmd = ""; //550977 make without veh type and code 

                string _propMatchString = ""; //short make, ymmd
                string _shortmake_PropnMatchString = ""; //shortmake, year, make, model, and description
                // With includeDesc false, the description is left out of both text keys, so two
                // items that differ only by description produce the same text keys.
                if (includeDesc)
                {
                    _shortmake_ymmd = shortMake + model + desc;
                    _make_ymmd = make + model + desc;
                }
                else
                {
                    //550977 for mobHome and dwelling, it doesn't include 'desc' because desc is a code in CAPPS, so we're removing it for matching in CopsInserts.writeToTempPersPropTableWithIds
                    _shortmake_ymmd = shortMake + model;
                    _make_ymmd = make + model;
                }
                //Tracx Preferred to concat the string this way.
                _propMatchString = buildTracxPropMatchString(year, _shortmake_ymmd);
                _shortmake_PropnMatchString = buildTracxPropMatchString(year, _make_ymmd);
                //new match string to include the veh type, and the code

                //550977 Dictionary key for matching vehicle unlikely to be found in tracx
                propMatchString = _propMatchString;
                //550977 Dictionary key for matching vehicle with long make likely already in tracx
                shortmake_PropnMatchString = _shortmake_PropnMatchString;
                // Uses the full-make text; item.typeId and item.value are appended only when both
                // are positive.
                propExtendedMatchString = buildTracxExtendedPropMatchString(year, _make_ymmd, item.typeId, item.value);
                //550977 Dictionary key for matching mobile home and dwelling likely already in tracx
                propTypeMatchString = item.typeId.ToString() + "_" + item.value.ToString();

                persPropId = Convert.ToInt32(item.propId);

                // Skipped when the make, model and description text is empty, so a year-only key
                // is never stored for these two forms.
                if (!persPropDict.ContainsKey(propMatchString) && _shortmake_ymmd.Length > 0)
                {
                    persPropDict.Add(propMatchString, persPropId);
                }

                if (!persPropDict.ContainsKey(shortmake_PropnMatchString) && _make_ymmd.Length > 0)
                {
                    persPropDict.Add(shortmake_PropnMatchString, persPropId);
                }

                if (!persPropDict.ContainsKey(propTypeMatchString))
                {
                    persPropDict.Add(propTypeMatchString, persPropId);
                }

                // The extended key has no emptiness check, so an item with empty text and no type
                // and value still adds a key made of the year alone.
                if (!persPropDict.ContainsKey(propExtendedMatchString))
                {
                    persPropDict.Add(propExtendedMatchString, persPropId);
                }
            }
            return persPropDict;
        }

        /// <summary>
        /// Removes spaces and caps the description at 16 characters before prefixing the year. For
        /// example, year "2015", description "ABC", type 4 and value 25000 give "2015ABC425000". If
        /// either number is 0 or less, the result is just "2015ABC".
        /// </summary>
        public static string buildTracxExtendedPropMatchString(string year, string description, int vehTypeId, int value)
        {
            year = year.Replace(" ", "").Trim();
            description = description.Replace(" ", "").Trim();
            if (description.Length > 15)
                description = description.Substring(0, 16);
            string strMatch = (year + description).Replace(" ", "").Trim();
            if (vehTypeId > 0 && value > 0)
            {
                strMatch = strMatch + vehTypeId.ToString() + value.ToString();
            }
            return strMatch;
        }

        /// <summary>
        /// Passing -1 for both numbers means the type and value suffix is never appended.
        /// </summary>
        public static string buildTracxPropMatchString(string year, string description)
        {
            return buildTracxExtendedPropMatchString(year, description, -1, -1);
        }

        /// <summary>
        /// Clears the entity cache and both code arrays. The next convertCappsEntity or
        /// convertEVTANIXEntity call sees an empty cache and reloads from the database.
        /// </summary>
        public static void resetTaxEntities() //2022 925628
        {
            ec.Clear();
            cappsCodes = new int?[9, 20];
            evtanixCodes = new int?[9, 20];
        }

        /// <summary>
        /// Returns the description stored by convertCappsEntity for that slot. The result is null
        /// if no row filled it, and indexes outside 9x20 throw.
        /// </summary>
        public static string getSingleCappsEntityName(int column, int value)
        {
            return codename[column, value];
        }
        /// <summary>
        /// Returns -1 when the slot has no mapped tracx EntID, including before any load has
        /// happened.
        /// </summary>
        public static int getSingleCappsTaxEntity(int column, int value)
        {
            int? result = cappsCodes[column, value];
            return result ?? -1;
        }

        //added for EVTANIX
        public static int convertEVTANIXEntity(List<int> evtanixEnts)
        {
            try
            {
                //if we don't have either the entity code from tracx or the evtanix codes, make a reference for both
                if (ec.Count == 0 || !evtanixCodes[1, 1].HasValue)
                {
                    using (MySqlConnection evtanixMySqlConn = new MySqlConnection(mysqlTracxConn))
                    using (MySqlCommand evtanixMySqlCmd = new MySqlCommand())
                    {
                        evtanixMySqlCmd.CommandType = CommandType.Text;
                        evtanixMySqlCmd.CommandText = "SELECT * FROM gamataxentities";
                        evtanixMySqlCmd.Connection = evtanixMySqlConn;
                        evtanixMySqlCmd.Connection.Open();
                        MySqlDataReader reader = evtanixMySqlCmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Each row's type and value index straight into the 9x20 array, so a
                            // row outside that range throws and is caught below.
                            int col = reader.GetInt32("evtanixEntType");
                            int val = reader.GetInt32("evtanixEntity");
                            string desc = reader.GetString("EntityDesc");
                            int? code = null;
                            if (reader["EntID"] != DBNull.Value)
                            {
                                code = reader.GetInt32("EntID");
                            }
                            evtanixCodes[col, val] = code;
                        }
                        reader.Close();

                        // The entitycodes cache is shared with convertCappsEntity, so it is read
                        // only once until resetTaxEntities clears it.
                        if (ec.Count == 0)
                        {
                            int UNUSEDENTITYCOLUMNOFFSET;
                            // TryParse leaves 0 when the setting is missing or not numeric, and 1
                            // is then added. For example, a setting of 3 reads columns "4" through
                            // "15", and a missing setting reads "1" through "15".
                            Int32.TryParse(ConfigurationManager.AppSettings[consts.APP_SETTING_ENTCOLUMNS], out UNUSEDENTITYCOLUMNOFFSET);
                            UNUSEDENTITYCOLUMNOFFSET = UNUSEDENTITYCOLUMNOFFSET + 1;
                            evtanixMySqlCmd.CommandText = "SELECT * FROM entitycodes";

                            reader = evtanixMySqlCmd.ExecuteReader();
                            while (reader.Read())
                            {
                                List<int> ents = new List<int>();
                                ents.Add(reader.GetInt32("id"));

                                for (int i = UNUSEDENTITYCOLUMNOFFSET; i < 16; i++)
                                {
                                    // Null columns are skipped, so each cached list is the row id
                                    // followed only by its non-null codes in column order.
                                    if (reader[i.ToString()] != DBNull.Value)
                                    {
                                        ents.Add(reader.GetInt32(i.ToString()));
                                    }
                                }
                                ec.Add(ents);
                            }

                            reader.Close();
                        }
                    }
                }



                List<int?> mappedEnts = new List<int?>();
                foreach (int evtanix in evtanixEnts)
                {
                    // Nulls are removed only after the loop, so the count equals the position: the
                    // first value reads column 1, the second reads column 2, and so on. A ninth
                    // value would address column 9 and throw.
                    mappedEnts.Add(evtanixCodes[mappedEnts.Count + 1, evtanix]);
                }

                // Unmapped groups are dropped so they don't count toward the size comparison in
                // MatchEntityCode.
                mappedEnts.RemoveAll(x => x == null);

                return MatchEntityCode(mappedEnts);
            }
            catch (Exception e)
            {
                // Any failure in loading or mapping is logged with the first four inputs and ends
                // in the -1 return below.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, string.Format("Error in convertCappsEntity with data({0},{1},{2},{3}): {4} ({5})", evtanixEnts[0], evtanixEnts[1], evtanixEnts[2], evtanixEnts[3], e.Message, e.InnerException));
            }

            return -1;
        }

        /// <summary>
        /// Same flow as convertEVTANIXEntity but over cappstaxentities, and it also records entity
        /// descriptions in codename. Slot [1,1] of cappsCodes decides whether to reload.
        /// </summary>
        public static int convertCappsEntity(List<int> cappsEnts)
        {
            try
            {
                //if we don't have either the entity code from tracx or the capps codes, make a reference for both
                if (ec.Count == 0 || !cappsCodes[1, 1].HasValue)
                {
                    using (MySqlConnection cappsMysqlConn = new MySqlConnection(mysqlTracxConn))
                    using (MySqlCommand cappsMysqlCmd = new MySqlCommand())
                    {
                        cappsMysqlCmd.CommandType = CommandType.Text;
                        cappsMysqlCmd.CommandText = "SELECT * FROM cappstaxentities";
                        cappsMysqlCmd.Connection = cappsMysqlConn;
                        cappsMysqlCmd.Connection.Open();
                        MySqlDataReader reader = cappsMysqlCmd.ExecuteReader();
                        while (reader.Read())
                        {
                            int col = reader.GetInt32("CappsEntType");
                            int val = reader.GetInt32("CappsEntity");
                            string desc = reader.GetString("EntityDesc");
                            int? code = null;
                            if (reader["EntID"] != DBNull.Value)
                            {
                                code = reader.GetInt32("EntID");
                            }
                            cappsCodes[col, val] = code;
                            // This is the only place codename is filled, so
                            // getSingleCappsEntityName returns null until this method has run.
                            codename[col, val] = desc;
                        }
                        reader.Close();

                        int UNUSEDENTITYCOLUMNOFFSET;
                        Int32.TryParse(ConfigurationManager.AppSettings[consts.APP_SETTING_ENTCOLUMNS], out UNUSEDENTITYCOLUMNOFFSET);
                        if (ec.Count == 0)
                        {
                            // The +1 offset and the column range match convertEVTANIXEntity, so
                            // both fill the cache with identical lists.
                            UNUSEDENTITYCOLUMNOFFSET = UNUSEDENTITYCOLUMNOFFSET + 1;
                            cappsMysqlCmd.CommandText = "SELECT * FROM entitycodes";

                            reader = cappsMysqlCmd.ExecuteReader();
                            while (reader.Read())
                            {
                                List<int> ents = new List<int>();
                                ents.Add(reader.GetInt32("id"));

                                for (int i = UNUSEDENTITYCOLUMNOFFSET; i < 16; i++)
                                {
                                    if (reader[i.ToString()] != DBNull.Value)
                                    {
                                        ents.Add(reader.GetInt32(i.ToString()));
                                    }
                                }
                                ec.Add(ents);
                            }

                            reader.Close();
                        }
                    }
                }



                List<int?> mappedEnts = new List<int?>();
                foreach (int capps in cappsEnts)
                {
                    // Position decides the column: tracxEntityCodeForCappsCourtOrder passes group1
                    // to group8, which land in columns 1 to 8.
                    mappedEnts.Add(cappsCodes[mappedEnts.Count + 1, capps]);
                }

                mappedEnts.RemoveAll(x => x == null);

                return MatchEntityCode(mappedEnts);
            }
            catch (Exception e)
            {
                // On failure the method logs the first four input values and the error, then
                // returns -1.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, string.Format("Error in convertCappsEntity with data({0},{1},{2},{3}): {4} ({5})", cappsEnts[0], cappsEnts[1], cappsEnts[2], cappsEnts[3], e.Message, e.InnerException));
            }

            return -1;
        }

        /// <summary>
        /// Returns the id of the first cached row whose code count equals the mapped count and
        /// which contains each mapped id, regardless of order. For example, mapped [12, 7] matches
        /// row [40, 7, 12] and returns 40, but not row [41, 7, 12, 3]. An empty mapped list matches
        /// the first row that has no codes, and an empty cache returns -1.
        /// </summary>
        private static int MatchEntityCode(List<int?> tracxEnts)
        {
            foreach (List<int> codes in ec)
            {
                int dbKey = codes[0];
                List<int> myCodes = codes.Skip(1).ToList();

                if (myCodes.Count == tracxEnts.Count)
                {
                    bool matched = true;
                    foreach (int? curCode in tracxEnts)
                    {
                        // .Value cannot fail here because both callers remove nulls before
                        // calling.
                        int myCode = curCode.Value;
                        // Containment is checked only from the mapped side, so mapped [7, 7] also
                        // matches a row [42, 7, 9].
                        if (!myCodes.Contains(myCode))
                        {
                            matched = false;
                        }
                    }

                    if (matched == true)
                    {
                        return codes[0];
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Passes the owner's eight groups in order, so group1 is looked up in column 1 through
        /// group8 in column 8. A group that does not convert to an integer throws before
        /// convertCappsEntity is reached.
        /// </summary>
        public static int tracxEntityCodeForCappsCourtOrder(CappsOwner cappsOwner)
        {
            int tracxEntityCode = convertCappsEntity(new List<int> {Convert.ToInt32(cappsOwner.group1),
                                                                     Convert.ToInt32(cappsOwner.group2),
                                                                     Convert.ToInt32(cappsOwner.group3),
                                                                     Convert.ToInt32(cappsOwner.group4),
                                                                     Convert.ToInt32(cappsOwner.group5),
                                                                     Convert.ToInt32(cappsOwner.group6),
                                                                     Convert.ToInt32(cappsOwner.group7),
                                                                     Convert.ToInt32(cappsOwner.group8)});
            return tracxEntityCode;
        }
        /// <summary>
        /// Tax-book owner variant with the same group-to-column order as the method above.
        /// </summary>
        public static int tracxEntityCodeForCappsCourtOrder(CappsTaxbookOwner cappsOwner)//same as above, but used from tax book
        {
            int tracxEntityCode = convertCappsEntity(new List<int> {Convert.ToInt32(cappsOwner.group1),
                                                                     Convert.ToInt32(cappsOwner.group2),
                                                                     Convert.ToInt32(cappsOwner.group3),
                                                                     Convert.ToInt32(cappsOwner.group4),
                                                                     Convert.ToInt32(cappsOwner.group5),
                                                                     Convert.ToInt32(cappsOwner.group6),
                                                                     Convert.ToInt32(cappsOwner.group7),
                                                                     Convert.ToInt32(cappsOwner.group8)});
            return tracxEntityCode;
        }


        /// <summary>
        /// Chooses the match data by source type, resolves the tracx property through
        /// getTracxPropId, and returns its id with the computed value in valuation. For any other
        /// source type the match strings stay empty, so only the foreign-id lookup can find the
        /// property. valuation stays 0 unless a property is found.
        /// </summary>
        public static int getTracxPropIdAndValue(CopsPPAbateItem item, int detailId, out int valuation)
        {
            int perspropId = Convert.ToInt32(item.propId); ;
            string stateIdCode = "";
            int tracxPropId = -1;
            valuation = 0;
            string matchString = "";
            string propExtendedMatchString = "";

            if (item.sourceType == SOURCE_TYPE.CAPPS_PROP_ENTRY)
            {
                matchString = item.cappsPropEntry.propMatchString;
                stateIdCode = item.cappsPropEntry.stateId;
                propExtendedMatchString = item.cappsPropEntry.propExtendedMatchString;
            }
            if (item.sourceType == SOURCE_TYPE.CAPPS_PROP_DETAILS)
            {
                matchString = item.cappsPropDetails.propMatchString;
                // Details take the state id from fromEntry, the state before the change, which is
                // what the existing tracx row carries.
                stateIdCode = item.cappsPropDetails.fromEntry().stateId;
                propExtendedMatchString = item.cappsPropDetails.propExtendedMatchString;
            }

            tracxPropId = getTracxPropId(detailId, perspropId, matchString, stateIdCode, propExtendedMatchString);
            // getTotalValueForProp is queried only once a property id has been resolved.
            if (tracxPropId != -1)
            {
                valuation = getTotalValueForProp(tracxPropId);
            }
            return tracxPropId;
        }

        /// <summary>
        /// Tries four steps in order and stops at the first hit: foreign id on this detail, then
        /// state code on this detail, then the extended match key, then the plain match key. If the
        /// last step misses, it throws, so a property that cannot be matched surfaces as an
        /// exception rather than -1.
        /// </summary>
        public static int getTracxPropId(int detailId, int cappsPropId, string propMatchString, string stateIdCode, string propExtendedMatchString)
        {
            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlTracxConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();
            MySqlDataReader reader;

            int foundPropId = -1;

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                mySqlCmd1.Parameters.Clear();

                // If several rows match, the loop keeps the id from the last row read.
                mySqlCmd1.CommandText = "SELECT * FROM persprop pp JOIN detail_prop dp ON pp.id = dp.persprop_id WHERE foreignID=@cappsId AND foreignID != 0 AND detail_id = @detailId";

                mySqlCmd1.Parameters.AddWithValue("@cappsId", cappsPropId);
                mySqlCmd1.Parameters.AddWithValue("@detailId", detailId);

                reader = mySqlCmd1.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["id"] != DBNull.Value)
                    {
                        foundPropId = reader.GetInt32("id");
                    }
                }
                reader.Close();
                if (foundPropId == -1)
                {
                    // @cappsId and @detailId are still on the command; only @stateIdCode is added.
                    // State code 0 is excluded, so a zero code never matches.
                    mySqlCmd1.CommandText = "SELECT * FROM persprop pp JOIN detail_prop dp ON pp.id = dp.persprop_id WHERE code=@stateIdCode AND code != 0 AND detail_id = @detailId";

                    mySqlCmd1.Parameters.AddWithValue("@stateIdCode", stateIdCode);

                    reader = mySqlCmd1.ExecuteReader();

                    while (reader.Read())
                    {
                        if (reader["id"] != DBNull.Value)
                        {
                            foundPropId = reader.GetInt32("id");
                        }
                    }
                    reader.Close();
                }

                // The detail's properties are loaded and keyed with descriptions included, even
                // when an earlier step already found the id.
                CopsPersPropList persPropForDetailId = GetPersPropForDetailId.persPropForDetailId("", "", detailId);
                Dictionary<string, int> tracxPersPropDictionaryForDetailId = buildTracxPropMatchDictionary(persPropForDetailId, true);

                if (foundPropId == -1)
                {//530976 added search for match based on extended match string
                    //This block allows search for match at a lower threshold before finding ext match. Search for number of items found with ext match key and removing if more than one.
                    //ext match key should NEVER have more the 1.
                    List<KeyValuePair<string, int>> list = tracxPersPropDictionaryForDetailId.Where(k => k.Key == propExtendedMatchString).ToList();
                    if (list.Count > 0)
                    {
                        if (list.GroupBy(kv => kv.Value).Count() == 1)
                        {
                            foundPropId = list[0].Value;
                        }
                    }
                }

                if (foundPropId == -1)
                {//545656 Added search for match based on match string // 547597 added duplication in dictionary check
                    List<KeyValuePair<string, int>> list = tracxPersPropDictionaryForDetailId.Where(k => k.Key == propMatchString).ToList();
                    if (list.Count > 0)
                    {
                        if (list.GroupBy(kv => kv.Value).Count() == 1)
                        {
                            foundPropId = list[0].Value;
                        }
                    }

                    // TryGetValue sets foundPropId on a hit; on a miss it throws with the
                    // approximate key in the message.
                    if (!tracxPersPropDictionaryForDetailId.TryGetValue(propMatchString, out foundPropId))
                    {
                        throw new Exception(string.Format("A court order tried to delete or alter property that was not found on this bill! (approximate match string: {0} and dictionary: {1})", propMatchString, tracxPersPropDictionaryForDetailId.Values));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller; finally closes the connection either way.
                throw ex;
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }
            return foundPropId;
        }

        /// <summary>
        /// Asks the database function calcVehicleValue for the property's value. A NULL result
        /// leaves 0, and any rows returned are added together.
        /// </summary>
        public static int getTotalValueForProp(int tracxPropId)
        {
            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlTracxConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();
            MySqlDataReader reader;

            int courtApprovedValue = 0;

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                mySqlCmd1.Parameters.Clear();

                mySqlCmd1.CommandText = "SELECT calcVehicleValue(@propID) AS 'courtApprovedValue'";

                mySqlCmd1.Parameters.AddWithValue("@propId", tracxPropId);

                reader = mySqlCmd1.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["courtApprovedValue"] != DBNull.Value)
                    {
                        courtApprovedValue += reader.GetInt32("courtApprovedValue");
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }
            return courtApprovedValue;
        }

        /// <summary>
        /// Returns true only when persprop.lfp equals 1. A missing row, a NULL value or any other
        /// number gives false.
        /// </summary>
        public static bool getLFPFlagForProp(int tracxPropId)
        {
            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlTracxConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();
            MySqlDataReader reader;

            bool lfp = false;

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                mySqlCmd1.CommandText = "SELECT lfp FROM persprop WHERE id = @propID";

                mySqlCmd1.Parameters.AddWithValue("@propId", tracxPropId);

                reader = mySqlCmd1.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["lfp"] != DBNull.Value)
                    {
                        lfp = reader.GetInt32("lfp") == 1;
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }
            return lfp;
        }

        /// <summary>
        /// Reports whether the owner lacks an account of type 1 and whether that account lacks a
        /// non-PIA detail for the order's tax year, along with that detail's id. needsAcctUpdate is
        /// always true. On a database error, success is false and the flags keep whatever values
        /// they had reached.
        /// </summary>
        public static cappsAcctStatus isDeactiveCappsAcct(CappsCourtOrder courtOrder)
        {
            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlTracxConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();
            MySqlDataReader reader;

            cappsAcctStatus status = new cappsAcctStatus();
            bool success = false;
            bool needsAcct = true;//we wouldn't be here otherwise
            bool needsDetail = true;
            int detailId = -1;

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                mySqlCmd1.Parameters.Clear();
                mySqlCmd1.CommandText = @"
                        SELECT ad.*, a.name
                        FROM acct_detail ad 
                        JOIN acct a ON (a.id = ad.acct_id AND a.type = ad.acct_type)
                        WHERE 
                            ad.acct_id = @acctId 
                            AND ad.acct_type = 1";

                mySqlCmd1.Parameters.AddWithValue("@acctId", courtOrder.owner.ownerId);

                reader = mySqlCmd1.ExecuteReader();

                // The detail query runs only if the account exists. If it exists but no detail
                // matches, needsDetail stays true and detailId stays -1.
                if (reader.HasRows)
                {
                    needsAcct = false;
                    // The first reader is closed before the command is reused, because the
                    // connection allows only one open reader.
                    reader.Close();
                    mySqlCmd1.Parameters.Clear();
                    mySqlCmd1.CommandText = @"
                        SELECT ad.*, d.taxyear 
                        FROM acct_detail ad 
                        JOIN detail d ON(ad.detail_id = d.id)
                        WHERE 
                            ad.acct_id = @acctId 
                            AND ad.acct_type = 1 
                            AND d.taxyear = @taxYear
                            AND d.pia = 0";
                    mySqlCmd1.Parameters.AddWithValue("@acctId", courtOrder.owner.ownerId);
                    mySqlCmd1.Parameters.AddWithValue("@taxYear", courtOrder.owner.taxYear);

                    reader = mySqlCmd1.ExecuteReader();
                    if (reader.HasRows)
                    {
                        needsDetail = false;//if the detail exists, we have to count it, so we don't have to check event

                        while (reader.Read())
                        {
                            if (reader["detail_id"] != DBNull.Value)
                            {
                                // If several details match, the last one read sets detailId.
                                detailId = reader.GetInt32("detail_id");
                            }
                        }
                        reader.Close();
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                success = false;
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + ex.StackTrace);
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }

            status.success = success;
            status.needsAcct = needsAcct;
            status.needsDetail = needsDetail;
            status.needsAcctUpdate = true;
            status.detailId = detailId;

            return status;
        }

        /// <summary>
        /// Copies owner and failure data from the exception's court order into a court-fail row via
        /// CopsInserts. Errors here are logged and not rethrown, so a logging failure never
        /// replaces the original failure.
        /// </summary>
        public static void logAutomationFailure(string cappsCourtFilePath, CourtFailException courtFailException)
        {
            CappsCourtOrder cappsOrder = courtFailException.cappsCourtOrder;

            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlTracxConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                int acctId = cappsOrder.owner.ownerId;
                string ownerName = cappsOrder.owner.name;
                int courtOrderId = cappsOrder.owner.courtOrderId;
                string orderNumber = cappsOrder.owner.orderNumber;
                int procCode = courtFailException.procCode;
                string methodPart = courtFailException.methodPart;
                string stackTrace = courtFailException.comprehensiveStackTrace;
                ACCT_TYPES acctType = ACCT_TYPES.PP;

                int charLimit = 999;
                // Math.Min keeps Substring in range: a 1500-character trace keeps its first 999
                // characters, and a 400-character trace is unchanged.
                stackTrace = stackTrace.Substring(0, Math.Min(stackTrace.Length, charLimit));

                CopsInserts.insertIntoCourtFail(mySqlCmd1, cappsCourtFilePath, acctId, ownerName, courtOrderId, orderNumber, procCode, methodPart, stackTrace, acctType);
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }
        }

        /// <summary>
        /// The first three characters choose the family and, for VEH, the rest is the tracx type id
        /// itself. For example, "VEH5" gives 5 if that id is valid, "BUS" gives the business
        /// equipment id, and "XYZ1" gives the other-property id. An input shorter than three
        /// characters throws, and a VEH suffix that is not numeric throws FormatException.
        /// </summary>
        public static int typeIdForCappsPropType(string cappsPropertyType)
        {
            string propType = cappsPropertyType.Substring(0, 3);
            string propId = cappsPropertyType.Substring(3);
            switch (propType.ToUpper())
            {
                case "VEH":
                    if (IsValidPropTypeId.isValidPropTypeId(Convert.ToInt32(propId)))
                    {
                        return Convert.ToInt32(propId);
                    }
                    // An id that is not valid breaks out of the switch and falls through to the
                    // other-property id returned below.
                    break;
                case "BUS":
                    if (IsValidPropTypeId.isValidPropTypeId(tracxBusEquipId))
                    {
                        return tracxBusEquipId;
                    }
                    break;
                case "HVY":
                    if (IsValidPropTypeId.isValidPropTypeId(tracxHvyEquipId))
                    {
                        return tracxHvyEquipId;
                    }
                    break;
                case "MOB":
                    if (IsValidPropTypeId.isValidPropTypeId(tracxMobId))
                    {
                        return tracxMobId;
                    }
                    break;
                default:
                    return tracxOthId; /*Other Dwellings*/
            }

            return tracxOthId; //Default if we never hit the default switch statment
        }

        /// <summary>
        /// Writes one success or failure row per owner into the results schema, and does nothing
        /// when no schema is configured. Errors are logged and swallowed so that court-order
        /// processing continues.
        /// </summary>
        public static void logAutomationResult(CappsOwner owner, bool success)
        {
            if (Capps.CAPPSAutomationResultsSchema.Length == 0)
            {
                return;
            }
            MySqlConnection MySqlconn1 = new MySqlConnection(mysqlPPSchemaConn);
            MySqlCommand mySqlCmd1 = new MySqlCommand();

            try
            {
                MySqlconn1.Open();
                mySqlCmd1.Connection = MySqlconn1;

                mySqlCmd1.Parameters.Clear();

                mySqlCmd1.CommandText = @"INSERT INTO {0}.courtOrderAutomation 
                    (taxyear, ownerid, ownername, courtorderid, success) 
                    VALUES (@taxyear, @ownerID, @ownerName, @orderID, @success);";

                // The schema name is placed in front of the table name, so schema "pp" targets
                // pp.courtOrderAutomation. Parameters cannot stand in for identifiers, which is
                // why string.Format is used here.
                mySqlCmd1.CommandText = string.Format(mySqlCmd1.CommandText, Capps.CAPPSAutomationResultsSchema);

                mySqlCmd1.Parameters.AddWithValue("@taxyear", owner.taxYear);
                mySqlCmd1.Parameters.AddWithValue("@ownerID", owner.ownerId);
                mySqlCmd1.Parameters.AddWithValue("@ownerName", owner.name);
                mySqlCmd1.Parameters.AddWithValue("@orderID", owner.courtOrderId);
                // The success flag is sent as the text "1" or "0", not as a boolean.
                mySqlCmd1.Parameters.AddWithValue("@success", success ? "1" : "0");

                mySqlCmd1.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                //not a catastrophic error, court order processing will not fail because of this error.
                //But the personal property database has not updated.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, "Not-Catastrophic, court order processing will not have failed because of this error. But the personal property database has not updated." + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                if (MySqlconn1.State == ConnectionState.Open)
                {
                    MySqlconn1.Close();
                }
            }
        }
    } //end class
}
