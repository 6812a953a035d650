/*
 * Turns rows from several taxbook and court-order exports into typed records. Fennovio CSV rows
 * are mapped by CsvHelper class maps. The other formats arrive as ArrayLists of strings and are
 * read by fixed position in constructors or from* methods, which keep the raw list for later
 * retrieval. A court order combines an owner, its original districts and lists of properties, and
 * property entries pair into from/to/summary details that yield value changes and match strings. A
 * failure while processing an order surfaces as a serializable exception carrying the order, the
 * failing step and a procedure code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using Collector.DataContracts.Dtos;
using Collector.DataContracts;
using MelriRia.calculation.providers;
using MelriRia.capps.utils;
using MelriRia.AnnualTaxbookRoll;

using MelriRia.taxbook.Fennovio;


namespace MelriRia.capps.classes
{
  /// <summary>
  /// Maps Fennovio item rows by column position. Shifting a column in the export means changing these
  /// indexes.
  /// </summary>
  public class FennovioItemClassMap : ClassMap<CappsTaxbookProperty>
  {
    /// <summary>
    /// Lookup table that turns the two Fennovio code columns into a vehicle type id; the
    /// propertyType converter reads it for each row.
    /// </summary>
    private List<fennovioVehTypeMapDto> _itemMap;

    public FennovioItemClassMap(List<fennovioVehTypeMapDto> itemMap)
    {
      _itemMap = itemMap;
      Map(item => item.ownerId).Index(1);
      // The tax year column goes through the helper, so the mapped value is the expanded year
      // rather than the raw cell.
      Map(item => item.taxYear).Index(4).Convert(
          record => FennovioHelpers.expandFennovioYear(record.Row[4])
      );
      // Property type is derived from columns 8 and 9 together through vehType, not read from
      // column 8 alone.
      Map(item => item.propertyType).Index(8).Convert(r => vehType(r.Row));
      Map(item => item.stateId).Index(10);
      Map(item => item.value).Index(12);
      Map(item => item.VIN).Index(13);
      Map(item => item.desc).Index(14);
      Map(item => item.year).Index(7);
      Map(item => item.uniqueId).Index(6);
    }
    /// <summary>
    /// Concatenates columns 8 and 9 and finds the first map row whose combined code equals the
    /// result, e.g. "A" and "12" look up "A12". When no row matches, FindIndex returns -1 and
    /// indexing the list with it throws ArgumentOutOfRangeException, so every code pair in the file
    /// must appear in the map.
    /// </summary>
    private string vehType(IReaderRow row)
    {
      var term1 = row[8];
      var term2 = row[9];
      var lookup = term1 + term2.ToString();
      var rowIdx = _itemMap.FindIndex(i => i.Fennovio_code1_and_2 == lookup);
      return _itemMap[rowIdx].veh_type_id;
    }
  }

  /// <summary>
  /// Maps Fennovio owner rows by column position; ico and penaltyAmt have no Index and are built
  /// from several raw columns in their converters.
  /// </summary>
  public sealed class FennovioOwnerClassMap : ClassMap<CappsTaxbookOwner>
  {
    public FennovioOwnerClassMap()
    {
      Map(m => m.ownerId).Index(1);
      Map(m => m.taxYear).Index(4).Convert(
          record => {
            return FennovioHelpers.expandFennovioYear(record.Row[4]);
          }
      );
      Map(m => m.name).Index(7);
      // ico combines column 8 with column 29 through the helper, so each row needs at least 30
      // columns.
      Map(m => m.ico).Convert(record =>
      { return FennovioHelpers.mergeIcoAndDba(record.Row[8], record.Row[29]); }
      );
      Map(m => m.addr1).Index(9);
      Map(m => m.addr2).Index(10);
      Map(m => m.city).Index(11);
      Map(m => m.state).Index(12);
      Map(m => m.zip).Index(13);
      Map(m => m.valuation).Index(14);

      Map(m => m.group1).Index(16);
      Map(m => m.group2).Index(17);
      Map(m => m.group3).Index(18);
      Map(m => m.group4).Index(19);
      // The penalty amount reads the raw flag and valuation columns and the expanded year column by
      // index, not the mapped values. The column numbers here must stay in step with the mappings above.
      Map(m => m.penaltyFlag).Index(26);
      Map(m => m.penaltyAmt).Convert(importFile => calcPenaltyAmount(importFile.Row[26], importFile.Row[14], FennovioHelpers.expandFennovioYear(importFile.Row[4]).ToString()));
    }

    /// <summary>
    /// Returns the late fee for the row's valuation and expanded year when the flag parses to 1,
    /// and 0.00 otherwise. int.Parse throws on an empty or non-numeric flag; valuation and year are
    /// parsed only when the flag is 1.
    /// </summary>
    private decimal calcPenaltyAmount(string penaltyFlag, string valuation, string taxyear)
    {
      if (int.Parse(penaltyFlag) == 1)
      {
        return Convert.ToDecimal(moCalc2018.LateFeeForValuation(int.Parse(valuation), int.Parse(taxyear)));
      }
      return 0.00m;
    }
  }

  /// <summary>
  /// Groups one court order: its date, owner record, original district record and untyped lists of
  /// properties to add, delete and change.
  /// </summary>
  public class CappsCourtOrder
  {
    public CappsCourtOrder() { }

    public DateTime courtDate { get; set; }
    public CappsOwner owner { get; set; }
    public CappsOrigDists origDists { get; set; }
    public ArrayList listOfPropToAdd { get; set; }
    public ArrayList listOfPropToDelete { get; set; }
    public ArrayList listOfPropToChange { get; set; }
  }


  /// <summary>
  /// Flat record of one court order that could not be processed: owner and court ids, document
  /// number, procedure code, error text and stack, and account type.
  /// </summary>
  public class CappsCourtOrderFailure
  {

    public CappsCourtOrderFailure() { }

    public CappsCourtOrderFailure(int id, string filePath, int camaOwnerId, string camaOwnerName,
                                  int camaCourtId, string courtDocNum, int procCode, string errorMessage,
                                  string errorStack, ACCT_TYPES ctype)
    {
      this.id = id;
      this.filePath = filePath;
      this.camaOwnerId = camaOwnerId;
      this.camaOwnerName = camaOwnerName;
      this.camaCourtId = camaCourtId;
      this.courtDocNum = courtDocNum;
      this.procCode = procCode;
      this.errorMessage = errorMessage;
      this.errorStack = errorStack;
      this.time = new DateTime();  // datetime defaults to MinValue
      this.courttype = ctype;
    }

    public int id { get; set; }
    public string filePath { get; set; }
    public int camaOwnerId { get; set; }
    public string camaOwnerName { get; set; }
    public int camaCourtId { get; set; }
    public string courtDocNum { get; set; }
    public int procCode { get; set; }
    public string errorMessage { get; set; }
    public string errorStack { get; set; }
    public DateTime time { get; set; }
    public ACCT_TYPES courttype { get; set; }
  }

  public class CappsTaxbookOwner
  {
    public CappsTaxbookOwner() { }
    /// <summary>
    /// Reads a taxbook owner from a positional list of strings; column 21 is not read. penaltyFlag
    /// is true for any text except exactly "No Penalty", and the account flags need the exact texts
    /// "Business" and "Merchant". Numeric columns go through Convert.ToInt32 and ToDecimal, which
    /// throw on non-numeric text.
    /// </summary>
    public CappsTaxbookOwner(ArrayList properties)
    {
      rawArrayList = properties;
      recordType = (string)properties[0];
      taxYear = Convert.ToInt32((string)properties[1]);
      ownerId = Convert.ToInt32((string)properties[2]);
      name = (string)properties[3];
      ico = (string)properties[4];
      addr1 = (string)properties[5];
      addr2 = (string)properties[6];
      city = (string)properties[7];
      state = (string)properties[8];
      zip = (string)properties[9];
      valuation = Convert.ToInt32((string)properties[10]);
      if ((string)properties[11] == "No Penalty") { penaltyFlag = false; } else { penaltyFlag = true; }
      penaltyAmt = Convert.ToDecimal((string)properties[12]);
      group1 = (string)properties[13];
      group2 = (string)properties[14];
      group3 = (string)properties[15];
      group4 = (string)properties[16];
      group5 = (string)properties[17];
      group6 = (string)properties[18];
      group7 = (string)properties[19];
      group8 = (string)properties[20];
      commercialAcct = ((string)properties[22] == "Business");
      merchantAcct = ((string)properties[23] == "Merchant");
    }
    /// <summary>
    /// Township filter read once from app settings; when the key is absent it is empty and
    /// fromVanguardG filters nothing.
    /// </summary>
    public static string VanguardTownship = ConfigurationManager.AppSettings.AllKeys.Contains("Vanguard_township") ? ConfigurationManager.AppSettings["Vanguard_township"] : "";

    /// <summary>
    /// Fills identity and address fields from a Vanguard owner record, taking the tax year from the
    /// current year rather than the record. addr1 joins columns 3 and 4 with a space and trims the
    /// result, so an empty column 4 leaves no trailing space. Penalty, valuation, entity code and
    /// account flags are not set here; fromVanguardG sets them on the same object.
    /// </summary>
    public void fromVanguard(ArrayList propA)
    {
      rawArrayList = propA;
      taxYear = sqlCollector.currentYear();
      recordType = "Owner";
      ownerId = Convert.ToInt32((string)propA[0]);
      name = (string)propA[2];
      addr1 = ((string)propA[3] + " " + (string)propA[4]).Trim();
      addr2 = "";
      ico = (string)propA[10];
      city = (string)propA[5];
      state = (string)propA[6];
      zip = (string)propA[8];
    }

    /// <summary>
    /// Adds penalty, valuation, entity and account fields from a second Vanguard record; it does
    /// not replace the raw list kept by fromVanguard. Any penalty flag other than "0" counts as a
    /// penalty. merchantAcct is false when the record has fewer than 30 columns, since column 29 is
    /// then absent.
    /// </summary>
    public void fromVanguardG(ArrayList propG)
    {
      if ((string)propG[4] == "0") { penaltyFlag = false; } else { penaltyFlag = true; }
      penaltyAmt = Convert.ToDecimal((string)propG[5]);
      valuation = Convert.ToInt32((string)propG[6]);
      entityCode = VanguardIntegration.VanguardMapForeignKey((string)propG[7]);
      if (VanguardTownship.Length > 0)
      {
        // when a township is configured, records from other townships get no entity code
        if ((string)propG[28] != VanguardTownship)
        {
          entityCode = -1;
        }
      }
      commercialAcct = ((string)propG[26] == "COMMERCIAL");
      merchantAcct = (propG.Count < 30) ? false : ((string)propG[29] == "Y");
    }

    /// <summary>
    /// Reads an owner from a Meltarel record. The city, state and zip taken from columns 7 to 9 are
    /// cleared a few lines later and rebuilt from the single "City, ST zip" text in column 14.
    /// </summary>
    public void fromMeltarel(ArrayList properties)
    {
      rawArrayList = properties;
      recordType = "Owner";
      ownerId = int.Parse((string)properties[0]);
      taxYear = int.Parse((string)properties[1]);
      name = (string)properties[10];
      ico = (string)properties[11];
      addr1 = (string)properties[12];
      addr2 = (string)properties[13];
      city = (string)properties[7];
      state = (string)properties[8];
      zip = (string)properties[9];
      valuation = Convert.ToInt32((string)properties[8]);
      penaltyFlag = false;
      string s;
      state = zip = city = s = "";
      s = (string)properties[14];         // City, ST zip
      try
      {
        // Splits on the comma and slices the remainder by position: "Springfield, IL 62701" gives
        // city "Springfield", remainder " IL 62701", state "IL" and zip "62701". A missing comma
        // or a too-short remainder throws, and the exception is rethrown to the caller.
        string[] arr = s.Split(',');
        city = arr[0];
        state = arr[1].Substring(1, 2);
        zip = arr[1].Substring(3).Trim();
        // Zip is capped at 10 characters, the length of a ZIP+4 such as "62701-1234".
        if (zip.Length > 10) zip = zip.Substring(0, 10);
      }
      catch (Exception e)
      {
        throw e;
      }
      entityCode = VanguardIntegration.VanguardMapForeignKey((string)properties[2]);
    }
    public string recordType { get; set; }
    public int taxYear { get; set; }
    public int ownerId { get; set; }
    public string name { get; set; }
    public string ico { get; set; }
    public string addr1 { get; set; }
    public string addr2 { get; set; }
    public string city { get; set; }
    public string state { get; set; }
    public string zip { get; set; }
    public int valuation { get; set; }
    public bool penaltyFlag { get; set; }
    public decimal penaltyAmt { get; set; }
    public string group1 { get; set; }
    public string group2 { get; set; }
    public string group3 { get; set; }
    public string group4 { get; set; }
    public string group5 { get; set; }
    public string group6 { get; set; }
    public string group7 { get; set; }
    public string group8 { get; set; }
    public bool commercialAcct { get; set; }
    public bool merchantAcct { get; set; }
    public bool commercialAddr { get; set; }
    public int entityCode { get; set; }

    /// <summary>
    /// Returns the list the record was built from; it is null after the parameterless constructor
    /// or after fromVanguardG alone.
    /// </summary>
    public ArrayList asRawArrayList() { return rawArrayList; }
    private ArrayList rawArrayList;
  }

  public class CappsTaxbookProperty
  {
    public CappsTaxbookProperty() { }

    /// <summary>
    /// Reads a summary property row, and a null list leaves every field at its default. An empty or
    /// null value column gives 0. When the VIN column holds a single character and an eleventh
    /// column exists, that column is used as the VIN instead.
    /// </summary>
    public CappsTaxbookProperty(ArrayList properties)
    {
      if (properties != null)
      {
        rawArrayList = properties;
        recordType = (string)properties[0];
        taxYear = Convert.ToInt32((string)properties[1]);
        ownerId = Convert.ToInt32((string)properties[2]);
        propertyType = (string)properties[3];
        uniqueId = Convert.ToInt32((string)properties[4]);
        stateId = (string)properties[5];
        year = (string)properties[6];
        desc = (string)properties[7];
        if (((string)properties[8])?.Length > 0)
        {
          value = Convert.ToInt32((string)properties[8]);
        }
        else
        {
          value = 0;
        }
        VIN = (string)properties[9];
        if (VIN.Length == 1)
        {
          if (properties.Count > 10) VIN = (string)properties[10];
        }
      }
    }

    /// <summary>
    /// Builds a property from a Vanguard record: the tax year is the current year, the property
    /// type is the mapped foreign key as text, and GetYearValue chooses the model year.
    /// </summary>
    public void fromVanguard(ArrayList properties)
    {
      if (properties != null)
      {
        rawArrayList = properties;
        recordType = "Summary";
        taxYear = sqlCollector.currentYear();
        ownerId = Convert.ToInt32((string)properties[0]);
        propertyType = VanguardIntegration.VanguardMapForeignKey((string)properties[4]).ToString();
        uniqueId = Convert.ToInt32((string)properties[1]);
        stateId = (string)properties[9];
        VIN = (string)properties[10];
        year = GetYearValue(properties);
        desc = (string)properties[8];
        value = Convert.ToInt32((string)properties[15]);
      }
    }

    /// <summary>
    /// Picks the model year column by the flag in column 3: "Y" selects column 6, anything else
    /// selects column 7.
    /// </summary>
    string GetYearValue(ArrayList record)
    {
      string y = "";

      if (record[3].ToString() == "Y")
      {
        y = record[6].ToString();
      }
      else
      {
        y = record[7].ToString();
      }

      return y;
    }

    /// <summary>
    /// Builds a property from a Meltarel record with more than four columns; a shorter or null list
    /// leaves the object untouched. The type is always the fixed tracx id, uniqueId is -1, and VIN
    /// is read only when a sixth column exists.
    /// </summary>
    public void fromMeltarel(ArrayList properties)
    {
      if (properties != null && properties.Count > 4)
      {
        rawArrayList = properties;
        recordType = "Summary";
        taxYear = sqlCollector.currentYear();
        ownerId = Convert.ToInt32((string)properties[0]);
        propertyType = AnnualTaxbook.tracxOthId.ToString();
        uniqueId = -1;   // not provided in meltarel export.
        stateId = "";
        VIN = "";
        if (properties.Count > 5) VIN = (string)properties[5];
        year = taxYear.ToString(); ;
        desc = (string)properties[2];
        // A leading four-digit run is split off as the model year: "2015 Ford F150" gives year
        // "2015" and desc "Ford F150". Without it, year stays the current tax year. The match
        // guarantees at least four characters, so the substrings cannot fail on length.
        if (System.Text.RegularExpressions.Regex.IsMatch(desc, "^[0-9]{4}"))
        {
          try
          {
            year = desc.Substring(0, 4);
            desc = desc.Substring(4).Trim();
          }
          catch (Exception e)
          {
            throw e;
          }
        }
        value = Convert.ToInt32((string)properties[4]);
      }
    }

    public string recordType { get; set; }
    public int taxYear { get; set; }
    public int ownerId { get; set; }
    public string propertyType { get; set; }
    public int uniqueId { get; set; }
    public string stateId { get; set; }
    public string VIN { get; set; }
    public string year { get; set; }
    public string desc { get; set; }
    public int value { get; set; }

    public ArrayList asRawArrayList() { return rawArrayList; }
    private ArrayList rawArrayList;
  }

  /// <summary>
  /// Signals a court order that failed at a named step with a procedure code; the order, step and
  /// code are carried through serialization.
  /// </summary>
  [Serializable()]
  public class CourtFailException : System.Exception
  {
    public CourtFailException(CappsCourtOrder courtOrder, string methodPart, int procCode)
    {
      _courtOrder = courtOrder;
      _methodPart = methodPart;
      _procCode = procCode;
    }

    public CourtFailException(CappsCourtOrder courtOrder, string methodPart, int procCode, string message)
      : base(message)
    {
      _courtOrder = courtOrder;
      _methodPart = methodPart;
      _procCode = procCode;
    }

    public CourtFailException(CappsCourtOrder courtOrder, string methodPart, int procCode,
                              string message, System.Exception innerException)
      : base(message, innerException)
    {
      _courtOrder = courtOrder;
      _methodPart = methodPart;
      _procCode = procCode;
    }

    /// <summary>
    /// Restores the three fields under the same keys that GetObjectData writes; renaming a key on
    /// one side breaks the round trip.
    /// </summary>
    protected CourtFailException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      if (info != null)
      {
        _courtOrder = (CappsCourtOrder)info.GetValue("courtOrder", typeof(CappsCourtOrder));
        _methodPart = info.GetString("methodPart");
        _procCode = info.GetInt32("procCode");
      }
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      if (info != null)
      {
        info.AddValue("courtOrder", _courtOrder, typeof(CappsCourtOrder));
        info.AddValue("methodPart", _methodPart);
        info.AddValue("procCode", _procCode);
      }
    }

    private CappsCourtOrder _courtOrder;
    private int _procCode;
    private string _methodPart = "";

    public CappsCourtOrder cappsCourtOrder { get { return _courtOrder; } }
    public string methodPart { get { return _methodPart; } }
    public int procCode { get { return _procCode; } }
    /// <summary>
    /// The message and stack trace of this exception, followed by those of each inner exception in
    /// turn, with each level introduced by an "InnerException:" line.
    /// </summary>
    public string comprehensiveStackTrace
    {
      get
      {
        var sb = new StringBuilder();
        buildExceptionMessage(this, sb);
        return sb.ToString();
      }
    }
    /// <summary>
    /// Appends one exception's message and stack, then recurses into its inner exception until none
    /// is left, returning the same builder it was given.
    /// </summary>
    private static StringBuilder buildExceptionMessage(Exception ex, StringBuilder sb)
    {
      sb.AppendLine("Message: " + ex.Message);
      sb.AppendLine("StackTrace: " + ex.StackTrace);
      if (ex.InnerException != null)
      {
        sb.AppendLine("InnerException: ");
        buildExceptionMessage(ex.InnerException, sb);
      }
      return sb;
    }

  }

  /// <summary>
  /// Original district record: a record type and eight group codes held as strings.
  /// </summary>
  public class CappsOrigDists
  {
    public CappsOrigDists(ArrayList properties)
    {
      if (properties != null)
      {
        rawArrayList = properties;
        recordType = (string)properties[0];
        group1 = (string)properties[1];
        group2 = (string)properties[2];
        group3 = (string)properties[3];
        group4 = (string)properties[4];
        group5 = (string)properties[5];
        group6 = (string)properties[6];
        group7 = (string)properties[7];
        group8 = (string)properties[8];
      }

    }

    public CappsOrigDists() { }
    public string recordType { get; set; }
    public string group1 { get; set; }
    public string group2 { get; set; }
    public string group3 { get; set; }
    public string group4 { get; set; }
    public string group5 { get; set; }
    public string group6 { get; set; }
    public string group7 { get; set; }
    public string group8 { get; set; }

    /// <summary>
    /// Converts all eight groups to integers on every read and passes them in order to the entity
    /// conversion. A null group becomes 0, and non-numeric text throws FormatException.
    /// </summary>
    public int tracxEntityCodeForCappsDistricts
    {
      get
      {
        return CappsUtils.convertCappsEntity(new List<int>(){ Convert.ToInt32(group1),  Convert.ToInt32(group2),
                                                              Convert.ToInt32(group3),  Convert.ToInt32(group4),
                                                              Convert.ToInt32(group5),  Convert.ToInt32(group6),
                                                              Convert.ToInt32(group7),  Convert.ToInt32(group8)});
      }
    }
    /// <summary>
    /// -1 means no override has been set.
    /// </summary>
    public int tracxEntityCodeOverride { get; set; } = -1;

    public ArrayList asRawArrayList { get { return rawArrayList; } }
    private ArrayList rawArrayList;
  }

  public class CappsOwner
  {
    public CappsOwner() { }

    /// <summary>
    /// Reads a court-order owner row. orderNumber is "Capps|Doc#" plus the document number in
    /// column 5, or "Capps|Id#" plus the court order id when that column is empty, e.g. id 42 with
    /// no document gives "Capps|Id#42". The new-owner and district-change flags are true only for
    /// exactly "1", and penaltyFlag only for exactly "Penalty".
    /// </summary>
    public CappsOwner(ArrayList properties)
    {
      rawArrayList = properties;
      recordType = (string)properties[0];
      taxYear = Convert.ToInt32((string)properties[1]);
      ownerId = Convert.ToInt32((string)properties[2]);
      courtOrderId = Convert.ToInt32((string)properties[3]);
      orderType = (string)properties[4];
      if ((string)properties[5] == "")
      {
        orderNumber = "Capps|Id#" + (string)properties[3];
      }
      else
      {
        orderNumber = "Capps|Doc#" + (string)properties[5];
      }
      if ((string)properties[6] == "1") { isNewOwner = true; } else { isNewOwner = false; }
      if ((string)properties[7] == "1") { isDistrictChange = true; } else { isDistrictChange = false; }
      name = (string)properties[8];
      addr1 = (string)properties[9];
      addr2 = (string)properties[10];
      city = (string)properties[11];
      state = (string)properties[12];
      zip = (string)properties[13];
      priorAssd = Convert.ToInt32((string)properties[14]);
      newAssd = Convert.ToInt32((string)properties[15]);
      if ((string)properties[16] == "Penalty") { penaltyFlag = true; } else { penaltyFlag = false; }
      penaltyAmt = 0;  //this is provided in the owner record, but we force a fresh penalty value.
      group1 = (string)properties[18];
      group2 = (string)properties[19];
      group3 = (string)properties[20];
      group4 = (string)properties[21];
      group5 = (string)properties[22];
      group6 = (string)properties[23];
      group7 = (string)properties[24];
      group8 = (string)properties[25];
      notes = (string)properties[26];
    }

    public string recordType { get; set; }
    public int taxYear { get; set; }
    public int ownerId { get; set; }
    public int courtOrderId { get; set; }
    public string orderType { get; set; }
    public string orderNumber { get; set; }
    public bool isNewOwner { get; set; }
    public bool isDistrictChange { get; set; }
    public string name { get; set; }
    public string addr1 { get; set; }
    public string addr2 { get; set; }
    public string city { get; set; }
    public string state { get; set; }
    public string zip { get; set; }
    public int priorAssd { get; set; }
    public int newAssd { get; set; }
    public bool penaltyFlag { get; set; }
    public decimal penaltyAmt { get; set; }
    public string group1 { get; set; }
    public string group2 { get; set; }
    public string group3 { get; set; }
    public string group4 { get; set; }
    public string group5 { get; set; }
    public string group6 { get; set; }
    public string group7 { get; set; }
    public string group8 { get; set; }
    public string notes { get; set; }

    public ArrayList asRawArrayList() { return rawArrayList; }
    private ArrayList rawArrayList;
  }

  /// <summary>
  /// Pairs the before, after and summary entries of one changed property; the summary supplies id
  /// and type, and the from entry supplies the match strings.
  /// </summary>
  public class CappsPropDetails
  {
    private CappsPropEntry _fromEntry;
    private CappsPropEntry _toEntry;
    private CappsPropEntry _summaryEntry;

    public CappsPropDetails() { }

    public CappsPropDetails(CappsPropEntry fromEntry, CappsPropEntry toEntry, CappsPropEntry summaryEntry)
    {
      _fromEntry = fromEntry;
      _toEntry = toEntry;
      _summaryEntry = summaryEntry;
    }

    public CappsPropEntry fromEntry() { return _fromEntry; }
    public CappsPropEntry toEntry() { return _toEntry; }
    public CappsPropEntry summaryEntry() { return _summaryEntry; }

    public int cappsPropId() { return summaryEntry().uniqueId; }
    public string cappsPropType() { return summaryEntry().propertyType; }
    /// <summary>
    /// After minus before, so going from 5000 to 3000 gives -2000. Each entry's value getter is
    /// used, so an entry with record type Delete contributes a negated magnitude.
    /// </summary>
    public int valueChange() { return (toEntry().value - fromEntry().value); }

    /// <summary>
    /// Both match strings use the from entry's year, converted to an int and conditioned, and its
    /// description; a non-numeric year throws.
    /// </summary>
    public string propMatchString { get { return CappsUtils.buildTracxPropMatchString(Convert.ToString(CappsUtils.conditionCappsYearValue(Convert.ToInt32(fromEntry().year))), fromEntry().desc); } }
    public string propExtendedMatchString { get { return CappsUtils.buildTracxExtendedPropMatchString(Convert.ToString(CappsUtils.conditionCappsYearValue(Convert.ToInt32(fromEntry().year))), fromEntry().desc, fromEntry().tracxVehTypeId, fromEntry().value); } }
  }

  /// <summary>
  /// One property line of a court order: record type, type code, id, state id, year, description
  /// and value.
  /// </summary>
  public class CappsPropEntry
  {
    public CappsPropEntry() { }

    public CappsPropEntry(ArrayList properties)
    {
      if (properties != null)
      {
        rawArrayList = properties;
        recordType = (string)properties[0];
        propertyType = (string)properties[1];
        uniqueId = Convert.ToInt32((string)properties[2]);
        stateId = (string)properties[3];
        year = (string)properties[4];
        desc = (string)properties[5];
        _value = Convert.ToInt32((string)properties[6]);
      }
    }

    public string recordType { get; set; }
    public string propertyType { get; set; }
    public int uniqueId { get; set; }
    public string stateId { get; set; }
    public string year { get; set; }
    public string desc { get; set; }
    /// <summary>
    /// A Delete record never reads as positive, so a stored 1200 and a stored -1200 both read as
    /// -1200; other record types return the stored value unchanged. The setter stores the value as
    /// given.
    /// </summary>
    public int value
    {
      get
      {
        if (recordType == "Delete")
        {
          return (-1 * Math.Abs(_value));
        }
        else
        {
          return _value;
        }
      }
      set
      {
        _value = value;
      }
    }
    /// <summary>
    /// Recomputed from the property type on every read.
    /// </summary>
    public int tracxVehTypeId { get { return CappsUtils.typeIdForCappsPropType(propertyType); } }
    /// <summary>
    /// Mobile homes, identified by the mobHomeTypeId app setting, match on "typeId_value" built
    /// from the stored value rather than the Delete-negated one, e.g. type 7 with value 1200 gives
    /// "7_1200". Other types match on year and description.
    /// </summary>
    public string propMatchString
    { get
      {
        if (tracxVehTypeId == Convert.ToInt32(ConfigurationManager.AppSettings["mobHomeTypeId"]))
        {
          return tracxVehTypeId.ToString() + "_" + _value.ToString();
        }
        else
        {
          return CappsUtils.buildTracxPropMatchString(year, desc);
        }
      } }
    /// <summary>
    /// Uses the same mobile home rule as propMatchString; other types also pass the type id and the
    /// getter value, which is negated for Delete records.
    /// </summary>
    public string propExtendedMatchString
    { 
      get
    {
        if (tracxVehTypeId == Convert.ToInt32(ConfigurationManager.AppSettings["mobHomeTypeId"]))
        {
          return tracxVehTypeId.ToString() + "_" + _value.ToString();
        }
        else
        {
          return CappsUtils.buildTracxExtendedPropMatchString(year, desc, tracxVehTypeId, value);
        }
      }
      
      }

    public ArrayList asRawArrayList() { return rawArrayList; }
    private ArrayList rawArrayList;
    private int _value;
  }
}
