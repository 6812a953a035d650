/*
 * Reads delimited text exports into the objects an import loads: court-order files become a
 * CappsCourtOrder, and taxbook exports become owner, item and parcel lists. Every reader goes
 * through parseCSV and parseCSVstream, which turn each line into an ArrayList of trimmed string
 * fields, so the converters pick columns by fixed index and cast them to string. The four Vanguard
 * and Meltarel converters call VanguardIntegration.VanguardResetMap before building records, then
 * key records in dictionaries to catch repeats and drop or reject rows that fail checks. The
 * static counters parsedLine and parseline are shared by all calls, so parses running at the same
 * time overwrite each other's counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using MelriRia.AnnualTaxbookRoll;
using MelriRia.capps.classes;
using MelriRia.cama.classes;

namespace MelriRia.cops.classes
{
    public class FileParser
    {

        /// <summary>
        /// Counts EXTINFO rows read by convertVanguardRealAssessorTaxbook, header included; only
        /// that method sets it.
        /// </summary>
        public static int parsedLine = 0;
        /// <summary>
        /// Counts lines read by parseCSVstream, then is restarted by convertCappsAssessorTaxbook
        /// for its own row loop.
        /// </summary>
        private static int parseline = 0;

        /// <summary>
        /// Takes the court date from the file name split on '_': pieces 1 to 5 are parsed as year,
        /// month, day, hour and minute, with seconds 0, and piece 0 is ignored. The minute piece
        /// must be followed by another underscore, because a piece holding the extension fails to
        /// parse; fewer than six pieces throws IndexOutOfRangeException.
        /// </summary>
        public static CappsCourtOrder parseCourtOrder(string pathToCappsCourtOrderCSV)
        {
            CappsCourtOrder output = new CappsCourtOrder();
            FileInfo fi = new FileInfo(pathToCappsCourtOrderCSV);
            string[] fi_arr = fi.Name.Split('_');

            output.courtDate = new DateTime(Convert.ToInt16(fi_arr[1]), Convert.ToInt16(fi_arr[2]), Convert.ToInt16(fi_arr[3]), Convert.ToInt16(fi_arr[4]), Convert.ToInt16(fi_arr[5]), 0);



            // Only courtDate is carried into the stream overload, which builds a fresh
            // CappsCourtOrder; parseCSVstream closes the ISO-8859-1 reader once it has read the
            // whole file.
            return parseCourtOrder(new StreamReader(pathToCappsCourtOrderCSV, Encoding.GetEncoding("iso-8859-1")), output.courtDate);
        }

        /// <summary>
        /// Builds a CappsCourtOrder from comma-separated rows whose first field names the record
        /// kind, skipping rows with any other first field; Owner and Dist rows overwrite the
        /// previous one, so the last such row wins.
        /// </summary>
        public static CappsCourtOrder parseCourtOrder(StreamReader inputStream, DateTime courtOrderTime)
        {
            CappsCourtOrder output = new CappsCourtOrder();

            ArrayList d_addList = new ArrayList();
            ArrayList d_deleteList = new ArrayList();
            ArrayList d_changeList = new ArrayList();
            ArrayList d_changeFromList = new ArrayList();
            ArrayList d_changeToList = new ArrayList();
            ArrayList d_changeSummaryList = new ArrayList();
            ArrayList metadataList = new ArrayList();


            output.courtDate = courtOrderTime;

            //parse the csv
            foreach (ArrayList temp in parseCSVstream(inputStream, ","))
            {

                switch ((string)temp[0])
                {
                    case "Owner":
                        CappsOwner owner = new CappsOwner(temp);
                        output.owner = owner;
                        break;

                    case "Dist":
                        CappsOrigDists origDists = new CappsOrigDists(temp);
                        output.origDists = origDists;
                        break;

                    case "Add":
                    case "Delete":
                    case "From":
                    case "To":
                    case "Summary":
                        // The entry is routed by its own recordType rather than by temp[0], so an
                        // entry whose recordType matches none of the five names is parsed but
                        // dropped.
                        CappsPropEntry temp_prop = new CappsPropEntry(temp);

                        if (temp_prop.recordType == "Add")
                        {
                            d_addList.Add(temp_prop);
                        }
                        if (temp_prop.recordType == "Delete")
                        {
                            d_deleteList.Add(temp_prop);
                        }
                        if (temp_prop.recordType == "From")
                        {
                            d_changeFromList.Add(temp_prop);
                        }
                        if (temp_prop.recordType == "To")
                        {
                            d_changeToList.Add(temp_prop);
                        }
                        if (temp_prop.recordType == "Summary")
                        {
                            d_changeSummaryList.Add(temp_prop);
                        }
                        break;
                }
            }

            output.listOfPropToAdd = d_addList;
            output.listOfPropToDelete = d_deleteList;

            //try to match them up and create details objects
            foreach (CappsPropEntry pFrom in d_changeFromList)
            {
                foreach (CappsPropEntry pTo in d_changeToList)
                {
                    if (pTo.uniqueId == pFrom.uniqueId)
                    {
                        foreach (CappsPropEntry pSummary in d_changeSummaryList)
                        {
                            if (pSummary.uniqueId == pFrom.uniqueId)
                            {
                                CappsPropDetails cpd = new CappsPropDetails(pFrom, pTo, pSummary);
                                d_changeList.Add(cpd);
                            }
                        }
                    }
                }
            }
            output.listOfPropToChange = d_changeList;

            return output;
        }


        /// <summary>
        ///  Converts the VANGUARD.TXT, VANGUARD.FIL and EXTINFO.TXT, EXTNFO.FIL file to a CAMAtaxbook
        /// </summary>
        /// <param name="pathToCSVPrefix"></param>
        /// <returns></returns>
        public static List<CamaRecord> convertVanguardRealAssessorTaxbook(string pathToCSVPrefix)
        {
            ArrayList tax_rolls = new ArrayList();
            ArrayList camaTaxbook = new ArrayList();

            // The prefix is joined directly to the file names, and both files are read fully into
            // memory before any check runs.
            ArrayList tw = parseCSV(pathToCSVPrefix + "VANGUARD.csv", ",");
            ArrayList ext = parseCSV(pathToCSVPrefix + "EXTINFO.csv", ",");

            // Every EXTINFO row after the header must have at least 32 fields; the 1-based numbers
            // of shorter rows are gathered and thrown together, one per line, before any record is
            // built.
            int expectedVanguardLineLength = 32; // this is where it starts to mics align.
            // Check the Size
            int lineNumber = 0;
            List<int> errorLines = new List<int>();
            foreach (ArrayList line in ext)
            {
                lineNumber++;

                if (lineNumber != 1)
                {
                    if (expectedVanguardLineLength > line.Count)
                    {
                        errorLines.Add(lineNumber);
                    }
                }

            }

            if (errorLines.Count > 0)
            {
                StringBuilder strErrorLines = new StringBuilder();

                foreach (int errLineNumber in errorLines)
                {
                    strErrorLines.AppendLine(errLineNumber.ToString());
                }

                throw new Exception("Lines with errors!" + strErrorLines.ToString());
            }

            // Called before any CamaRecord is built, so the reset comes before every layout call
            // in this import.
            VanguardIntegration.VanguardResetMap();

            Dictionary<string, CamaRecord> parcelVandguardRecordMap = new Dictionary<string, CamaRecord>();
            Dictionary<string, int> allMuniCountMap = new Dictionary<string, int>();

            lineNumber = 0;
            List<string> duplicateParcelList = new List<string>();
            // Skips the header row, then builds one CamaRecord per VANGUARD row; column 46 must
            // exist on every data row, or the ArrayList indexer throws.
            foreach (ArrayList line in tw)
            {
                lineNumber++;

                if (lineNumber != 1)
                {
                    if (allMuniCountMap.Keys.Contains<string>((string)line[46]))
                    {
                        allMuniCountMap[(string)line[46]] = allMuniCountMap[(string)line[46]] + 1;
                    }
                    else
                    {
                        allMuniCountMap.Add((string)line[46], 1);
                    }

                    CamaRecord cr = new CamaRecord();
                    cr.fromVanguardLayout(line, lineNumber);
                    // Dictionary.Add throws on a repeated key, and the catch records the parcel
                    // number instead. The first row with that number therefore stays in the map,
                    // and all repeats are reported together below.
                    try
                    {
                        parcelVandguardRecordMap.Add(cr.fmtParcelNumber, cr);
                    }
                    catch (Exception)
                    {
                        duplicateParcelList.Add(cr.fmtParcelNumber);
                    }

                }

            }

            // Any duplicate aborts the import; a parcel number appears in the message once per
            // extra occurrence, so a number seen three times is listed twice.
            if (duplicateParcelList.Count > 0)
            {
                string dupParcel = "Duplicate parcels detected: ";

                foreach (string dp in duplicateParcelList)
                {
                    dupParcel = dupParcel + dp + ", ";
                }

                throw new Exception(dupParcel);
            }

            List<string> duplicateParcelListSoted = allMuniCountMap.Keys.OrderBy(x => x.Length > 0 ? x[x.Length-1] : '\0').ThenBy(x => x).ToList();
            
            parsedLine = 0;
            // The second pass merges each EXTINFO row into the record whose fmtParcelNumber equals
            // its column 0 exactly; a row with no such record stops the import.
            foreach (ArrayList line in ext)
            {
                parsedLine++;

                if (parsedLine != 1)
                {
                    string parcelNum = (string)line[0];
                    if (!parcelVandguardRecordMap.Keys.Contains<string>(parcelNum))
                    {
                        throw new Exception("Record in Vanguard \"G\" file without matching account record!");
                    }

                    CamaRecord cr = parcelVandguardRecordMap[parcelNum];
                    cr.fromVanguardExtendedLayout(line, lineNumber);

                    // remove
                    if (cr.entitycode == -1)
                    {
                        parcelVandguardRecordMap.Remove(parcelNum);
                    }
                }

            }


            // Returns the remaining records; a parcel with no EXTINFO row is kept as built from
            // VANGUARD alone.
            return parcelVandguardRecordMap.Values.ToList<CamaRecord>();

        }


        /// <summary>
        /// Builds owner and item lists from the comma-separated files prefix + _A.CSV, _G.CSV and
        /// _I.CSV, dropping each file's first row as a header; RemoveAt(0) throws
        /// ArgumentOutOfRangeException on an empty file.
        /// </summary>
        public static ArrayList convertVanguardPPAssessorTaxbook(string pathToCSVPrefix)
        {
            //read taxpayer file
            ArrayList d_taxpayer = new ArrayList();
            ArrayList d_items = new ArrayList();

            ArrayList tax_rolls = new ArrayList();

            ArrayList tw_a = parseCSV(pathToCSVPrefix + "_A.CSV", ",");
            ArrayList tw_g = parseCSV(pathToCSVPrefix + "_G.CSV", ",");
            ArrayList tw_i = parseCSV(pathToCSVPrefix + "_I.CSV", ",");

            tw_a.RemoveAt(0);
            tw_g.RemoveAt(0);
            tw_i.RemoveAt(0);

            VanguardIntegration.VanguardResetMap();


            Dictionary<int, CappsTaxbookOwner> ownerMap = new Dictionary<int, CappsTaxbookOwner>();
            int x1 = 0;
            // The first failing account, such as a duplicate ownerId, stops the owner load. The
            // error is logged and thrown, so the import stops with it. x1 already
            // counts the failing row, so for a duplicate the logged position is that row's 1-based
            // index among the loaded accounts.
            try
            {
                foreach (ArrayList line in tw_a)
                {
                    // Only A rows whose column 9 is exactly "Y" become owners; other rows are
                    // skipped and do not count toward x1.
                    if (line[9].ToString() == "Y")
                    {
                        CappsTaxbookOwner owner = new CappsTaxbookOwner();
                        owner.fromVanguard(line);
                        x1++;
                        ownerMap.Add(owner.ownerId, owner);
                    }
                }
            }
            catch (Exception e)
            {

                string msg = "error" + e.Message + " " + e.InnerException + "  issue occured at" + x1.ToString();

                log.writeToLog(-1, "Parser error", msg);
                throw new Exception(msg, e);
            }

            string deletedPIN = "";
            Dictionary<string, int> ownerCountMap = new Dictionary<string, int>();
            // Each G row updates an owner that is already loaded. A row whose column 0 id was
            // never loaded, or whose owner an earlier G row removed, stops the import, and
            // Convert.ToInt32 throws on a non-numeric id.
            foreach (ArrayList line in tw_g)
            {
                int recordOwnerId = Convert.ToInt32(line[0]);

                if (!ownerMap.Keys.Contains<int>(recordOwnerId))
                {
                    throw new Exception("Record in Vanguard \"G\" file without matching account record!");
                }

                if (ownerCountMap.Keys.Contains<string>((string)line[7]))
                {
                    ownerCountMap[(string)line[7]] = ownerCountMap[(string)line[7]] + 1;
                }
                else
                {
                    ownerCountMap.Add((string)line[7], 1);
                }


                CappsTaxbookOwner owner = ownerMap[recordOwnerId];
                owner.fromVanguardG(line);

                // fromVanguardG can mark an owner with entityCode -1, which drops it.
                if (owner.entityCode == -1)
                {
                    deletedPIN = deletedPIN + (string)line[7] + ", ";
                    ownerMap.Remove(recordOwnerId);
                }


                // remove non taxable taxpayers
                if ((string)line[2] != "2" && (string)line[2] != "3")
                {
                    ownerMap.Remove(recordOwnerId);
                }
            }


            Dictionary<string, int> itemCountMap = new Dictionary<string, int>();
            // Items are kept only when their owner survived the A and G filters, so items of
            // skipped or removed owners are dropped without any report.
            foreach (ArrayList line in tw_i)
            {
                if (itemCountMap.Keys.Contains<string>((string)line[4]))
                {
                    itemCountMap[(string)line[4]] = itemCountMap[(string)line[4]] + 1;
                }
                else
                {
                    itemCountMap.Add((string)line[4], 1);
                }

                CappsTaxbookProperty item = new CappsTaxbookProperty();
                item.fromVanguard(line);

                if (ownerMap.Keys.Contains<int>(item.ownerId))
                {
                    d_items.Add(item);
                }
            }

            // add the owners to the list
            foreach (CappsTaxbookOwner owner in ownerMap.Values)
            {
                d_taxpayer.Add(owner);
            }

            // Element 0 holds owners and element 1 holds items, the same layout the other
            // ArrayList-returning converters use.
            tax_rolls.Add(d_taxpayer);
            tax_rolls.Add(d_items);

            return tax_rolls;


        }

        /// <summary>
        /// Converts the REALPROP.TXT file to a CAMAtaxbook
        /// </summary>
        /// <param name="pathToCSVPrefix"></param>
        /// <returns></returns>
        public static List<CamaRecord> convertMeltarelRealAssessorTaxbook(string pathToCSVPrefix)
        {
            string delimiter = "\t";

            // Reads one tab-delimited file at exactly the given path and drops its first row as a
            // header.
            ArrayList tw_a = parseCSV(pathToCSVPrefix, delimiter);

            Dictionary<string, CamaRecord> taxableProperties = new Dictionary<string, CamaRecord>();

            tw_a.RemoveAt(0);

            VanguardIntegration.VanguardResetMap();

            int lineNumber = 0;
            List<string> duplicateParcelList = new List<string>();
            List<string> badParcelList = new List<string>();
            foreach (ArrayList line in tw_a)
            {
                lineNumber++;
                CamaRecord cr = new CamaRecord();
                cr.fromMeltarelLayout(line, lineNumber);
                // A repeated formatted parcel number makes Add throw and goes to the duplicate
                // list; a repeat without owner address data goes to the bad list instead, because
                // Add is never reached.
                try
                {
                    // A parcel is kept only if ownerCity, ownerState or ownerZip1 has text; a null
                    // field counts as empty, because ?. yields null and the lifted comparison is
                    // then false.
                    if (cr.ownerCity?.Length > 0 || cr.ownerState?.Length > 0 || cr.ownerZip1?.Length > 0)
                    {
                        taxableProperties.Add(cr.fmtParcelNumber, cr);
                    }
                    else
                    {
                        badParcelList.Add(cr.fmtParcelNumber);
                    }
                }
                catch (Exception)
                {
                    duplicateParcelList.Add(cr.fmtParcelNumber);
                }
            }

            // Duplicate and bad parcels are reported together in one exception, so a single bad
            // row rejects the whole file and no partial list is returned.
            string errString = "";
            if (duplicateParcelList.Count > 0)
            {
                string dupParcel = "Duplicate parcels detected: ";

                foreach (string dp in duplicateParcelList)
                {
                    dupParcel = dupParcel + dp + ", ";
                }

                errString = errString + dupParcel;
            }

            if (badParcelList.Count > 0)
            {
                string badParcel = "Bad parcels detected: ";

                foreach (string bp in badParcelList)
                {
                    badParcel = badParcel + bp + ", ";
                }

                errString = errString + badParcel;
            }

            if (errString.Length > 0)
            {
                throw new Exception(errString);
            }

            return taxableProperties.Values.ToList<CamaRecord>();
        }


        /// <summary>
        /// Builds the same two-element owner and item result from the tab-delimited files prefix +
        /// ".txt" and prefix + "Items.txt", both with their header dropped; unlike the Vanguard
        /// version, every owner row is loaded without a filter.
        /// </summary>
        public static ArrayList convertMeltarelPPAssessorTaxbook(string pathToCSVPrefix)
        {
            //read taxpayer file
            ArrayList d_taxpayer = new ArrayList();
            ArrayList d_items = new ArrayList();

            ArrayList tax_rolls = new ArrayList();

            string delimiter = "\t";

            ArrayList tw_a = parseCSV(pathToCSVPrefix + ".txt", delimiter);
            ArrayList tw_g = parseCSV(pathToCSVPrefix + "Items.txt", delimiter);

            tw_a.RemoveAt(0);
            tw_g.RemoveAt(0);

            VanguardIntegration.VanguardResetMap();


            Dictionary<int, CappsTaxbookOwner> owner_map = new Dictionary<int, CappsTaxbookOwner>();
            int x1 = 0;
            // A duplicate ownerId or a failing fromMeltarel stops the load. For a duplicate, x1 in
            // the message is the row's 1-based position, but it is one less when fromMeltarel
            // itself throws, since x1 is incremented after that call.
            try
            {
                foreach (ArrayList line in tw_a)
                {
                    CappsTaxbookOwner owner = new CappsTaxbookOwner();
                    owner.fromMeltarel(line);
                    x1++;

                    owner_map.Add(owner.ownerId, owner);

                }
            }
            catch (Exception e)
            {

                string msg = "error" + e.Message + " " + e.InnerException + "  issue occured at" + x1.ToString();

                log.writeToLog(-1, "Paser error", msg);
                throw new Exception(msg, e);
            }

            Dictionary<string, int> itemCountMap = new Dictionary<string, int>();
            foreach (ArrayList line in tw_g)
            {

                CappsTaxbookProperty item = new CappsTaxbookProperty();
                string test = line[0].ToString();
                item.fromMeltarel(line);

                // Items whose owner id was not loaded are logged and skipped instead of aborting
                // the import, so fewer items can come back than the file has rows.
                if (owner_map.Keys.Contains<int>(item.ownerId))
                {
                    d_items.Add(item);
                }
                else
                {
                    string nowonder = "Error Owner not found " + Environment.NewLine + item + Environment.NewLine + line;

                    log.writeToLog(-1, "Owner Record error", nowonder);

                }

            }

            // add the owners to the list
            foreach (CappsTaxbookOwner owner in owner_map.Values)
            {
                d_taxpayer.Add(owner);
            }

            tax_rolls.Add(d_taxpayer);
            tax_rolls.Add(d_items);

            return tax_rolls;

        }

        /// <summary>
        /// Reads a comma-separated CAPPS export in which Owner rows become owners and Summary rows
        /// become items, ignoring all other rows, and returns owners at element 0 and items at
        /// element 1.
        /// </summary>
        public static ArrayList convertCappsAssessorTaxbook(string pathToCappsCSV)
        {
            //read taxpayer file
            ArrayList d_taxpayer = new ArrayList();
            ArrayList d_items = new ArrayList();
            ArrayList camaTaxbook = new ArrayList();
            ArrayList tax_rolls = new ArrayList();


            camaTaxbook = parseCSV(pathToCappsCSV);
            // Restarts the counter that parseCSV just advanced, so that it counts this method's
            // rows instead.
            parseline = 0;

            // Drops the first row only if its second field is "TaxYear"; an empty file throws here
            // because there is no row 0, and a one-field first row throws on index 1.
            if ((string)((ArrayList)camaTaxbook[0])[1] == "TaxYear")
            {
                camaTaxbook.RemoveAt(0);
            }

            foreach (ArrayList temp in camaTaxbook)
            {
                parseline++;

                switch ((string)temp[0])
                {
                    case "Owner":
                        CappsTaxbookOwner owner = new CappsTaxbookOwner(temp);
                        d_taxpayer.Add(owner);
                        break;
                    case "Summary":
                        CappsTaxbookProperty item = new CappsTaxbookProperty(temp);
                        d_items.Add(item);
                        break;
                }
            }

            tax_rolls.Add(d_taxpayer);
            tax_rolls.Add(d_items);

            return tax_rolls;
        }

        public static List<CamaRecord> convertCamaAssessorTaxbook(string pathToCamaCSV)
        {
            ArrayList camaTaxbookAL = new ArrayList();

            camaTaxbookAL = parseCSV(pathToCamaCSV, ",");

            // The header is dropped only when the first field of the first row is exactly
            // "ParcelNumber"; each remaining row becomes one CamaRecord through its ArrayList
            // constructor.
            RemoveHeaderRowIfPresent(camaTaxbookAL);

            return camaTaxbookAL.Cast<ArrayList>().Select(x => new CamaRecord(x)).ToList();
        }

        private static void RemoveHeaderRowIfPresent(ArrayList camaTaxbookAL)
        {
            // An empty file throws here, because there is no row 0 to inspect.
            if ((string)((ArrayList)camaTaxbookAL[0])[0] == "ParcelNumber")
            {
                camaTaxbookAL.RemoveAt(0);
            }
        }

        public static ArrayList parseCSV(string pathToCSV, string delimiter = ",")
        {
            ArrayList output = new ArrayList();
            // Opens the file as ISO-8859-1 text; parseCSVstream closes the reader after the last
            // line.
            return parseCSVstream(new StreamReader(pathToCSV, Encoding.GetEncoding("iso-8859-1")), delimiter);

        }

        /// <summary>
        /// Returns one ArrayList of string fields per line, blank lines included, where a blank
        /// line yields a single empty field; the reader is closed at the end, so the caller cannot
        /// read from it again.
        /// </summary>
        public static ArrayList parseCSVstream(StreamReader sr, string delimiter = ",")
        {
            ArrayList output = new ArrayList();

            // The delimiter is inserted as regex text without escaping, so it is matched as a
            // pattern; "," and "\t" match themselves. The lookahead accepts a delimiter only when
            // an even number of quotes follows it on the line, meaning it lies outside any quoted
            // span. Example: a,"b,c",d splits into a, "b,c" and d, because the inner comma has one
            // quote after it.
            Regex csvSplit = new Regex(delimiter + "(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");

            string line = "";
            parseline = 0;

            while ((line = sr.ReadLine()) != null)
            {

                //Test for missing "
                parseline++;
                // A line with an odd quote count gets one quote appended; otherwise every
                // delimiter before the unmatched quote would have an odd count after it and would
                // not split. Example: a,"b,c becomes a,"b,c" and splits into a and b,c.
                if (line.ToCharArray().Count(c => c == '"') % 2 == 1)
                {
                    line = line + "\"";
                }

                ArrayList lineOut2 = new ArrayList();
                foreach (string word in csvSplit.Split(line))
                {
                    // Every quote becomes a space and the field is then trimmed, so enclosing
                    // quotes and outer spaces vanish, while an inner quote leaves a space: x"y
                    // becomes x y.
                    string newWord = word.ToString().Replace('"', ' ').Trim();
                    lineOut2.Add(newWord);
                }

                output.Add(lineOut2);

            }
            sr.Close();
            return output;
        }
    }
}
