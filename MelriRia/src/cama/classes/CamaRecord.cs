/*
 * Holds one parcel's cama row and fills it from one of several input layouts: the list constructor
 * for the standard positional row, fromVanguardLayout for values with fromVanguardExtendedLayout
 * adding owner, legal and acreage fields, and fromMeltarelLayout. Each parser reads fields by
 * fixed column index and converts text to numbers, so a shifted or blank column either misplaces
 * data or throws. After loading, tracxEntityCode picks one entity code, either preset by a parser
 * or derived from code1 to code8. amountDue and surtaxDue pass that code to sqlCollector to price
 * the combined valuations. The helper methods format parcel numbers and build address, legal and
 * entity key strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using MelriRia.AnnualTaxbookRoll;

namespace MelriRia.cama.classes
{
    public class CamaRecord
    {
        /// <summary>
        /// The source row exactly as passed in, not a copy. It is set by the list constructor and
        /// fromVanguardLayout and handed out by asRawArrayList; fromMeltarelLayout leaves it
        /// untouched.
        /// </summary>
        private System.Collections.ArrayList rawArrayList;


        /// <summary>
        /// Leaves every property at its default, with strings null, numbers zero and entitycode 0,
        /// until a from...Layout method fills it.
        /// </summary>
        public CamaRecord()
        {
 
        }

        /// <summary>
        /// standard cama read (Revenue Standard).  Bit of a misnomer since it pertains to the deprecated Tracx cama.
        /// </summary>
        /// <param name="properties"></param>
        public CamaRecord(System.Collections.IList properties)
        {
            // The cast throws InvalidCastException when properties is an IList that is not an
            // ArrayList.
            this.rawArrayList = (System.Collections.ArrayList)properties;

            // Every cell must be a string. Convert.ToInt32 and Convert.ToDecimal turn a null cell
            // into 0, but throw FormatException on an empty or non-numeric one.
            fmtParcelNumber = (string)properties[0];
            camaId = Convert.ToInt32((string)properties[1]);
            taxYear = Convert.ToInt32((string)properties[2]);
            situsAddr = (string)properties[3];
            situsDir = (string)properties[4];
            situsStreet = (string)properties[5];
            situsSuffix = (string)properties[6];
            legal1 = (string)properties[7];
            legal2 = (string)properties[8];
            legal3 = (string)properties[9];
            legal4 = (string)properties[10];
            section = (string)properties[11];
            township = (string)properties[12];
            range = (string)properties[13];
            deedAcre= Convert.ToDecimal((string)properties[14]);
            calcAcre =Convert.ToDecimal((string)properties[15]);
            owner1 = (string)properties[16];
            owner2 = (string)properties[17];
            ownerCareOf = (string)properties[18];
            ownerAddress1 = (string)properties[19];
            ownerAddress2 = (string)properties[20];
            ownerCity = (string)properties[21];
            ownerState = (string)properties[22];
            ownerZip1 = (string)properties[23];
            ownerZip2 = (string)properties[24];

            // Columns 25 to 36 and 41 are not stored here; 25, 28 and 31 are read only for the TIF
            // base override below.
            ag_Val = Convert.ToInt32((string)properties[37]);
            resVal = Convert.ToInt32((string)properties[38]);
            comVal = Convert.ToInt32((string)properties[39]);
            totalVal = Convert.ToInt32((string)properties[40]);
            // cons_CRP_Val is private and reaches callers only through agVal().
            cons_CRP_Val = Convert.ToInt32((string)properties[42]);

            deedBook = (string)properties[43];
            deedPage = (string)properties[44];
            code1 = Convert.ToInt32((string)properties[45]);
            code2 = Convert.ToInt32((string)properties[46]);
            code3 = Convert.ToInt32((string)properties[47]);
            code4 = Convert.ToInt32((string)properties[48]);
            code5 = Convert.ToInt32((string)properties[49]);
            code6 = Convert.ToInt32((string)properties[50]);
            code7 = Convert.ToInt32((string)properties[51]);
            code8 = Convert.ToInt32((string)properties[52]);
            tifId = Convert.ToInt32((string)properties[53]);

            resBase = Convert.ToInt32((string) properties[54]);
            agBase = Convert.ToInt32((string)properties[55]);
            comBase = Convert.ToInt32((string)properties[56]);
            // With the switch on, a TIF parcel's bases come from land columns, and the int cast
            // truncates: column 25 = 10000 gives agBase 1200, and column 28 = 50001 gives 9500.19,
            // so resBase is 9500.
            if ((tifId > 0) && CamaRecord.TaxbookTIFBaseValuesFromLandValues)
            {
                agBase = (int)(Convert.ToInt32((string)properties[25])*0.12m);
                resBase = (int)(Convert.ToInt32((string)properties[28])*0.19m);
                comBase = (int)(Convert.ToInt32((string)properties[31])*0.32m);
            }
            
            // tracx 1.0 carryover field
            recordChange = Convert.ToInt32((string)properties[57]);
        }

        /// <summary>
        /// parse Vanguard cama11 layout (a/k/a Flat) out to fields we care about
        /// </summary>
        /// <param name="properties">fields of the Vanguard std cama11 row</param>
        /// <remarks>requires the presence of a "rawArrayList" cached array list for the exporter</remarks>
        public void fromVanguardLayout(System.Collections.ArrayList properties, int count)
        {
            // Field resets come first so a reused record keeps nothing from an earlier row. Owner,
            // legal and address fields stay blank until fromVanguardExtendedLayout fills them.
            rawArrayList = properties;

            this.agBase = this.ag_Val = 0;
            this.calcAcre = 0;
            this.camaId = 0;
            this.code1 = this.code2 = this.code3 = this.code4 = this.code5 = this.code6 = this.code7 = this.code8 = 0;
            this.comVal = this.comBase = 0;
            this.cons_CRP_Val = 0;
            // entitycode -1 stands only until it is overwritten from column 46 below.
            this.calcAcre = this.deedAcre = 0;
            this.deedBook = this.deedPage = "";
            this.entitycode = -1;
            this.legal3 = this.legal4 = this.legal1 = this.legal2 = "";
            this.ownerZip1 = this.ownerZip2 = this.ownerState = this.ownerCountry = this.ownerCity = this.ownerCareOf = this.ownerAddress1 = this.ownerAddress2 = this.owner1 = this.owner2 = "";
            this.range = this.section = this.township = "";
            this.resVal = this.resBase = 0;
            this.situsStreet = this.situsSuffix = this.situsAddr = this.situsDir = "";

            this.fmtParcelNumber = (string)properties[0];
            // The tax year comes from sqlCollector.currentYear(), not from the row.
            this.taxYear = sqlCollector.currentYear();
            try
            {
                // Only the three value conversions are guarded, and a failure is rethrown with
                // just the row count, without the original message.
                ag_Val = Convert.ToInt32((string)properties[52]);
                resVal = Convert.ToInt32((string)properties[55]);
                comVal = Convert.ToInt32((string)properties[58]);
                cons_CRP_Val = 0;
                // cons_CRP_Val was zeroed just above, so agVal() equals ag_Val here: 100 + 200 +
                // 300 gives totalVal 600.
                totalVal = agVal() + resVal + comVal;
            }
            catch (Exception)
            {
                throw new Exception("Error on fromVanguardLayout line " + count.ToString());
            }
            // A nonzero mapped key makes tracxEntityCode return it directly instead of deriving
            // one from code1 to code8, which are all 0 here.
            this.entitycode = VanguardIntegration.VanguardMapForeignKey((string)properties[46]);
            // This layout always carries zero TIF bases.
            this.resBase = agBase = comBase = 0;
        }

        public void fromVanguardExtendedLayout(System.Collections.ArrayList properties, int count)
        {
            // No reset is done: only owner, legal, section, township, range, situs and acreage
            // fields change. Valuations, entitycode and rawArrayList keep what fromVanguardLayout
            // set.
            this.owner1 = (string)properties[1];
            this.owner2 = (string)properties[2];
            this.ownerCareOf = (string)properties[16];
            this.ownerAddress1 = (string)properties[17];
            this.ownerAddress2 = (string)properties[18];
            this.ownerCity = (string)properties[19];
            this.ownerState = (string)properties[20];
            this.ownerZip1 = (string)properties[21];
            this.ownerCountry = (string)properties[22];

            this.legal1 = (string)properties[23];
            this.section = (string)properties[24];
            this.township = (string)properties[29];
            this.range = (string)properties[30];
            this.situsAddr = (string)properties[11];
            try
            {
                // Empty acreage cells become 0; a non-numeric cell throws an exception carrying
                // the row count.
                deedAcre = ((string)properties[27]).Length>0?Convert.ToDecimal((string)properties[27]):0;
                calcAcre = ((string)properties[28]).Length > 0 ? Convert.ToDecimal((string)properties[28]) : 0;
            }
            catch (Exception)
            {
                throw new Exception("failure parsing on line " + count.ToString());
            }
        }

        /// <summary>
        /// source and construct a CamaRecord as per the json layout for the Meltarel integration
        /// </summary>
        /// <param name="properties"></param>
        /// <param name="count"></param>
        public void fromMeltarelLayout(System.Collections.ArrayList properties, int count) 
        {
            // Any failure in this parse is rethrown as one exception carrying the row count and
            // the original message.
            try
            {
                string camaIdText = (string)properties[0];
                // Strips ".0" from the text, so "1234.0" becomes "1234" and can be parsed as an
                // integer.
                camaIdText = camaIdText.Replace(".0", "");
                camaId = Int32.Parse(camaIdText);
                taxYear = Int32.Parse((string)properties[1]);

                fmtParcelNumber = (string)properties[3];
                // cleanParcelNumber reads fmtParcelNumber, so the raw value has to be assigned
                // first; the result keeps only letters and digits.
                fmtParcelNumber = this.cleanParcelNumber();

                resVal = Int32.Parse((string)properties[4]);
                ag_Val = Int32.Parse((string)properties[5]);
                comVal = Int32.Parse((string)properties[6]);
                // totalVal is read from column 7 as given and is not recomputed from the three
                // values above.
                totalVal = Int32.Parse((string)properties[7]);

                owner1 = (string)properties[20];

                // Taxpayer "A", trust "12" and owner "B" give "A-12"; a taxpayer equal to the
                // owner gives "".
                ownerCareOf = concatDevnetTaxPayerTrustNo((string)properties[10], (string)properties[11], (string)properties[20]);

                ownerAddress1 = (string)properties[12];
                ownerAddress2 = (string)properties[13];
                ownerCity = ownerState = ownerZip1 = "";
                try
                {
                    // "City, ST 12345-6789" splits on the comma into "City" and " ST 12345-6789".
                    // Substring(1, 2) gives "ST", the rest trims to "12345-6789", and the hyphen
                    // split gives ownerZip1 "12345" and ownerZip2 "6789". Without a comma,
                    // indexing [1] throws and is swallowed, leaving ownerCity as the whole text
                    // and state and zip blank.
                    string zip = (string)properties[14];
                    string[] cityStateZip = zip.Split(',');
                    ownerCity = cityStateZip[0];
                    ownerState = (cityStateZip[1]).Substring(1, 2);
                    ownerZip1 = (cityStateZip[1]).Substring(3).Trim();
                    if (ownerZip1.Length > 10) ownerZip1 = ownerZip1.Substring(0, 10);
                    if (ownerZip1.Contains("-"))
                    {
                        ownerZip2 = (ownerZip1.Split('-'))[1];
                        ownerZip1 = (ownerZip1.Split('-'))[0];
                    }
                }
                catch (System.Exception) { };
                // This layout has no legal location or situs columns, so fixed placeholders are
                // stored instead.
                section = township = range = "--";
                situsAddr = situsDir = situsStreet = situsSuffix = "";
                // Column 2 goes through the same foreign key mapper as the Vanguard layout, so a
                // nonzero result is used directly by tracxEntityCode.
                this.entitycode = VanguardIntegration.VanguardMapForeignKey((string)properties[2]);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Line " + count.ToString() + ":  " + ex.Message);
            }
        }

        static string concatDevnetTaxPayerTrustNo(string taxPayer, string trustNo, string owner) 
        {
            // Returns an empty care-of when the taxpayer is the owner; otherwise it gives the
            // taxpayer with the trust number after a hyphen, and a null trustNo throws
            // NullReferenceException.
            if (taxPayer == owner) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(taxPayer);
            if (trustNo.Length > 0)
            {
                sb.Append("-");
                sb.Append(trustNo);
            }
            return sb.ToString();
        }
        
        #region bunch o properties...
        public string fmtParcelNumber { get; set; }
        public int camaId { get; set; }
        public int taxYear { get; set; }
        public string situsAddr { get; set; }
        public string situsDir { get; set; }
        public string situsStreet { get; set; }
        public string situsSuffix { get; set; }
        public string section { get; set; }
        public string township { get; set; }
        public string range { get; set; }
        public decimal deedAcre { get; set; }
        public decimal calcAcre { get; set; }
        public string owner1 { get; set; }
        public string owner2 { get; set; }
        public string ownerCareOf { get; set; }
        public string ownerAddress1 { get; set; }
        public string ownerAddress2 { get; set; }
        public string ownerCity { get; set; }
        public string ownerState { get; set; }
        public string ownerZip1 { get; set; }
        public string ownerZip2 { get; set; }
        public string ownerCountry { get; set; }
        public int resVal { get; set; }
        public int comVal { get; set; }
        public int totalVal { get; set; }
        public string deedBook { get; set; }
        public string deedPage { get; set; }
        public int tifId { get; set; }
        public int resBase { get; set; }
        public int agBase { get; set; }
        public int comBase { get; set; }
        public int recordChange { get; set; }

        // quick non-copy access for methods that convert from Cama to another Object
        public System.Collections.ArrayList asRawArrayList()
        {
            // Returns the same list object the parser received, so changes to it show up in the
            // record's cached row.
            return rawArrayList;
        }

        public string situsAddressString
        {
            // Each non-null part is followed by a space, so the result always ends in a space:
            // "12", "N", "Main", "St" gives "12 N Main St ", and four empty parts give four
            // spaces.
            get { return (this.situsAddr == null ? "" : this.situsAddr + " ") +
                         (this.situsDir == null ? "" : this.situsDir + " ") +
                         (this.situsStreet == null ? "" : this.situsStreet + " ") +
                         (this.situsSuffix == null ? "" : this.situsSuffix + " ");
                }
        }

        /// <summary>
        /// for validation: it needs to return -1 if it can't make a select.
        /// </summary>
        /// <returns></returns>
        public int tracxEntityCode()
        {
            // 1.7.2016: signal that Vanguard has already determined if we an assign an entity and it has been passed as a foreign key, fallback otherwise.
            if (this.entitycode != 0) return this.entitycode;  
            // With no preset code, the eight entity codes are converted by
            // CappsUtils.convertEVTANIXEntity.
            return capps.utils.CappsUtils.convertEVTANIXEntity(entityList());
        }

        [Obsolete("ni: 2014.10.21: parcel ID should include alpha")]
        public string stripParcelNumber()
        {
            // Keeps digits only and drops letters, unlike cleanParcelNumber below.
            return System.Text.RegularExpressions.Regex.Replace(fmtParcelNumber, @"[^0-9]", "");
        }

        public string cleanParcelNumber()
        {
            // Keeps letters and digits only: "12-34.A5" becomes "1234A5".
            return System.Text.RegularExpressions.Regex.Replace(fmtParcelNumber, @"[^0-9a-zA-Z]", "");
        }

        public void formatParcelNumber(string inputparcel, string parcelFormat)
        {
            string formattedParcel = "";
            string stripParcel = inputparcel;
            int strip_count = 0;

            // Each '#', '*' or 'a' in the format takes the next character of inputparcel, and any
            // other format character is copied as-is. Input "123456" with "##-##-##" gives
            // "12-34-56". Too few input characters throw IndexOutOfRangeException, and extra ones
            // are dropped.
            foreach (char cFmt in parcelFormat)
            {
                switch (cFmt)
                {
                    case '#':
                    case '*':
                    case 'a':
                        formattedParcel += stripParcel[strip_count++];
                        break;
                    default:
                        formattedParcel += cFmt;
                        break;
                }

            }
            this.fmtParcelNumber = formattedParcel;
        }

        public int agVal()
        {
            // Agricultural value includes the private cons_CRP_Val.
            return this.ag_Val + this.cons_CRP_Val;
        }

        public string fullLegalString()
        {
            // The four parts are joined without separators; a null part adds nothing.
            return this.legal1 + this.legal2 + this.legal3 + this.legal4;
        }

        public decimal amountDue()
        {
            // Throws when no entity code can be chosen. Otherwise it prices the sum of
            // residential, agricultural (with cons_CRP_Val) and commercial value.
            if (this.tracxEntityCode() == -1) throw new System.Exception();
            int allVals = resVal + agVal() + comVal;
            return sqlCollector.calculateAmtFromEntities(tracxEntityCode(), taxYear, allVals, false);
        }

        public decimal surtaxDue()
        {
            if (this.tracxEntityCode() == -1) throw new System.Exception();
            if (this.comVal == 0) return 0m;
            // The commercial value alone is priced twice, once with the last flag false and once
            // true, and the difference is returned; zero commercial value returns 0 without any
            // calls.
            decimal ppVals = sqlCollector.calculateAmtFromEntities(tracxEntityCode(), taxYear, comVal, false);
            decimal ppVals_ss =
                sqlCollector.calculateAmtFromEntities(tracxEntityCode(), taxYear, comVal,
                                                                                 true);
            return ppVals_ss - ppVals;
        }
        #endregion
        #region Protected Members
        public string legal1 { get; set; }
        public string legal2 { get; set; }
        public string legal3 { get; set; }
        public string legal4 { get; set; }
        public int ag_Val { get; set; }
        /// <summary>
        /// Private; it is set only from column 42 by the list constructor and zeroed by
        /// fromVanguardLayout.
        /// </summary>
        int cons_CRP_Val { get; set; }
        public int code1 { get; set; }
        public int code2 { get; set; }
        public int code3 { get; set; }
        public int code4 { get; set; }
        public int code5 { get; set; }
        public int code6 { get; set; }
        public int code7 { get; set; }
        public int code8 { get; set; }
        public int entitycode { get; set; }   // 1.7.2016 - may be presupplied by the Vanguard Parser

        public System.Collections.Generic.List<int> entityList()
        {
            // A new list is built on each call, always in order code1 to code8, so changing it
            // does not affect the record.
            System.Collections.Generic.List<int> entityList = new System.Collections.Generic.List<int>(new int[]{
                code1,
                code2,
                code3,
                code4,
                code5,
                code6,
                code7,
                code8
            });
            return entityList;
        }

        public string entityKey()
        {
            string key = "";

            // Codes 5, 0, 0, 0, 0, 0, 0, 0 give "5|0|0|0|0|0|0|0|", with a trailing pipe.
            key += this.code1.ToString() + "|";
            key += this.code2.ToString() + "|";
            key += this.code3.ToString() + "|";
            key += this.code4.ToString() + "|";
            key += this.code5.ToString() + "|";
            key += this.code6.ToString() + "|";
            key += this.code7.ToString() + "|";
            key += this.code8.ToString() + "|";


            return key;
        }

        public string tracxEntityKey()
        {
            string key = "";

            // Each code is looked up with its position 1 to 8, and every lookup, the last one
            // included, is followed by " ,".
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(1, this.code1) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(2, this.code2) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(3, this.code3) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(4, this.code4) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(5, this.code5) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(6, this.code6) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(7, this.code7) + " ,";
            key += capps.utils.CappsUtils.getSingleCappsTaxEntity(8, this.code8) + " ,";

            return key;
        }

        public string tracxEntityName()
        {
            string key = "";
            // Entity names are concatenated in position order with no separator.
            key += capps.utils.CappsUtils.getSingleCappsEntityName(1, this.code1);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(2, this.code2);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(3, this.code3);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(4, this.code4);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(5, this.code5);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(6, this.code6);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(7, this.code7);
            key += capps.utils.CappsUtils.getSingleCappsEntityName(8, this.code8);
            return key;
        }
        #endregion

        /// <summary>
        /// when set to TRUE, the International System will concatenate TIF Base Values -not- from what is in the column,
        /// but in the top 3 land positions as per A135. i.e. Cama A125 * %12 = agBase, Cama A128 * %19 = resBase, Cama A131 * %32 = comBase.
        /// If FALSE, the 56-58 are taken as the base values from the A135 row.
        /// </summary>
        public static bool TaxbookTIFBaseValuesFromLandValues =
            System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("TaxbookTIFBaseValuesFromLandValues")
                    ? Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["TaxbookTIFBaseValuesFromLandValues"])
                    : false;
    }

}
