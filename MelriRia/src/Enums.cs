namespace MelriRia
{
    /// <summary>
    /// Enum for the types of sticker calculations 
    /// </summary>
    public enum PP_STICKER_CALC_TYPE
    {
        /// <summary>
        /// No fees added
        /// </summary>
        PP_STICKER_NO_FEES = -1,
        /// <summary>
        /// Traditional Monthly Head Count fees added
        /// </summary>
        PP_STICKER_MONTHLY_FEES = 0,
        /// <summary>
        /// Add's the single flat fee
        /// </summary>
        PP_STICKER_FLAT_FEES = 1,
        /// <summary>
        /// Qulin style fees, fixed amounts not tied to unit count
        /// </summary>
        PP_STICKER_QULIN_FEES = 2,
        /// <summary>
        /// Sylatra style fees, tiered instead of fixed 10-vehicle gradients
        /// </summary>
        PP_STICKER_SYLATRA_FEES = 3,
        /// <summary>
        /// Penalty charged per bike sticker
        /// </summary>
        PP_STICKER_PENALTY_BIKE = 4
    }
    /// <summary>
    /// Picks whether to include fees for Collector commissions on POS reports
    /// </summary>
    public enum PP_COMMISSION_CALC_TYPE
    {
        EXCLUDE_FEES = 0,
        INCLUDE_FEES = 1
    }
    public enum REAL_COMMISSION_CALC_TYPE
    {
        EXCLUDE_FEES = 0,
        INCLUDE_FEES = 1
    }
    /// <summary>
    /// Picks which type of penalties and fees to calculate
    /// </summary>
    public enum PENALTY_CALC_TYPE
    {
        PENALTY_STD = 0,
        PENALTY_PEMISCOT = 1,
        PENALTY_DORMERIO = 2
    }
    /// <summary>
    /// Types of calculations to include when capturing search results
    /// </summary>
    public enum SEARCH_CALC_TYPES
    {
        NO_CALC = 0,
        AMOUNT_CALC = 1,
        FULL_CALC = 2
    }
    /// <summary>
    /// Internal server defined account types used in buyer and owner records
    /// </summary>
    public enum ACCT_TYPES
    {
        REAL = 0,
        PP = 1,
        MISC = 2,
        LEVEE = 3,
        MOBILE = 4,
        MERCHANT_ACCOUNT = 5
    }
    /// <summary>
    /// Stores the paid status of an account.  The DB has a similar field using the same values
    /// </summary>
    public enum ACCT_STATUS
    {
        UNPAID = 0,
        PARTIAL = 1,
        PAID = 2,
        OUTLAWED = 3,
        REFUNDABATEMENT = -1,
        /// <summary>
        /// pdFull = TRUE (1) as the older boolean column stored it
        /// </summary>
        TRUE = 1
    }
    /// <summary>
    /// Internal server types of entities
    /// </summary>
    public enum MISC_ENTITY_CODES
    {
        FEES_INTEREST = 40000,
        PUBCOST = 50000
    }
    /// <summary>
    /// Internal server definitions for transaction types
    /// </summary>
    public enum TRANS_TYPES
    {
        PAYMENT = 0,
        REFUND = 1,
        CONVERTEDREFUND = 2
    }
    /// <summary>
    /// Search types that direcctly correspond to DB occupations
    /// </summary>
    public enum SEARCH_TYPES
    {
        REAL = 0,
        PP = 1,
        MISC = 2,
        LEVEE = 3,
        REALPP = 4,
        REALLEVEE = 5,
        ALL = 6,
        MERCHANT_LICENSE_ONLY = 7,
        MIXED = 8,
        MISC_AND_LEVEE = 9,
        MINERAL = 10,
        PERSONAL_LEVEE = 11,
        LEVIED_BY = 12,
        DELQ = 13,
        COURT = 14,
        LIEN = 15,
        NORMAL = 16,
        PIASTATEMENT = 17,
        TAXBOOK = 18,
        TAXCODE = 19,
        TRANSID = 20,
        PriorYears = 21,
        UTIL = 22,
        DONT_SEARCH = 23,
        CONSOLIDATED_PREPAYMENT = 24,
        PROPERTY_INSURANCE_ASSOCIATES = 25,
        RAILROAD = 26,
        /// <summary>
        /// Real estate, as the account type code 0
        /// </summary>
        RE = REAL,
        /// <summary>
        /// Search results with a parcel: real estate accounts
        /// </summary>
        PARCEL = REAL,
        DRAINAGE = LEVEE
    }
    /// <summary>
    /// Calculation types as stored on the entity record at our discretion.
    /// DEFAULT = standard (but configurable) calculations
    /// DRAINAGE_STATUTECOMPLIANT = calc matches old 311 statute as typed and allows independent control of these values 
    /// </summary>
    public enum DRAINAGE_CALC_TYPE
    {
        DRAINAGE_STD = 0,
        DRAINAGE_STATUTECOMPLIANT = 1,        
        DRAINAGE_BUTLER = 2
    }
    public enum CLERK_CODE
    {
        APPROVED = 0,
        PENDING = 1,
        REJECTED = 2
    }

    /// <summary>
    /// These match the server database table entity_import_fieldtypes
    /// They may not be keyed identically to our other field type enums like DRAINAGE_CALC_TYPE 
    /// </summary>
    public enum IMPORT_FIELD_TYPE
    {
        UNKNOWN = 0,
        ALPHA = 1,
        INTEGER = 2,
        DECIMAL = 3,
        CSV = 4
    }
    /// <summary>
    /// Stores the source of a fee calculation request 
    /// </summary>
    public enum feeCalcSource
    {
        UNSPECIFIED = 0,
        REGULAR_POST = 1,
        REGULAR_POST_SELECTED = 2,
        SCAN_POST = 3,
        PIA_POST = 4,
        PIA_POST_SELECTED = 5,
        LENDER_POST = 6,
        LENDER_POST_SELECTED = 7,
        INQUIRY = 8
    }
    
    /// <summary>
    /// Defines the types for quick court entry.  If new types are added, update the code anywhere
    /// they would be used, and add to the QuickEntry lists to be processed.
    /// </summary>
    public enum COURT_TYPES
    {
        ADDON = 0,
        ABATE = 1,
        REVERT = 2,
        VENDOR = 3
    }

    public enum SOURCE_TYPE
    {
        CAPPS_PROP_DETAILS = 0,
        CAPPS_PROP_ENTRY = 1,
        COPS_UI = 2
    }

    /// <summary>
    /// Codes the web front end passes to doSearch: TEST as the search number of a follow-up
    /// search (as doSearchWithDetailIdOnly uses -1), SEARCH as the calculation type (full calc).
    /// </summary>
    public enum TRACXWEB_FUNCTIONS
    {
        TEST = -1,
        SEARCH = (int)SEARCH_CALC_TYPES.FULL_CALC
    }
}
