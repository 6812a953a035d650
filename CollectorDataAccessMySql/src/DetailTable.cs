/*
 * Maps rows of the detail table, keyed by id, to and from DetailDto. A row holds a tax year, an
 * optional parcel_id, entity and levee codes, and valuations. It also holds charges and protest,
 * surtax, bankruptcy and pay-in-advance fields. The DTO constructor and AsDto translate short
 * column names into the DTO's long names, for example res_val to ResidentialValue and laf to
 * LateFee. AccountToTransactionRelator attaches one instance as AccountDetailTable.Detail, and
 * AccountDetailTable.asDto calls AsDto on it.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// detail
    /// </summary>
    [TableName("detail")]
    [PrimaryKey("id")]
    public class DetailTable
    {
        public int id { get; set; }
        public int taxYear { get; set; }
        /// <summary>
        /// parcel_id and leveeCode are nullable, so a detail need not reference either; AsDto
        /// passes their nulls through.
        /// </summary>
        public int? parcel_id { get; set; }
        public int entityCode { get; set; }
        /// <summary>
        /// entityCode and entityCodeAtRoll are separate columns, so the two codes can differ on one
        /// row.
        /// </summary>
        public int entityCodeAtRoll { get; set; }
        public int? leveeCode { get; set; }
        /// <summary>
        /// amtDueOverride is decimal?, so it can be null independently of amt_due. Neither
        /// conversion combines the two, and the same holds for surDue and cityStkr with their
        /// overrides.
        /// </summary>
        public decimal amt_due { get; set; }
        public decimal? amtDueOverride { get; set; }
        /// <summary>
        /// These text columns start as empty strings rather than null on a new instance, and keep
        /// that default wherever no later assignment replaces it.
        /// </summary>
        public string taxSale { get; set; } = "";
        public string desc1 { get; set; } = "";
        public string desc2 { get; set; } = "";
        public string desc3 { get; set; } = "";
        public string desc4 { get; set; } = "";
        public string township { get; set; } = "";
        /// <summary>
        /// The two protest dates are nullable and independent of the protest flag; no conversion
        /// here checks them against each other.
        /// </summary>
        public bool protest { get; set; }
        public DateTime? proDate { get; set; }
        public DateTime? proResDate { get; set; }
        /// <summary>
        /// The three *_val, three *_base and four pro_* values and valuation are ints holding whole
        /// numbers only, while the charges below are decimal.
        /// </summary>
        public int res_val { get; set; }
        public int ag_val { get; set; }
        public int comm_val { get; set; }
        public int res_base { get; set; }
        public int ag_base { get; set; }
        public int comm_base { get; set; }
        public int valuation { get; set; }
        public decimal surDue { get; set; }
        public decimal? surDueOverride { get; set; }
        public decimal surPd { get; set; }
        /// <summary>
        /// surDt stays null until set, separately from surPd, which defaults to 0.
        /// </summary>
        public DateTime? surDt { get; set; }
        public decimal surInt { get; set; }
        public decimal pub_cost { get; set; }
        public decimal clerk_fee { get; set; }
        public decimal coll_fee { get; set; }
        public decimal coll_comm { get; set; }
        public decimal interest { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal? cityStkrOverride { get; set; }
        public decimal merch { get; set; }
        public bool commercial { get; set; }
        public int merchLicNo { get; set; }
        /// <summary>
        /// Neither conversion computes cidTot from cidFee1 and cidFee2, so whatever value is stored
        /// is what the DTO reports.
        /// </summary>
        public decimal cidTot { get; set; }
        public decimal cidFee1 { get; set; }
        public decimal cidFee2 { get; set; }
        public string cid1name { get; set; } = "";
        public string cid2name { get; set; } = "";
        public DateTime? filedate { get; set; }
        public bool penflag { get; set; }
        public bool feeOvrd { get; set; }
        public int ovrdBy { get; set; }
        public string note { get; set; }
        public int pro_res { get; set; }
        public int pro_ag { get; set; }
        public int pro_com { get; set; }
        public int pro_ppval { get; set; }
        public bool bankruptcy { get; set; }
        public string bankruptcyType { get; set; } = "";
        public DateTime? bankruptcyDate { get; set; }
        public string bankruptcyNote { get; set; } = "";
        public bool PIA { get; set; }
        public int piaCount { get; set; }
        public int? piareference { get; set; }
        /// <summary>
        /// PdFull is an int, not a bool, and is copied to PaidInFull unchanged.
        /// </summary>
        public int PdFull { get; set; }
        /// <summary>
        /// Private, so code outside this class can read it only through AsDto's PropertyType; as a
        /// ResultColumn it is never written to the detail table.
        /// </summary>
        [ResultColumn] private int PropertyType { get; set; }

        #region DTO

        /// <summary>
        /// Parameterless constructor for PetaPoco, which creates an instance per detail row before
        /// setting columns by name.
        /// </summary>
        public DetailTable()
        {
            
        }

        /// <summary>
        /// Assigns DTO values to the columns by renaming, for example SurtaxDue to surDue and
        /// PayInAdvanceAccount to PIA.
        /// </summary>
        public DetailTable(DetailDto dto)
        {
            id = dto.id;
            taxYear = dto.taxYear;
            parcel_id = dto.parcel_id;
            entityCode = dto.entityCode;
            entityCodeAtRoll = dto.entityCodeAtRoll;
            leveeCode = dto.leveeCode;
            taxSale = dto.taxSale;
            desc1 = dto.Description1;
            desc2 = dto.Description2;
            desc3 = dto.Description3;
            desc4 = dto.Description4;
            township = dto.township;
            amt_due = dto.AmountDue;
            amtDueOverride = dto.AmountDueOverride;
            protest = dto.BeingProtested;
            proDate = dto.DateProtested;
            proResDate = dto.DateProtestResolved;
            res_val = dto.ResidentialValue;
            ag_val = dto.AgriculturalValue;
            comm_val = dto.CommercialValue;
            res_base = dto.ResidentialBaseValue;
            ag_base = dto.AgriculturalBaseValue;
            comm_base = dto.CommercialBaseValue;
            valuation = dto.valuation;
            surDue = dto.SurtaxDue;
            surDueOverride = dto.SurtaxDueOverride;
            surPd = dto.SurtaxPaid;
            surDt = dto.SurtaxPaidDate;
            surInt = dto.SurtaxInterest;
            pub_cost = dto.publicationCost;
            clerk_fee = dto.ClerkFee;
            coll_fee = dto.CollectorFee;
            coll_comm = dto.CollectorCommission;
            interest = dto.Interest;
            laf = dto.LateFee;
            lfp = dto.LateFeePenalty;
            cityStkr = dto.CityStickerFee;
            cityStkrOverride = dto.CityStickerFeeOverride;
            merch = dto.MerchantLicense;
            commercial = dto.CommercialTaxBill;
            merchLicNo = dto.MerchantLicenseNumber;
            cidTot = dto.cidTotal;
            cidFee1 = dto.cidFee1;
            cidFee2 = dto.cidFee2;
            filedate = dto.DateFiled;
            penflag = dto.PenaltyFlag;
            PIA = dto.PayInAdvanceAccount;
            feeOvrd = dto.FeeOverride;
            ovrdBy = dto.OverrideBy;
            note = dto.note;
            pro_res = dto.ResidentialValueAmountProtested;
            pro_ag = dto.AgriculturalValueAmountProtested;
            pro_com = dto.CommercialValueAmountProtested;
            pro_ppval = dto.PersonalValueAmountProtested;
            PdFull = dto.PaidInFull;
            PropertyType = PropertyType;
        }

        /// <summary>
        /// Builds a new DetailDto by the reverse renaming, for example pub_cost to publicationCost.
        /// Nullable columns keep their nulls, and decimals keep their exact values.
        /// </summary>
        public DetailDto AsDto()
        {
            return new DetailDto
            {
                id = id,
                taxYear = taxYear,
                parcel_id = parcel_id,
                entityCode = entityCode,
                entityCodeAtRoll = entityCodeAtRoll,
                taxSale = taxSale,
                Description1 = desc1,
                Description2 = desc2,
                Description3 = desc3,
                Description4 = desc4,
                township = township,
                AmountDue = amt_due,
                AmountDueOverride = amtDueOverride,
                BeingProtested = protest,
                DateProtested = proDate,
                DateProtestResolved = proResDate,
                ResidentialValue = res_val,
                AgriculturalValue = ag_val,
                CommercialValue = comm_val,
                ResidentialBaseValue = res_base,
                AgriculturalBaseValue = ag_base,
                CommercialBaseValue = comm_base,
                ResidentialValueAmountProtested = pro_res,
                AgriculturalValueAmountProtested = pro_ag,
                CommercialValueAmountProtested = pro_com,
                PersonalValueAmountProtested = pro_ppval,
                valuation = valuation,
                SurtaxDue = surDue,
                SurtaxDueOverride = surDueOverride,
                SurtaxPaid = surPd,
                SurtaxPaidDate = surDt,
                SurtaxInterest = surInt,
                publicationCost = pub_cost,
                ClerkFee = clerk_fee,
                CollectorFee = coll_fee,
                CollectorCommission = coll_comm,
                Interest = interest,
                LateFee = laf,
                LateFeePenalty = lfp,
                CityStickerFee = cityStkr,
                CityStickerFeeOverride = cityStkrOverride,
                MerchantLicense = merch,
                CommercialTaxBill = commercial,
                MerchantLicenseNumber = merchLicNo,
                cidTotal = cidTot,
                cidFee1 = cidFee1,
                cidFee2 = cidFee2,
                DateFiled = filedate,
                PenaltyFlag = penflag,
                PayInAdvanceAccount = PIA,
                FeeOverride = feeOvrd,
                OverrideBy = ovrdBy,
                note = note,
                PaidInFull = PdFull,
                PropertyType = PropertyType,
                leveeCode = leveeCode
            };
        }
        #endregion DTO
    }
}
