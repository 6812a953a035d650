using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using Collector.DataAccess.MySql;
using Collector.DataContracts.Dtos;
using MySql.Data.MySqlClient;
using MelriRia.cama.methods;
using MelriRia.cops.classes;
using MelriRia.cops.methods;
using MelriRia.cops.startup;
using MelriRia.cops.utils;
using MelriRia.cops2.classes;
using MelriRia.cops2.methods;
using MelriRia.cops2.utils;
using MelriRia.evtanix;


namespace MelriRia.cops //CopsService
{
    /// <summary>
    /// Summary description for cops
    /// </summary>
    [WebService(Namespace = "http://selremex.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class CopsService : System.Web.Services.WebService
    {
        //////////////   Startup methods ///////////////////////////
        ///copsPhase 1
        /// <summary>
        /// returns the currenct COPS version from the tracx databse systemInfo table
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string currentCOPSVersion()
        {
            systemInfo s = new systemInfo();
            foreach (systemValue sv in s.SystemConfigurationProperty)
            {
                if (sv.name == "copsVersion")
                {
                    return sv.value;
                }
            }
            return "Problem finding TRACX version";
        }

        /// <summary>
        /// writes a new version to the tracx databse systemInfo table
        /// </summary>
        /// <param name="versionNum"></param>
        /// <returns></returns>
        [WebMethod]
        public bool writeNewCopsVersion(string versionNum)
        {
            return sqlCollector.writeCOPSVersionToSystemTable(versionNum);
        }

        //copsPhase 2
        /// <summary>
        /// returns relevant copsClient settings from the web.config file
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public ArrayList loadClientSettings()
        {
            return CopsLoadClientSettings.loadClientSettings();
        }

        [WebMethod]
        public ArrayList loadClientSystem()
        {
            return CopsLoadClientSystem.loadClientSystem();
        }

        //copsPhase 3
        /// <summary>
        /// returns a list of entity codes from the tracx database
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public ArrayList loadEntityTypes(string token, string auth)
        {
            return CopsLoadEntityTypes.loadEntityTypes(token, auth);
        }

        //copsPhse 4
        /// <summary>
        /// returns personal property types from local COPS file, same list as Cama uses
        /// with the exception of other property
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public ArrayList loadPropertyTypes()
        {
            return CopsLoadPropertyTypes.loadPropertyTypes();
        }

        //////////////   General methods ///////////////////////////
        [WebMethod]
        public ArrayList copsNewAcctId(string auth, string token)
        {
            //get a negative account id
            return GetNewNegativeAcctId.getNewNegativeAcctId(token, auth);
        }

        [WebMethod]
        public ArrayList copsNextAcctId()
        {
            ArrayList results = new ArrayList();
            
            try
            {
                int nextPosAcctId = new PersistenceFactory("Tracx").GetAccountDao().GetNextAcctid();

                results.Insert(0, true);
                results.Insert(1, nextPosAcctId);
                return results;
            }
            catch (Exception e)
            {
                results.Insert(0, false);
                results.Insert(1, e.Message);
                return results;
            }
        }

        [WebMethod]
        public ArrayList copsUpdateAccount(int userID, int detailId, int acctId, int taxyear, string uname, string uico,
           string uaddr1, string uaddr2, string ucity, string ustate, string uzip)
        {
            var results = new ArrayList();

            try
            {
                var sqlBroker = new PersistenceFactory("Tracx");
                var acctDetailBroker = sqlBroker.GetAccountDetailDao();

                var currDetail = acctDetailBroker.GetByDetail(detailId);

                if (currDetail.AccountId == -1)
                {
                    // refuse to attempt to change it, it's wrong.
                    results.Insert(0, "false");
                    results.Insert(1, "Account Edit Failed! This account already has a " + ((ACCT_TYPES) currDetail.AccountType) +
                                      " bill for " + taxyear);
                    return results;
                }

                AccountDetailDto updatedDetails = new AccountDetailDto()
                {
                    AccountId = acctId,
                    // don't want to change the type if it's all ready set
                    AccountType = currDetail.AccountType,
                    TaxPayerName = uname,
                    InCareOfMailingName = uico,
                    Address1 = uaddr1,
                    Address2 = uaddr2,
                    City = ucity,
                    State = ustate,
                    Zip = uzip,
                    AddOnDate = currDetail.AddOnDate,
                    Detail = currDetail.Detail,
                    Phone = currDetail.Phone,
                    email = currDetail.email,
                    PayInAdvance = currDetail.PayInAdvance,
                    Country = currDetail.Country,
                    note = currDetail.note,
                    DetailId = detailId
                };

                // perform the update
                results = acctDetailBroker.updateAccountForSpecificDetail(updatedDetails, currDetail.AccountId, userID);

                return results;
            }
            catch (Exception e)
            {
                results.Insert(0, false);
                results.Insert(1, e.Message);
                return results;
            }
        }

        [WebMethod]
        public ArrayList copsAddAccountNew(string token, string auth, ACCT_TYPES acctType, string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date, int taxYear, int entityCode, string township, bool commercial)
        {
            return CopsAddAccount.addAccount(token, auth, acctType, name, ico, addr1, addr2, city, state, zip, date, taxYear, entityCode, township, commercial);
        }

        [WebMethod]
        public ArrayList copsAddAccount(string token, string auth, int acctId, ACCT_TYPES acctType, string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date, int taxYear, int entityCode, string township, bool commercial)
        {
            return CopsAddAccount.addAccount(token, auth, acctId, acctType, name, ico, addr1, addr2, city, state, zip, date, taxYear, entityCode, township, commercial);
        }

        [WebMethod]
        public ArrayList copsFwdAcctTaxyear(string token, string auth, int acctId, ACCT_TYPES acctType, int taxYear, int entityCodeId, string weldaniaTownship, bool commercial)
        {
            return CopsFwdAcctTaxyear.copsFwdAcctTaxyear(acctId, acctType, taxYear, entityCodeId, weldaniaTownship, commercial);
        }

        [WebMethod]
        public int copsOtherPropForDetailId(int detailId)
        {
            return GetOtherPropertyValue.otherPropForDetailId(detailId);
        }

        [WebMethod]
        public string formatRawParcelString(string rawParcelString)
        {
            return FormatRawParcelString.formatRawParcelString(rawParcelString);
        }

        [WebMethod]
        public ArrayList getParcelPLS(string parcelNumber, int taxYear)
        {
            return GetParcelPLS.getParcelPLS(parcelNumber, taxYear);
        }

        [WebMethod]
        public ArrayList copsExistingParcelAddOn(string token, string auth,
            int detailId, string parcelNum, DateTime date, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal)
        {
            return CopsExistingParcelAddOn.existingParcelAddOn(token, auth, detailId, parcelNum, date, courtDocId,
                reason, enteredBy, resVal, agVal, commVal);
        }

        [WebMethod]
        public ArrayList copsNewAcctNewParcelNewDetailAddOn(string token, string auth,
            string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date,
            string parcelNum, int taxYear, decimal deedAcre, string legal1, string legal2, string sec, string twn, string rng, int entityCode,
            string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal)
        {
            return CopsNewAcctNewParcelNewDetailAddOn.copsNewAcctNewParcelNewDetailAddOn(token, auth, name, ico, addr1, addr2, city, state, zip, date,
                reason, parcelNum, taxYear, deedAcre, legal1, legal2,sec, twn, rng, entityCode,
                courtDocId, reason, enteredBy, resVal, agVal, commVal);
        }

        //////////////   Personal property methods ///////////////////////////

        [WebMethod]
        public List<CopsPersPropCourt> getAllPersPropCourtForDetailId(int detailId, bool showZeroValueProp)
        {
            return CopsUtils.getAllPersPropCourtForDetailId(detailId, showZeroValueProp);
        }

        [WebMethod]
        public decimal getCityStickerForEntityAndVehType(int entityCodeId, int currTaxYear, int vehTypeId)
        {
            return CopsUtils.getCityStickerForEntityAndVehType(entityCodeId, currTaxYear, vehTypeId);
        }

        [WebMethod]
        public ArrayList copsCreatePersPropCourtOrder(int detailId, int taxYear,
            string docId, DateTime date, string notes, int enteredBy, decimal merchLicFee, int otherPropChange,
            decimal lateAssessFeeChange, decimal cityStickerChange, bool waiveLateFee, bool commercial,
            List<CopsPersProp> addOnPropList, List<CopsPersPropCourt> deletePropList, List<CopsPersPropCourt> changePropList,
            int oldEntityCode, int newEntityCode)
        {
            return CopsCreate.copsCourtOrderCreationPhase(detailId, taxYear, docId, date, notes, enteredBy, merchLicFee,
                otherPropChange, lateAssessFeeChange, cityStickerChange, waiveLateFee, commercial, addOnPropList,
                deletePropList, changePropList, oldEntityCode, newEntityCode, null);
        }

        //////////////   Realproperty methods ///////////////////////////
        [WebMethod]
        public ArrayList copsCreateRealPropCourtOrder(int detailId, int taxYear,
            string docId, DateTime date, string notes, int enteredBy, int resVal, int agVal, int comVal, int oldEntityCode, int? newEntityCode, decimal overrideAmt)
        {
            return CopsCreate.copsCourtOrderCreationPhase(detailId, taxYear, docId, date, notes, enteredBy, resVal, agVal, comVal, oldEntityCode, newEntityCode, overrideAmt, null);
        }

        ///////personal Property ADDONS methods

        [WebMethod]
        public ArrayList copsPersPropAddons(string token, string auth, List<CopsPersPropItem> persPropList,
            int detailId, CopsAddOn addOn, int otherValue, bool waveLateFee, decimal merchLic, decimal cityStkr, string printer)
        {
            return CopsPersPropAddons.processPersPropAddons(token, auth, persPropList, detailId, addOn, otherValue, waveLateFee, merchLic, cityStkr, printer);
        }
        ///personal Property ABATE methods

        [WebMethod]
        public ArrayList copsPersPropAbatements(string token, string auth,
            CopsAbatement abate, List<CopsPPAbateItem> abatementsList, decimal merch, decimal cityStkr, int lateFilePen)
        {
            return CopsPersPropAbatements.processPersPropAbatements(token, auth, abate, abatementsList, merch, cityStkr, lateFilePen);
        }
        ///Adds a account and detail to abate on a tracx pen/int calculation
        [WebMethod]
        public ArrayList copsAddAbatement(string token, string auth, ACCT_TYPES acctType, CopsAbatement abate)
        {
            return CopsAddAbatement.addAbatement(token, auth, acctType, abate);
        }

        //////////////   search methods ///////////////////////////
        [WebMethod]
        public CopsSearchResults copsAccountSearch(string token, string auth, string searchType, string searchString, string recordType, bool groupOutput)
        {
            if (searchString.Length < 3)
            {
                return new CopsSearchResults();
            }
            return CopsAccountSearch.accountSearch(token, auth, searchType, searchString, recordType, groupOutput);
        }

        //Gets detailId from AccountId and current year, used to parse AccountId to dealId detailId 
        //was designed with RealRec in mind but seems to have slipped into a none RealRec world
        // IF YOU GET ERRORS WITH THIS FUNCTION REMOVE AND RE-ADD IT TO THE WEBSERVICE FILE
        [WebMethod]
        public int tracxGetRealPropDetailId(string token, string auth, int accountId, int taxYear)
        {
            return GetDetailFromAcctAndTaxyear.getRealPropDetailId("", "", accountId, taxYear);
        }

        //Gets detailId from parcel and taxYear, this function is not returning expected values, see getDetailFromParcelAndTaxyear in COPSpak for more info
        //also see bug TRAC-1332
        [WebMethod]
        public int tracxDetailFromParcelAndTaxyear(string token, string auth, string parcelNum, int taxYear)
        {
            return GetDetailFromParcelAndTaxyear.getDetailFromParcelAndTaxyear("", "", parcelNum, taxYear);
        }

        //Returns totalDue for current taxyear as this is what COPS needs
        [WebMethod]
        public decimal? tracxTotalDueForDetailId(string token, string auth, int detailId)
        {
            return GetTotalDueForDetailId.getTotalDueForDetailId("", "", detailId);
        }

        [WebMethod]
        public bool testValidTracxAccountId(string token, string auth, int accountId)
        {
            return IsValidAccountId.isValidAccountId("", "", accountId, ACCT_TYPES.PP);
        }

        [WebMethod]
        public bool testValidAbateValue(string token, string auth, int abateValue, int detailId)
        {
            return IsValidAbateValue.isValidAbateValue("", "", abateValue, detailId);
        }

        [WebMethod]
        public bool testValidNewParcelNumber(string token, string auth, string unformattedParcelNum, int taxyear)
        {
            return IsValidNewParcelNumber.isValidNewParcelNumber("", "", unformattedParcelNum, taxyear);
        }

        // checks to see if typeId is a valid cops propTypeId
        [WebMethod]
        public bool testValidPropTypeId(int typeId)
        {
            return IsValidPropTypeId.isValidPropTypeId(typeId);
        }

        /// <summary>
        /// get Entity code from tract for passed in string
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="oldParcelNum"></param>
        /// <returns></returns>
        [WebMethod]
        public int evtanixGetEntityCodeForParcelNum(string token, string auth, string oldParcelNum)
        {
            return GetEntityCodeForParcelNum.getEntityCodeForParcelNum(token, auth, oldParcelNum);
        }

        /// <summary>
        /// Returns a court override Object
        /// </summary>
        /// <param name="detailID"></param>
        /// <param name="entityCode"></param>
        /// <param name="taxyear"></param>
        /// <param name="curRes"></param>
        /// <param name="curAg"></param>
        /// <param name="curComm"></param>
        /// <param name="overrideAmt"></param>
        /// <returns></returns>
        [WebMethod]
        public CopsCourtOverride realGetOverrideTotals(string token, string auth, int detailID, int entityCode, int taxyear, int curRes, int curAg, int curComm, decimal overrideAmt)
        {
            return sqlCollector.calcOverrideValuation(detailID, entityCode, taxyear, curRes, curAg, curComm, overrideAmt);
        }

        /// <summary>
        /// Adds a new parcel via court order
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="name"></param>
        /// <param name="ico"></param>
        /// <param name="addr1"></param>
        /// <param name="addr2"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="zip"></param>
        /// <param name="taxYear"></param>
        /// <param name="entityCode"></param>
        /// <param name="township"></param>
        /// <param name="newParcelNum"></param>
        /// <param name="deedAcre"></param>
        /// <param name="fullLegalDesc"></param>
        /// <param name="twn"></param>
        /// <param name="rng"></param>
        /// <param name="sec"></param>
        /// <param name="resVal"></param>
        /// <param name="agVal"></param>
        /// <param name="commVal"></param>
        /// <param name="courtDocId"></param>
        /// <param name="date"></param>
        /// <param name="reason"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public CopsResponse realAddNewParcel(string token, string auth,
            string name, string ico, string addr1, string addr2, string city, string state, string zip,
            int taxYear, int entityCode, string township, string newParcelNum, decimal deedAcre, string fullLegalDesc,
            string twn, string rng, string sec, int resVal, int agVal, int commVal, string courtDocId, DateTime date, string reason, int userId)
        {
            return CopsSpecial.addNewParcelViaCourtOrder(token, auth,
                name, ico, addr1, addr2, city, state, zip,
                taxYear, entityCode, township, newParcelNum, deedAcre, fullLegalDesc,
                twn, rng, sec, resVal, agVal, commVal,
                courtDocId, date, reason, userId);
        }

        /// <summary>
        /// Creates a new parcel from a split account from a courtOrder
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="name"></param>
        /// <param name="inCareOf"></param>
        /// <param name="addr1"></param>
        /// <param name="addr2"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="zip"></param>
        /// <param name="date"></param>
        /// <param name="newParcelNum"></param>
        /// <param name="oldParcelNum"></param>
        /// <param name="taxYear"></param>
        /// <param name="deedAcre"></param>
        /// <param name="fullLegalDesc"></param>
        /// <param name="twn"></param>
        /// <param name="rng"></param>
        /// <param name="sec"></param>
        /// <param name="courtDocId"></param>
        /// <param name="reason"></param>
        /// <param name="resVal"></param>
        /// <param name="agVal"></param>
        /// <param name="commVal"></param>
        [WebMethod]
        public CopsResponse evtanixNewParcelFromSplitAddOn(string token, string auth,
            string name, string inCareOf, string addr1, string addr2, string city, string state, string zip, DateTime date, string newParcelNum, string oldParcelNum,
            int taxYear, decimal deedAcre, string fullLegalDesc, string twn, string rng, string sec, string courtDocId, string reason, int resVal, int agVal, int commVal)
        {
            return EvtanixNewParcelFromSplitAddOn.newParcelFromSplitAddOn(token, auth, name, inCareOf, addr1, addr2, city, state, zip, date, newParcelNum, oldParcelNum, taxYear, deedAcre, fullLegalDesc, twn, rng, sec, courtDocId, reason, resVal, agVal, commVal);
        }

        /// <summary>
        /// Sets Owner info for a record to new info
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="name"></param>
        /// <param name="inCareOf"></param>
        /// <param name="addr1"></param>
        /// <param name="addr2"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="zip"></param>
        /// <param name="date"></param>
        /// <param name="parcelNum"></param>
        /// <param name="taxYear"></param>
        /// <param name="courtDocId"></param>
        /// <param name="reason"></param>
        [WebMethod]
        public CopsResponse evtanixRealPropTransfer(string token, string auth,
            string name, string inCareOf, string addr1, string addr2, string city, string state, string zip, DateTime date, string parcelNum,
            int taxYear, string courtDocId, string reason)
        {
            return EvtanixRealPropTransfer.realPropTransfer(token, auth, name, inCareOf, addr1, addr2, city, state, zip, date, parcelNum, taxYear, courtDocId, reason);
        }

        /// <summary>
        /// adds amounts to a record
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="parcelNum"></param>
        /// <param name="taxYear"></param>
        /// <param name="resValue"></param>
        /// <param name="agValue"></param>
        /// <param name="comValue"></param>
        /// <param name="date"></param>
        /// <param name="courtDocId"></param>
        /// <param name="reason"></param>
        [WebMethod]
        public CopsResponse evtanixRealPropAddOn(string token, string auth,
                string parcelNum, int taxYear, int resValue, int agValue, int comValue, DateTime date, string courtDocId, string reason)
        {
            return EvtanixRealPropAddOn.realPropAddOn(token, auth, parcelNum, taxYear, resValue, agValue, comValue, date, courtDocId, reason);
        }

        [WebMethod]
        public CopsResponse evtanixRealPropAbate(string token, string auth, string parcelNum, int taxYear, int resVal, int agVal, int commVal, DateTime date, string courtDocNum, string reason)
        {
            return EvtanixRealPropAbate.realPropAbate(token, auth, parcelNum, taxYear, resVal, agVal, commVal, date, courtDocNum, reason);
        }

        //////////////   Transition methods ///////////////////////////



        //re-render the taxyear and base merchandise values in annual_rates
        [WebMethod]
        public void enableTaxbookRoll()
        {
            sqlClerk.updateTaxyearAndAnnualRates();
        }


        [WebMethod]
        public ArrayList camaRollTaxbook(string pathToCamaTaxbookCSV)
        {
            // returns a matrix of how the files versions compared
            // identical = 2, format Match = 1, no match = 0
            return CamaRollTaxbook.processTaxbook("", "", pathToCamaTaxbookCSV);
        }




        [WebMethod]
        public ArrayList camaFennovioRollTaxbook(string pathToUrlichCamaTaxbookCSV)
        {
            return CamaRollTaxbook.FennovioRollRealTaxbook(pathToUrlichCamaTaxbookCSV);
            
        }


        [WebMethod]
        public string cappsRollTaxbook(string pathToCappsTaxbookCSV)
        {
            // returns a xml file of how the files versions compared
            return MelriRia.capps.methods.Capps.rollTaxbook("", "", pathToCappsTaxbookCSV);
        }

        [WebMethod]
        public string cappsToCOPsRelay(string pathToCappsCourtOrderCSV)
        {
            return MelriRia.capps.methods.Capps.courtAutomation("", "", pathToCappsCourtOrderCSV).message;
        }

        [WebMethod]
        public string COPsRelay(MelriRia.capps.classes.CappsCourtOrder CourtOrderObj)
        {
            return MelriRia.capps.methods.Capps.courtAutomation("", "", CourtOrderObj).message;
        }

        //link to cama.EntityCodes if it exists in tracx
        [WebMethod]
        public int cappsToCOPsEntCode(List<int> cappsEnts){
            return MelriRia.capps.utils.CappsUtils.convertCappsEntity(cappsEnts);
        }
        
        [WebMethod]
        public string vanguardRollPPTaxbook(string pathToVanguardTaxbookCSV)
        {
            return AnnualTaxbookRoll.VanguardIntegration.rollPPTaxbook("","",pathToVanguardTaxbookCSV);
        }

        [WebMethod]
        public string fennovioRollPPTaxBook(string pathToFennovioOwnerCSV, string pathToFennovioItemCsv)
        {
            return MelriRia.capps.methods.Capps.FennovioRollPersonalTaxbook(pathToFennovioOwnerCSV, pathToFennovioItemCsv);
        }

        [WebMethod]
        public MelriRia.capps.methods.foreignIdUpdateResult fennovioSetForeignIds(string pathToFennovioItemCsv, int taxyear)
        {
            var items = MelriRia.capps.methods.Capps.parceFennovioItemFile(pathToFennovioItemCsv);

            return MelriRia.capps.methods.Capps.processForeignIdsForItems(items, taxyear);
        }

        [WebMethod]
        public ArrayList vanguardRollRealTaxbook(string pathToVanguardTaxbookCSV)
        {
            return AnnualTaxbookRoll.VanguardIntegration.rollRealTaxbook("", "", pathToVanguardTaxbookCSV);
        }

        [WebMethod]
        public string meltarelRollPPTaxbook(string pathToTaxbookCSV)
        {
            return AnnualTaxbookRoll.MeltarelIntegration.rollPPTaxbook("", "", pathToTaxbookCSV);
        }

        [WebMethod]
        public ArrayList meltarelRollRealTaxbook(string pathToTaxbook)
        {
            return AnnualTaxbookRoll.MeltarelIntegration.rollRealTaxbook("", "", pathToTaxbook);
        }


        [WebMethod]
        public int vanguardGetEntityBasedOnVanguardMasterTaxDistrict(string MasterTaxDistrict)
        {
            return AnnualTaxbookRoll.VanguardIntegration.VanguardMapForeignKey(MasterTaxDistrict);
        }


        /// <summary>
        /// Generic Forwarding of CID and TIF
        /// </summary>
        /// <param name="taxyear"></param>
        /// <param name="forceTifBaseToZero"></param>
        /// <returns></returns>
        [WebMethod]
        public List<string> TaxbookForwardCIDandTIFParcels(int taxyear, bool forceTifBaseToZero = false)
        {
            var intReturn = new List<string>();

            var cidParcels = sqlCollector.forwardCID(taxyear);
            var tifParcels = sqlCollector.forwardTIF(taxyear, forceTifBaseToZero); //should never force to zero - TRAC-1030

            cidParcels.AddRange(tifParcels);

            sqlCollector.UpdateCIDandTIFparcels(cidParcels);


            foreach (var parcel in cidParcels)
            {
                intReturn.Add(parcel.ToString());
            }

            return intReturn;
        }

        /// <summary>
        /// Processes a specialized tif update spreadsheet 
        /// </summary>
        /// <param name="pathToTifUpdateFile"></param>
        /// <returns></returns>
        [WebMethod]
        public List<string> TaxbookAddTIFParcels(string pathToTifUpdateFile)
        {
            var intReturn = new List<string>();

            var tifParcels = sqlCollector.addTIForNewYear(pathToTifUpdateFile);

            sqlCollector.UpdateCIDandTIFparcels(tifParcels);

            foreach (var parcel in tifParcels)
            {
                intReturn.Add(parcel.ToString());
            }

            return intReturn;
        }

        /// <summary>
        /// Sets a lender for the parcels listed in an update file
        /// </summary>
        /// <param name="pathToLenderUpdateFile"></param>
        /// <param name="ZeroBasedColumnIndexToRead"></param>
        /// <param name="lenderIdToSet"></param>
        /// <param name="taxyear"></param>
        /// <param name="fixedWidth"></param>
        /// <param name="pacelNumberIsFormatted"></param>
        /// <param name="hasHeaderRow"></param>
        /// <returns></returns>
        [WebMethod]
        public List<string> setLendersForParcels(string pathToLenderUpdateFile, int ZeroBasedColumnIndexToRead, int lenderIdToSet, int taxyear, int fixedWidth = 0, bool pacelNumberIsFormatted = false, bool hasHeaderRow = false)
        {
            var intReturn = new List<string>();

            if (sqlCollector.getLenderById(lenderIdToSet).lenderId != lenderIdToSet)
            {
                return new List<string>(){"Lender id not found in the database"};
            }

            var results = sqlCollector.setLenderCodes(pathToLenderUpdateFile, ZeroBasedColumnIndexToRead, lenderIdToSet, taxyear, fixedWidth, pacelNumberIsFormatted, hasHeaderRow);

            var failed = results[1];
            var success = results[0];

            var i = failed.Count + success.Count;

            intReturn.Add("Processed " + i + " total rows");
            intReturn.Add("The following parcels were not found");

            foreach (var parcel in failed)
            {
                intReturn.Add(parcel.ToString());
            }

            intReturn.Add("The following parcels had lenders successfully set");

            foreach (var parcel in success)
            {
                intReturn.Add(parcel.ToString());
            }

            return intReturn;
        }


        [WebMethod]
        public List<string> UpdateAccountInfo(string pathToAddressUpdateFile, int AcctType)
        {
            var intReturn = new List<string>();

            var updatedAccounts = sqlCollector.updatedAccountAddresses(pathToAddressUpdateFile, AcctType);

            intReturn.Add("Finished processing file.");
            intReturn.Add("Changed address info for " + updatedAccounts.Count + " accounts");

            foreach (var acctid in updatedAccounts)
            {
                intReturn.Add(acctid.ToString());
            }

            return intReturn;
        }


        [WebMethod]
        public List<string> TaxbookForwardMerch(int taxyear, bool forwardaddons)
        {
            var intReturn = new List<string>();

            var parcels = sqlCollector.forwardBaseMerch(taxyear, forwardaddons);

            foreach (var parcel in parcels)
            {
                intReturn.Add(parcel.ToString());
            }

            return intReturn;
        }

        [WebMethod]
        [XmlInclude(typeof(CopsCourtOrder))]
        public ArrayList getPendingCourtOrders()
        {
            return CopsGetPendingCourtOrders.getPendingCourtOrders();
        }

        /// <summary>
        /// Dummy method to move persRec as an object to the COPS client
        /// </summary>
        /// <param name="csi"></param>
        [WebMethod]
        public void xCSI(CopsSearchItem csi)
        {
            return;
        }

        /// <summary>
        /// Dummy method to move ent as an object to the COPS client
        /// </summary>
        /// <param name="ent"></param>
        [WebMethod]
        public void xEnt(CopsEntityCode ent)
        {
            return;
        }

        /// <summary>
        /// Dummy method to pass addOn as an object to the COPS client
        /// </summary>
        /// <param name="addOn"></param>
        [WebMethod]
        public void xAddOnObject(CopsAddOn addOn)
        {
            return;
        }

        /// <summary>
        /// Dummy method to pass realRec as an object to the COPS client
        /// </summary>
        /// <param name="realRec"></param>
        [WebMethod]
        public void xRealRecObject(realRec realRec)
        {
            return;
        }

        /// <summary>
        /// Dummy method to pass persRecList as an object to the COPS client
        /// </summary>
        /// <param name="persRecList"></param>
        [WebMethod]
        public void xPersRecListObject(persRecList persRecList)
        {
            return;
        }

        [WebMethod]
        public void xPropAbateListObject(CopsPPAbateList copsPPAbateList)
        {
            return;
        }

        [WebMethod]
        public void xPropAbateItemObject(CopsPPAbateItem copsPPAbateItem)
        {
            return;
        }

    }
}
