/*
 * Keeps a fixed set of named system settings as public value properties and moves them to and from
 * a settings store. A settings DAO taken from a persistence factory, given either to the
 * constructor or to SetStorageFactory, must be in place before SaveSettings or LoadCurrentSettings
 * runs. SaveSettings turns each value that is set into a DTO carrying its name, note and text
 * value, and saves it. LoadCurrentSettings reads every stored row in one call, matches rows by
 * name, and fills both the value property and the matching Setting property. Values are stored as
 * text, and only the tax year and commission fee are converted.
 */
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using Collector.DataContracts.Daos;
using System;
using System.Linq;

namespace Collector.Core
{
    /// <summary>
    /// Each setting follows one pattern: a public Val property holds the value, a Setting property
    /// holds the DTO last built or found, and a private name and note pair identifies and describes
    /// the stored row. Adding a setting takes those four members plus a block in both SaveSettings
    /// and LoadCurrentSettings, all keyed by the same name string.
    /// </summary>
    public class SettingsManager
    {
        /// <summary>
        /// Assigned only in SetStorageFactory, so after the parameterless constructor it stays null
        /// until that call, and SaveSettings or LoadCurrentSettings would throw a
        /// NullReferenceException.
        /// </summary>
        ISystemSettingsDao _settingsDao;
        int TaxYear;
        /// <summary>
        /// SaveSettings writes this only when it is above zero, so the default 0 or a negative year
        /// is never stored. LoadCurrentSettings fills it through Convert.ToInt32.
        /// </summary>
        public int TaxYearVal { get; set; }
        /// <summary>
        /// Every SettingName string is compared with == in LoadCurrentSettings, an exact,
        /// case-sensitive match, so it must equal the name already in the store or the row will not
        /// be found.
        /// </summary>
        string TaxYearSettingName = "curYear";
        string TaxYearSettingnote = "The current tax year";
        /// <summary>
        /// Replaced with a new DTO on each save of a positive year, and on load set to the found
        /// row, or to null when no row has this name.
        /// </summary>
        public SystemSettingsDto SettingTaxYear { get; private set; }

        /// <summary>
        /// Saved only when above zero, written with decimal.ToString and read back with
        /// Convert.ToDecimal. Both use the current culture, so the text round-trips only when the
        /// saving and loading cultures format decimals the same way.
        /// </summary>
        public decimal commFeeVal { get; set; }
        public SystemSettingsDto SettingCommFee { get; private set; }
        string CommFeeSettingName = "commFee";
        string CommFeeSettingNote = "Commission Fee";

        public string AssessorPhoneNumberVal { get; set; }
        public SystemSettingsDto SettingAssessorPhoneNumber { get; set; }
        string AssessorPhoneNumberSettingName = "assessorPhoneNumber";
        string AssessorPhoneNumberSettingNote = "County Assessor's Phone Number";

        public string CollectorAddress1Val { get; set; }
        public SystemSettingsDto SettingCollectorAddress1 { get; set; }
        string CollectorAddress1SettingName = "collectorAddress1";
        string CollectorAddress1SettingNote = " County collector's address, line 1";

        public string CollectorAddress2Val { get; set; }
        public SystemSettingsDto SettingCollectorAddress2 { get; set; }
        string CollectorAddress2SettingName = "collectorAddress2";
        string CollectorAddress2SettingNote = "County collector's address, line 2";

        public string CollectorNameVal { get; set; }
        public SystemSettingsDto SettingCollectorName { get; set; }
        string CollectorNameSettingName = "collectorName";
        string CollectorNameSettingNote = "County collector's name";

        public string CollectorPhoneNumberVal { get; set; }
        public SystemSettingsDto SettingCollectorPhoneNumber { get; set; }
        string CollectorPhoneNumberSettingName = "collectorPhoneNumber";
        string CollectorPhoneNumberSettingNote = "County collector's phone number";

        public string CountyNameVal { get; set; }
        public SystemSettingsDto SettingCountyName { get; set; }
        string CountyNameSettingName = "countyName";
        string CountyNameSettingNote = "County's name";

        public string CountyStateVal { get; set; }
        public SystemSettingsDto SettingCountyState { get; set; }
        string CountyStateSettingName = "countyState";
        string CountyStateSettingNote = "County's state";

        public string PrintServerPathVal { get; set; }
        public SystemSettingsDto SettingPrintServerPath { get; set; }
        string PrintServerPathSettingName = "printServerPath";
        string PrintServerPathSettingNote = "URL to the webservice hosting the reporting engine";

        public string CollectorPrinterVal { get; set; }
        public SystemSettingsDto SettingCollectorPrinter { get; set; }
        string CollectorPrinterSettingName = "collrPrinterName";
        string CollectorPrinterSettingNote = "The name of the collector printer";

        public string ClerkPrinterVal { get; set; }
        public SystemSettingsDto SettingClerkPrinter { get; set; }
        string ClerkPrinterSettingName = "clrkPrinterName";
        string ClerkPrinterSettingNote = "The name of the Clerk printer";

        public string AssessorPrinterVal { get; set; }
        public SystemSettingsDto SettingAssessorPrinter { get; set; }
        string AssessorPrinterSettingName = "assrPrinterName";
        string AssessorPrinterSettingNote = "The name of the Assessor printer";

        public string AssessorPhoneNumberPersonalVal { get; set; }
        public SystemSettingsDto SettingAssessorPhoneNumberPersonal { get; set; }
        string AssessorPhoneNumberPersonalSettingName = "assessorPhoneNumberPersonal";
        string AssessorPhoneNumberPersonalSettingNote = "Phone number for Personal Property inquiry";

        public string AssessorPhoneNumberOwnershipVal { get; set; }
        public SystemSettingsDto SettingAssessorPhoneNumberOwnership { get; set; }
        string AssessorPhoneNumberOwnershipSettingName = "assessorPhoneNumberOwnership";
        string AssessorPhoneNumberOwnershipSettingNote = "Phone number for Real Property inquiry";

        public string JurisdictionCodeVal { get; set; }
        public SystemSettingsDto SettingJurisdictionCode { get; set; }
        string JurisdictionCodeSettingName = "jurisdictionCode";
        string JurisdictionCodeSettingNote = "County jurisdiction code";

        public string CountyPaymentWebsiteVal { get; set; }
        public SystemSettingsDto SettingCountyPaymentWebsite { get; set; }
        string CountyPaymentWebsiteSettingName = "countyPaymentWebsite";
        string CountyPaymentWebsiteSettingNote = "Url for online payments";

        /// <summary>
        /// Kept as free text with no parsing, so whatever string is saved comes back unchanged on
        /// load.
        /// </summary>
        public string AcceptsCreditCardsVal { get; set; }
        public SystemSettingsDto SettingAcceptsCreditCards { get; set; }
        string AcceptsCreditCardsSettingName = "acceptsCreditCards";
        /// <summary>
        /// The two slashes sit inside a string literal, not a comment, so they are saved as part of
        /// the note text.
        /// </summary>
        string AcceptsCreditCardsSettingNote = "Enables // Disables the credit card payment info on tax statements";


        /// <summary>
        /// A string, unlike commFeeVal, so any non-null text is saved, including an empty string or
        /// "0"; no numeric check is applied.
        /// </summary>
        public string CreditCardFeeVal { get; set; }
        public SystemSettingsDto SettingCreditCardFee { get; set; }
        string CreditCardFeeSettingName = "creditCardFee";
        string CreditCardFeeSettingNote = "Additional charge for accepting credit card payments";

        public string OfficeHoursVal { get; set; }
        public SystemSettingsDto SettingOfficeHours { get; set; }
        string OfficeHoursSettingName = "officeHours";
        string OfficeHoursSettingNote = "Office hours, used on tax bills and other correspondence";

        public string tracxVersionVal { get; set; }
        public SystemSettingsDto SettingtracxVersion { get; set; }
        string tracxVersionSettingName = "tracxVersion";
        /// <summary>
        /// This setting and copsVersion share the same note text; only their names tell the two
        /// rows apart.
        /// </summary>
        string tracxVersionSettingNote = "Update when AIR file changes";

        public string CopsVersionVal { get; set; }
        public SystemSettingsDto SettingCopsVersion { get; set; }
        string CopsVersionSettingName = "copsVersion";
        string CopsVersionSettingNote = "Update when AIR file changes";
    
    /// <summary>
    /// Resolves the settings DAO at once, so the instance is ready for saving and loading.
    /// </summary>
    public SettingsManager(IPersistenceFactory StorageFactory)
        {
            SetStorageFactory(StorageFactory);
        }
    /// <summary>
    /// Leaves the DAO unset; SetStorageFactory must be called before any save or load.
    /// </summary>
    public SettingsManager()
        {
        }

        /// <summary>
        /// Calling this again replaces the DAO, so later saves and loads go to the store of the
        /// newest factory.
        /// </summary>
        public void SetStorageFactory(IPersistenceFactory StorageFactory)
        {
            _settingsDao = StorageFactory.GetSystemSettingsDao();
        }
        /// <summary>
        /// Issues one separate Save call for each set value, in the order of the blocks below.
        /// String settings are skipped only when null, so an empty string is saved; for example,
        /// CountyNameVal = "" writes a row whose val is "". No call is made for skipped values. If
        /// a Save throws, the rows before it have already been sent and the ones after it are not
        /// attempted.
        /// </summary>
        public void SaveSettings()
        {
            // For example, a TaxYearVal of 0 skips this block, and no tax-year row is sent.
            if (TaxYearVal > 0)
            {
                    // A fresh DTO is built for every save, so SettingTaxYear reflects the latest
                    // value written, not the row read at load.
                    SettingTaxYear = new SystemSettingsDto() {
                        val = TaxYearVal.ToString(),
                        name = TaxYearSettingName,
                        note = TaxYearSettingnote
                    };
                _settingsDao.Save(SettingTaxYear);
            }
            // Like the tax year, a fee of 0 or less is skipped rather than saved.
            if(commFeeVal > 0)
            {
                SettingCommFee = new SystemSettingsDto()
                {
                    val = commFeeVal.ToString(),
                    name = CommFeeSettingName,
                    note = CommFeeSettingNote
                };
                _settingsDao.Save(SettingCommFee);
            }
            // From here on, each string setting is tested only for null, with no check for empty
            // or blank text.
            if(AssessorPhoneNumberVal != null)
            {
                SettingAssessorPhoneNumber = new SystemSettingsDto()
                {
                    val = AssessorPhoneNumberVal,
                    name = AssessorPhoneNumberSettingName,
                    note = AssessorPhoneNumberSettingNote
                };
                _settingsDao.Save(SettingAssessorPhoneNumber);
            }

            if (CollectorAddress1Val != null)
            {
                SettingCollectorAddress1 = new SystemSettingsDto()
                {
                    val = CollectorAddress1Val,
                    name = CollectorAddress1SettingName,
                    note = CollectorAddress1SettingNote
                };
                _settingsDao.Save(SettingCollectorAddress1);
            }
            if (CollectorAddress2Val != null)
            {
                SettingCollectorAddress2 = new SystemSettingsDto()
                {
                    val = CollectorAddress2Val,
                    name = CollectorAddress2SettingName,
                    note = CollectorAddress2SettingNote
                };
                _settingsDao.Save(SettingCollectorAddress2);
            }
            if (CollectorNameVal != null)
            {
                SettingCollectorName = new SystemSettingsDto()
                {
                    val = CollectorNameVal,
                    name = CollectorNameSettingName,
                    note = CollectorNameSettingNote
                };
                _settingsDao.Save(SettingCollectorName);
            }
            if (CollectorPhoneNumberVal != null)
            {
                SettingCollectorPhoneNumber = new SystemSettingsDto()
                {
                    val = CollectorPhoneNumberVal,
                    name = CollectorPhoneNumberSettingName,
                    note = CollectorPhoneNumberSettingNote
                };
                _settingsDao.Save(SettingCollectorPhoneNumber);
            }

            if (CountyNameVal != null)
            {
                SettingCountyName = new SystemSettingsDto()
                {
                    val = CountyNameVal,
                    name = CountyNameSettingName,
                    note = CountyNameSettingNote
                };
                _settingsDao.Save(SettingCountyName);
            }
            if (CountyStateVal != null)
            {
                SettingCountyState = new SystemSettingsDto()
                {
                    val = CountyStateVal,
                    name = CountyStateSettingName,
                    note = CountyStateSettingNote
                };
                _settingsDao.Save(SettingCountyState);
            }
            if (PrintServerPathVal != null)
            {
                SettingPrintServerPath = new SystemSettingsDto()
                {
                    val = PrintServerPathVal,
                    name = PrintServerPathSettingName,
                    note = PrintServerPathSettingNote
                };
                _settingsDao.Save(SettingPrintServerPath);
            }
            if (CollectorPrinterVal != null)
            {
                SettingCollectorPrinter = new SystemSettingsDto()
                {
                    val = CollectorPrinterVal,
                    name = CollectorPrinterSettingName,
                    note = CollectorPrinterSettingNote
                };
                _settingsDao.Save(SettingCollectorPrinter);
            }
            if (ClerkPrinterVal != null)
            {
                SettingClerkPrinter = new SystemSettingsDto()
                {
                    val = ClerkPrinterVal,
                    name = ClerkPrinterSettingName,
                    note = ClerkPrinterSettingNote
                };
                _settingsDao.Save(SettingClerkPrinter);
            }
            if (AssessorPrinterVal != null)
            {
                SettingAssessorPrinter = new SystemSettingsDto()
                {
                    val = AssessorPrinterVal,
                    name = AssessorPrinterSettingName,
                    note = AssessorPrinterSettingNote
                };
                _settingsDao.Save(SettingAssessorPrinter);
            }
            if (AssessorPhoneNumberPersonalVal != null)
            {
                SettingAssessorPhoneNumberPersonal = new SystemSettingsDto()
                {
                    val = AssessorPhoneNumberPersonalVal,
                    name = AssessorPhoneNumberPersonalSettingName,
                    note = AssessorPhoneNumberPersonalSettingNote
                };
                _settingsDao.Save(SettingAssessorPhoneNumberPersonal);
            }
            if (AssessorPhoneNumberOwnershipVal != null)
            {
                SettingAssessorPhoneNumberOwnership = new SystemSettingsDto()
                {
                    val = AssessorPhoneNumberOwnershipVal,
                    name = AssessorPhoneNumberOwnershipSettingName,
                    note = AssessorPhoneNumberOwnershipSettingNote
                };
                _settingsDao.Save(SettingAssessorPhoneNumberOwnership);
            }
            if (JurisdictionCodeVal != null)
            {
                SettingJurisdictionCode = new SystemSettingsDto()
                {
                    val = JurisdictionCodeVal,
                    name = JurisdictionCodeSettingName,
                    note = JurisdictionCodeSettingNote
                };
                _settingsDao.Save(SettingJurisdictionCode);
            }
            if (CountyPaymentWebsiteVal != null)
            {
                SettingCountyPaymentWebsite = new SystemSettingsDto()
                {
                    val = CountyPaymentWebsiteVal,
                    name = CountyPaymentWebsiteSettingName,
                    note = CountyPaymentWebsiteSettingNote
                };
                _settingsDao.Save(SettingCountyPaymentWebsite);
            }
            if (AcceptsCreditCardsVal != null)
            {
                SettingAcceptsCreditCards = new SystemSettingsDto()
                {
                    val = AcceptsCreditCardsVal,
                    name = AcceptsCreditCardsSettingName,
                    note = AcceptsCreditCardsSettingNote
                };
                _settingsDao.Save(SettingAcceptsCreditCards);
            }
            if (CreditCardFeeVal != null)
            {
                SettingCreditCardFee = new SystemSettingsDto()
                {
                    val = CreditCardFeeVal,
                    name = CreditCardFeeSettingName,
                    note = CreditCardFeeSettingNote
                };
                _settingsDao.Save(SettingCreditCardFee);
            }
            if (OfficeHoursVal != null)
            {
                SettingOfficeHours = new SystemSettingsDto()
                {
                    val = OfficeHoursVal,
                    name = OfficeHoursSettingName,
                    note = OfficeHoursSettingNote
                };
                _settingsDao.Save(SettingOfficeHours);
            }

            if (tracxVersionVal != null)
            {
                SettingtracxVersion = new SystemSettingsDto()
                {
                    val = tracxVersionVal,
                    name = tracxVersionSettingName,
                    note = tracxVersionSettingNote
                };
                _settingsDao.Save(SettingtracxVersion);
            }

            if (CopsVersionVal != null)
            {
                SettingCopsVersion = new SystemSettingsDto()
                {
                    val = CopsVersionVal,
                    name = CopsVersionSettingName,
                    note = CopsVersionSettingNote
                };
                _settingsDao.Save(SettingCopsVersion);
            }
        }

        /// <summary>
        /// Reads all rows once, then looks up each known name in memory. A name with no row sets
        /// its Setting property to null but leaves its Val property holding whatever it had before.
        /// The return value is the count of every row read, including rows whose names match no
        /// setting; for example, 25 stored rows with 3 unknown names returns 25.
        /// </summary>
        public int LoadCurrentSettings()
        {
            // The whole list is fetched with one call; Find and Count below assume it is a
            // non-null list.
            var settings = _settingsDao.get();

            SystemSettingsDto CurrentSetting = new SystemSettingsDto() ;
            
            // List.Find returns the first row with this name, or null when there is none, so with
            // duplicate names the earliest row in the list wins.
            SettingTaxYear = settings.Find(s => s.name == TaxYearSettingName);
            if (SettingTaxYear != null)
            {
                // Convert.ToInt32 returns 0 for a null val and throws FormatException for
                // non-numeric text. That exception ends the load, so settings after this point
                // keep their earlier values.
                TaxYearVal = Convert.ToInt32(SettingTaxYear.val);
            }

            SettingCommFee = settings.Find(s => s.name == CommFeeSettingName);
            if (SettingCommFee != null)
            {
                // Convert.ToDecimal follows the same rules: 0 for null, and a FormatException on
                // bad text that stops the rest of the load.
                commFeeVal = Convert.ToDecimal(SettingCommFee.val);
            }

            SettingAssessorPhoneNumber = settings.Find(s => s.name == AssessorPhoneNumberSettingName);
            if (SettingAssessorPhoneNumber != null)
            {
                // String settings are copied as stored, so a row whose val is null sets the
                // property to null.
                AssessorPhoneNumberVal = SettingAssessorPhoneNumber.val;
            }

            SettingCollectorAddress1 = settings.Find(s => s.name == CollectorAddress1SettingName);
            if (SettingCollectorAddress1 != null)
            {
                CollectorAddress1Val = SettingCollectorAddress1.val;
            }

            SettingCollectorAddress2 = settings.Find(s => s.name == CollectorAddress2SettingName);
            if (SettingCollectorAddress2 != null)
            {
                CollectorAddress2Val = SettingCollectorAddress2.val;
            }

            SettingCollectorName = settings.Find(s => s.name == CollectorNameSettingName);
            if (SettingCollectorName != null)
            {
                CollectorNameVal = SettingCollectorName.val;
            }

            SettingCollectorPhoneNumber = settings.Find(s => s.name == CollectorPhoneNumberSettingName);
            if (SettingCollectorPhoneNumber != null)
            {
                CollectorPhoneNumberVal = SettingCollectorPhoneNumber.val;
            }

            SettingCountyName = settings.Find(s => s.name == CountyNameSettingName);
            if (SettingCountyName != null)
            {
                CountyNameVal = SettingCountyName.val;
            }

            SettingCountyState = settings.Find(s => s.name == CountyStateSettingName);
            if (SettingCountyState != null)
            {
                CountyStateVal = SettingCountyState.val;
            }

            SettingPrintServerPath = settings.Find(s => s.name == PrintServerPathSettingName);
            if (SettingPrintServerPath != null)
            {
                PrintServerPathVal = SettingPrintServerPath.val;
            }

            SettingCollectorPrinter = settings.Find(s => s.name == CollectorPrinterSettingName);
            if (SettingCollectorPrinter != null)
            {
                CollectorPrinterVal = SettingCollectorPrinter.val;
            }

            SettingClerkPrinter = settings.Find(s => s.name == ClerkPrinterSettingName);
            if (SettingClerkPrinter != null)
            {
                ClerkPrinterVal = SettingClerkPrinter.val;
            }

            SettingAssessorPrinter = settings.Find(s => s.name == AssessorPrinterSettingName);
            if (SettingAssessorPrinter != null)
            {
                AssessorPrinterVal = SettingAssessorPrinter.val;
            }

            SettingAssessorPhoneNumberPersonal = settings.Find(s => s.name == AssessorPhoneNumberPersonalSettingName);
            if (SettingAssessorPhoneNumberPersonal != null)
            {
                AssessorPhoneNumberPersonalVal = SettingAssessorPhoneNumberPersonal.val;
            }

            SettingAssessorPhoneNumberOwnership = settings.Find(s => s.name == AssessorPhoneNumberOwnershipSettingName);
            if (SettingAssessorPhoneNumberOwnership != null)
            {
                AssessorPhoneNumberOwnershipVal = SettingAssessorPhoneNumberOwnership.val;
            }

            SettingJurisdictionCode = settings.Find(s => s.name == JurisdictionCodeSettingName);
            if (SettingJurisdictionCode != null)
            {
                JurisdictionCodeVal = SettingJurisdictionCode.val;
            }

            SettingCountyPaymentWebsite = settings.Find(s => s.name == CountyPaymentWebsiteSettingName);
            if (SettingCountyPaymentWebsite != null)
            {
                CountyPaymentWebsiteVal = SettingCountyPaymentWebsite.val;
            }

            SettingAcceptsCreditCards = settings.Find(s => s.name == AcceptsCreditCardsSettingName);
            if (SettingAcceptsCreditCards != null)
            {
                AcceptsCreditCardsVal = SettingAcceptsCreditCards.val;
            }

            SettingCreditCardFee = settings.Find(s => s.name == CreditCardFeeSettingName);
            if (SettingCreditCardFee != null)
            {
                CreditCardFeeVal = SettingCreditCardFee.val;
            }

            SettingOfficeHours = settings.Find(s => s.name == OfficeHoursSettingName);
            if (SettingOfficeHours != null)
            {
                OfficeHoursVal = SettingOfficeHours.val;
            }

            SettingtracxVersion = settings.Find(s => s.name == tracxVersionSettingName);
            if (SettingtracxVersion != null)
            {
                tracxVersionVal = SettingtracxVersion.val;
            }

            SettingCopsVersion = settings.Find(s => s.name == CopsVersionSettingName);
            if (SettingCopsVersion != null)
            {
                CopsVersionVal = SettingCopsVersion.val;
            }

            // Counts all rows the DAO returned, not only the ones matched above.
            return settings.Count();
        }

        /// <summary>
        /// Gets a setting from the database
        /// </summary>
        /// <param name="dto"> Uses the name field to return the corresponding setting.</param>
        SystemSettingsDto GetSettingFromDatabase(SystemSettingsDto dto)
        {
            // Makes a separate per-name lookup through the DAO and returns its result directly,
            // without touching any Val or Setting property; a null dto throws here.
            return _settingsDao.get(dto.name);
        }
    }
}
