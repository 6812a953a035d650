#pragma warning disable 1591

namespace MelriRiaClientProxy.CopsServiceProxy {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CopsServiceSoapClient : System.ServiceModel.ClientBase<MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap>, MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap {
        
        public CopsServiceSoapClient() {
        }
        
        public CopsServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CopsServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CopsServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CopsServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.currentCOPSVersion(MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequest request) {
            return base.Channel.currentCOPSVersion(request);
        }
        
        public string currentCOPSVersion() {
            MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequestBody();
            MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).currentCOPSVersion(inValue);
            return retVal.Body.currentCOPSVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.writeNewCopsVersion(MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequest request) {
            return base.Channel.writeNewCopsVersion(request);
        }
        
        public bool writeNewCopsVersion(string versionNum) {
            MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequestBody();
            inValue.Body.versionNum = versionNum;
            MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).writeNewCopsVersion(inValue);
            return retVal.Body.writeNewCopsVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.loadClientSettings(MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequest request) {
            return base.Channel.loadClientSettings(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType loadClientSettings() {
            MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequestBody();
            MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).loadClientSettings(inValue);
            return retVal.Body.loadClientSettingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSystemResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.loadClientSystem(MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequest request) {
            return base.Channel.loadClientSystem(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType loadClientSystem() {
            MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequestBody();
            MelriRiaClientProxy.CopsServiceProxy.loadClientSystemResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).loadClientSystem(inValue);
            return retVal.Body.loadClientSystemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.loadEntityTypes(MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequest request) {
            return base.Channel.loadEntityTypes(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType loadEntityTypes(string token, string auth) {
            MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).loadEntityTypes(inValue);
            return retVal.Body.loadEntityTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.loadPropertyTypes(MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequest request) {
            return base.Channel.loadPropertyTypes(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType loadPropertyTypes() {
            MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequestBody();
            MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).loadPropertyTypes(inValue);
            return retVal.Body.loadPropertyTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsNewAcctId(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequest request) {
            return base.Channel.copsNewAcctId(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsNewAcctId(string auth, string token) {
            MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequestBody();
            inValue.Body.auth = auth;
            inValue.Body.token = token;
            MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsNewAcctId(inValue);
            return retVal.Body.copsNewAcctIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAccountResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsAddAccount(MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequest request) {
            return base.Channel.copsAddAccount(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsAddAccount(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES acctType, string name, string ico, string addr1, string addr2, string city, string state, string zip, System.DateTime date, int taxYear, int entityCode, string township, bool commercial) {
            MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acctType = acctType;
            inValue.Body.name = name;
            inValue.Body.ico = ico;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.date = date;
            inValue.Body.taxYear = taxYear;
            inValue.Body.entityCode = entityCode;
            inValue.Body.township = township;
            inValue.Body.commercial = commercial;
            MelriRiaClientProxy.CopsServiceProxy.copsAddAccountResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsAddAccount(inValue);
            return retVal.Body.copsAddAccountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsFwdAcctTaxyear(MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequest request) {
            return base.Channel.copsFwdAcctTaxyear(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsFwdAcctTaxyear(string token, string auth, int acctId, MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES acctType, int taxYear, int entityCodeId, string weldaniaTownship, bool commercial) {
            MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acctId = acctId;
            inValue.Body.acctType = acctType;
            inValue.Body.taxYear = taxYear;
            inValue.Body.entityCodeId = entityCodeId;
            inValue.Body.weldaniaTownship = weldaniaTownship;
            inValue.Body.commercial = commercial;
            MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsFwdAcctTaxyear(inValue);
            return retVal.Body.copsFwdAcctTaxyearResult;
        }
        
        public int copsOtherPropForDetailId(int detailId) {
            return base.Channel.copsOtherPropForDetailId(detailId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.formatRawParcelString(MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequest request) {
            return base.Channel.formatRawParcelString(request);
        }
        
        public string formatRawParcelString(string rawParcelString) {
            MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequestBody();
            inValue.Body.rawParcelString = rawParcelString;
            MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).formatRawParcelString(inValue);
            return retVal.Body.formatRawParcelStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.getParcelPLSResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.getParcelPLS(MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequest request) {
            return base.Channel.getParcelPLS(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType getParcelPLS(string parcelNumber, int taxYear) {
            MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequestBody();
            inValue.Body.parcelNumber = parcelNumber;
            inValue.Body.taxYear = taxYear;
            MelriRiaClientProxy.CopsServiceProxy.getParcelPLSResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).getParcelPLS(inValue);
            return retVal.Body.getParcelPLSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsExistingParcelAddOn(MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequest request) {
            return base.Channel.copsExistingParcelAddOn(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsExistingParcelAddOn(string token, string auth, int detailId, string parcelNum, System.DateTime date, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal) {
            MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailId = detailId;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.date = date;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.reason = reason;
            inValue.Body.enteredBy = enteredBy;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.commVal = commVal;
            MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsExistingParcelAddOn(inValue);
            return retVal.Body.copsExistingParcelAddOnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsNewAcctNewParcelNewDetailAddOn(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequest request) {
            return base.Channel.copsNewAcctNewParcelNewDetailAddOn(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsNewAcctNewParcelNewDetailAddOn(string token, string auth, string name, string ico, string addr1, string addr2, string city, string state, string zip, System.DateTime date, string parcelNum, int taxYear, decimal deedAcre, string legal1, string legal2, string sec, string twn, string rng, int entityCode, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal) {
            MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.name = name;
            inValue.Body.ico = ico;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.date = date;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.taxYear = taxYear;
            inValue.Body.deedAcre = deedAcre;
            inValue.Body.legal1 = legal1;
            inValue.Body.legal2 = legal2;
            inValue.Body.sec = sec;
            inValue.Body.twn = twn;
            inValue.Body.rng = rng;
            inValue.Body.entityCode = entityCode;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.reason = reason;
            inValue.Body.enteredBy = enteredBy;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.commVal = commVal;
            MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsNewAcctNewParcelNewDetailAddOn(inValue);
            return retVal.Body.copsNewAcctNewParcelNewDetailAddOnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.getAllPersPropCourtForDetailId(MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequest request) {
            return base.Channel.getAllPersPropCourtForDetailId(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] getAllPersPropCourtForDetailId(int detailId, bool showZeroValueProp) {
            MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequestBody();
            inValue.Body.detailId = detailId;
            inValue.Body.showZeroValueProp = showZeroValueProp;
            MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).getAllPersPropCourtForDetailId(inValue);
            return retVal.Body.getAllPersPropCourtForDetailIdResult;
        }
        
        public decimal getCityStickerForEntityAndVehType(int entityCodeId, int currTaxYear, int vehTypeId) {
            return base.Channel.getCityStickerForEntityAndVehType(entityCodeId, currTaxYear, vehTypeId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsCreatePersPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequest request) {
            return base.Channel.copsCreatePersPropCourtOrder(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsCreatePersPropCourtOrder(int detailId, int taxYear, string docId, System.DateTime date, string notes, int enteredBy, decimal merchLicFee, int otherPropChange, decimal lateAssessFeeChange, decimal cityStickerChange, bool waiveLateFee, bool commercial, MelriRiaClientProxy.CopsServiceProxy.CopsPersProp[] addOnPropList, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] deletePropList, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] changePropList, int oldEntityCode, int newEntityCode) {
            MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequestBody();
            inValue.Body.detailId = detailId;
            inValue.Body.taxYear = taxYear;
            inValue.Body.docId = docId;
            inValue.Body.date = date;
            inValue.Body.notes = notes;
            inValue.Body.enteredBy = enteredBy;
            inValue.Body.merchLicFee = merchLicFee;
            inValue.Body.otherPropChange = otherPropChange;
            inValue.Body.lateAssessFeeChange = lateAssessFeeChange;
            inValue.Body.cityStickerChange = cityStickerChange;
            inValue.Body.waiveLateFee = waiveLateFee;
            inValue.Body.commercial = commercial;
            inValue.Body.addOnPropList = addOnPropList;
            inValue.Body.deletePropList = deletePropList;
            inValue.Body.changePropList = changePropList;
            inValue.Body.oldEntityCode = oldEntityCode;
            inValue.Body.newEntityCode = newEntityCode;
            MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsCreatePersPropCourtOrder(inValue);
            return retVal.Body.copsCreatePersPropCourtOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsCreateRealPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequest request) {
            return base.Channel.copsCreateRealPropCourtOrder(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsCreateRealPropCourtOrder(int detailId, int taxYear, string docId, System.DateTime date, string notes, int enteredBy, int resVal, int agVal, int comVal, int oldEntityCode, System.Nullable<int> newEntityCode, decimal overrideAmt) {
            MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequestBody();
            inValue.Body.detailId = detailId;
            inValue.Body.taxYear = taxYear;
            inValue.Body.docId = docId;
            inValue.Body.date = date;
            inValue.Body.notes = notes;
            inValue.Body.enteredBy = enteredBy;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.comVal = comVal;
            inValue.Body.oldEntityCode = oldEntityCode;
            inValue.Body.newEntityCode = newEntityCode;
            inValue.Body.overrideAmt = overrideAmt;
            MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsCreateRealPropCourtOrder(inValue);
            return retVal.Body.copsCreateRealPropCourtOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsPersPropAddons(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequest request) {
            return base.Channel.copsPersPropAddons(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsPersPropAddons(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropItem[] persPropList, int detailId, MelriRiaClientProxy.CopsServiceProxy.CopsAddOn addOn, int otherValue, bool waveLateFee, decimal merchLic, decimal cityStkr, string printer) {
            MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.persPropList = persPropList;
            inValue.Body.detailId = detailId;
            inValue.Body.addOn = addOn;
            inValue.Body.otherValue = otherValue;
            inValue.Body.waveLateFee = waveLateFee;
            inValue.Body.merchLic = merchLic;
            inValue.Body.cityStkr = cityStkr;
            inValue.Body.printer = printer;
            MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsPersPropAddons(inValue);
            return retVal.Body.copsPersPropAddonsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsPersPropAbatements(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequest request) {
            return base.Channel.copsPersPropAbatements(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsPersPropAbatements(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.CopsAbatement abate, MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem[] abatementsList, decimal merch, decimal cityStkr, int lateFilePen) {
            MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.abate = abate;
            inValue.Body.abatementsList = abatementsList;
            inValue.Body.merch = merch;
            inValue.Body.cityStkr = cityStkr;
            inValue.Body.lateFilePen = lateFilePen;
            MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsPersPropAbatements(inValue);
            return retVal.Body.copsPersPropAbatementsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsAddAbatement(MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequest request) {
            return base.Channel.copsAddAbatement(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType copsAddAbatement(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES acctType, MelriRiaClientProxy.CopsServiceProxy.CopsAbatement abate) {
            MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acctType = acctType;
            inValue.Body.abate = abate;
            MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsAddAbatement(inValue);
            return retVal.Body.copsAddAbatementResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.copsAccountSearch(MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequest request) {
            return base.Channel.copsAccountSearch(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsSearchResults copsAccountSearch(string token, string auth, string searchType, string searchString, string recordType, bool groupOutput) {
            MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.searchType = searchType;
            inValue.Body.searchString = searchString;
            inValue.Body.recordType = recordType;
            inValue.Body.groupOutput = groupOutput;
            MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).copsAccountSearch(inValue);
            return retVal.Body.copsAccountSearchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.tracxGetRealPropDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequest request) {
            return base.Channel.tracxGetRealPropDetailId(request);
        }
        
        public int tracxGetRealPropDetailId(string token, string auth, int accountId, int taxYear) {
            MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.accountId = accountId;
            inValue.Body.taxYear = taxYear;
            MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).tracxGetRealPropDetailId(inValue);
            return retVal.Body.tracxGetRealPropDetailIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.tracxDetailFromParcelAndTaxyear(MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequest request) {
            return base.Channel.tracxDetailFromParcelAndTaxyear(request);
        }
        
        public int tracxDetailFromParcelAndTaxyear(string token, string auth, string parcelNum, int taxYear) {
            MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.taxYear = taxYear;
            MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).tracxDetailFromParcelAndTaxyear(inValue);
            return retVal.Body.tracxDetailFromParcelAndTaxyearResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.tracxTotalDueForDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequest request) {
            return base.Channel.tracxTotalDueForDetailId(request);
        }
        
        public System.Nullable<decimal> tracxTotalDueForDetailId(string token, string auth, int detailId) {
            MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailId = detailId;
            MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).tracxTotalDueForDetailId(inValue);
            return retVal.Body.tracxTotalDueForDetailIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.testValidTracxAccountId(MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequest request) {
            return base.Channel.testValidTracxAccountId(request);
        }
        
        public bool testValidTracxAccountId(string token, string auth, int accountId) {
            MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.accountId = accountId;
            MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).testValidTracxAccountId(inValue);
            return retVal.Body.testValidTracxAccountIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.testValidAbateValue(MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequest request) {
            return base.Channel.testValidAbateValue(request);
        }
        
        public bool testValidAbateValue(string token, string auth, int abateValue, int detailId) {
            MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.abateValue = abateValue;
            inValue.Body.detailId = detailId;
            MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).testValidAbateValue(inValue);
            return retVal.Body.testValidAbateValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.testValidNewParcelNumber(MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequest request) {
            return base.Channel.testValidNewParcelNumber(request);
        }
        
        public bool testValidNewParcelNumber(string token, string auth, string unformattedParcelNum, int taxyear) {
            MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.unformattedParcelNum = unformattedParcelNum;
            inValue.Body.taxyear = taxyear;
            MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).testValidNewParcelNumber(inValue);
            return retVal.Body.testValidNewParcelNumberResult;
        }
        
        public bool testValidPropTypeId(int typeId) {
            return base.Channel.testValidPropTypeId(typeId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.evtanixGetEntityCodeForParcelNum(MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequest request) {
            return base.Channel.evtanixGetEntityCodeForParcelNum(request);
        }
        
        public int evtanixGetEntityCodeForParcelNum(string token, string auth, string oldParcelNum) {
            MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.oldParcelNum = oldParcelNum;
            MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).evtanixGetEntityCodeForParcelNum(inValue);
            return retVal.Body.evtanixGetEntityCodeForParcelNumResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.realGetOverrideTotals(MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequest request) {
            return base.Channel.realGetOverrideTotals(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsCourtOverride realGetOverrideTotals(string token, string auth, int detailID, int entityCode, int taxyear, int curRes, int curAg, int curComm, decimal overrideAmt) {
            MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailID = detailID;
            inValue.Body.entityCode = entityCode;
            inValue.Body.taxyear = taxyear;
            inValue.Body.curRes = curRes;
            inValue.Body.curAg = curAg;
            inValue.Body.curComm = curComm;
            inValue.Body.overrideAmt = overrideAmt;
            MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).realGetOverrideTotals(inValue);
            return retVal.Body.realGetOverrideTotalsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.realAddNewParcel(MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequest request) {
            return base.Channel.realAddNewParcel(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsResponse realAddNewParcel(string token, string auth, string name, string ico, string addr1, string addr2, string city, string state, string zip, int taxYear, int entityCode, string township, string newParcelNum, decimal deedAcre, string fullLegalDesc, string twn, string rng, string sec, int resVal, int agVal, int commVal, string courtDocId, System.DateTime date, string reason, int userId) {
            MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.name = name;
            inValue.Body.ico = ico;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.taxYear = taxYear;
            inValue.Body.entityCode = entityCode;
            inValue.Body.township = township;
            inValue.Body.newParcelNum = newParcelNum;
            inValue.Body.deedAcre = deedAcre;
            inValue.Body.fullLegalDesc = fullLegalDesc;
            inValue.Body.twn = twn;
            inValue.Body.rng = rng;
            inValue.Body.sec = sec;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.commVal = commVal;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.date = date;
            inValue.Body.reason = reason;
            inValue.Body.userId = userId;
            MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).realAddNewParcel(inValue);
            return retVal.Body.realAddNewParcelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.evtanixNewParcelFromSplitAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequest request) {
            return base.Channel.evtanixNewParcelFromSplitAddOn(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsResponse evtanixNewParcelFromSplitAddOn(string token, string auth, string name, string inCareOf, string addr1, string addr2, string city, string state, string zip, System.DateTime date, string newParcelNum, string oldParcelNum, int taxYear, decimal deedAcre, string fullLegalDesc, string twn, string rng, string sec, string courtDocId, string reason, int resVal, int agVal, int commVal) {
            MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.name = name;
            inValue.Body.inCareOf = inCareOf;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.date = date;
            inValue.Body.newParcelNum = newParcelNum;
            inValue.Body.oldParcelNum = oldParcelNum;
            inValue.Body.taxYear = taxYear;
            inValue.Body.deedAcre = deedAcre;
            inValue.Body.fullLegalDesc = fullLegalDesc;
            inValue.Body.twn = twn;
            inValue.Body.rng = rng;
            inValue.Body.sec = sec;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.reason = reason;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.commVal = commVal;
            MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).evtanixNewParcelFromSplitAddOn(inValue);
            return retVal.Body.evtanixNewParcelFromSplitAddOnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.evtanixRealPropTransfer(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequest request) {
            return base.Channel.evtanixRealPropTransfer(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsResponse evtanixRealPropTransfer(string token, string auth, string name, string inCareOf, string addr1, string addr2, string city, string state, string zip, System.DateTime date, string parcelNum, int taxYear, string courtDocId, string reason) {
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.name = name;
            inValue.Body.inCareOf = inCareOf;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.date = date;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.taxYear = taxYear;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.reason = reason;
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).evtanixRealPropTransfer(inValue);
            return retVal.Body.evtanixRealPropTransferResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.evtanixRealPropAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequest request) {
            return base.Channel.evtanixRealPropAddOn(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsResponse evtanixRealPropAddOn(string token, string auth, string parcelNum, int taxYear, int resValue, int agValue, int comValue, System.DateTime date, string courtDocId, string reason) {
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.taxYear = taxYear;
            inValue.Body.resValue = resValue;
            inValue.Body.agValue = agValue;
            inValue.Body.comValue = comValue;
            inValue.Body.date = date;
            inValue.Body.courtDocId = courtDocId;
            inValue.Body.reason = reason;
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).evtanixRealPropAddOn(inValue);
            return retVal.Body.evtanixRealPropAddOnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.evtanixRealPropAbate(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequest request) {
            return base.Channel.evtanixRealPropAbate(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.CopsResponse evtanixRealPropAbate(string token, string auth, string parcelNum, int taxYear, int resVal, int agVal, int commVal, System.DateTime date, string courtDocNum, string reason) {
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.parcelNum = parcelNum;
            inValue.Body.taxYear = taxYear;
            inValue.Body.resVal = resVal;
            inValue.Body.agVal = agVal;
            inValue.Body.commVal = commVal;
            inValue.Body.date = date;
            inValue.Body.courtDocNum = courtDocNum;
            inValue.Body.reason = reason;
            MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).evtanixRealPropAbate(inValue);
            return retVal.Body.evtanixRealPropAbateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.camaRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequest request) {
            return base.Channel.camaRollTaxbook(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType camaRollTaxbook(string pathToCamaTaxbookCSV) {
            MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequestBody();
            inValue.Body.pathToCamaTaxbookCSV = pathToCamaTaxbookCSV;
            MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).camaRollTaxbook(inValue);
            return retVal.Body.camaRollTaxbookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.cappsRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequest request) {
            return base.Channel.cappsRollTaxbook(request);
        }
        
        public string cappsRollTaxbook(string pathToCappsTaxbookCSV) {
            MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequestBody();
            inValue.Body.pathToCappsTaxbookCSV = pathToCappsTaxbookCSV;
            MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).cappsRollTaxbook(inValue);
            return retVal.Body.cappsRollTaxbookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.cappsToCOPsRelay(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequest request) {
            return base.Channel.cappsToCOPsRelay(request);
        }
        
        public string cappsToCOPsRelay(string pathToCappsCourtOrderCSV) {
            MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequestBody();
            inValue.Body.pathToCappsCourtOrderCSV = pathToCappsCourtOrderCSV;
            MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).cappsToCOPsRelay(inValue);
            return retVal.Body.cappsToCOPsRelayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.COPsRelayResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.COPsRelay(MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequest request) {
            return base.Channel.COPsRelay(request);
        }
        
        public string COPsRelay(MelriRiaClientProxy.CopsServiceProxy.CappsCourtOrder CourtOrderObj) {
            MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequestBody();
            inValue.Body.CourtOrderObj = CourtOrderObj;
            MelriRiaClientProxy.CopsServiceProxy.COPsRelayResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).COPsRelay(inValue);
            return retVal.Body.COPsRelayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.cappsToCOPsEntCode(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequest request) {
            return base.Channel.cappsToCOPsEntCode(request);
        }
        
        public int cappsToCOPsEntCode(MelriRiaClientProxy.CopsServiceProxy.ArrayOfInt cappsEnts) {
            MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequestBody();
            inValue.Body.cappsEnts = cappsEnts;
            MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).cappsToCOPsEntCode(inValue);
            return retVal.Body.cappsToCOPsEntCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.vanguardRollPPTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequest request) {
            return base.Channel.vanguardRollPPTaxbook(request);
        }
        
        public string vanguardRollPPTaxbook(string pathToVanguardTaxbookCSV) {
            MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequestBody();
            inValue.Body.pathToVanguardTaxbookCSV = pathToVanguardTaxbookCSV;
            MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).vanguardRollPPTaxbook(inValue);
            return retVal.Body.vanguardRollPPTaxbookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.vanguardRollRealTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequest request) {
            return base.Channel.vanguardRollRealTaxbook(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType vanguardRollRealTaxbook(string pathToVanguardTaxbookCSV) {
            MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequestBody();
            inValue.Body.pathToVanguardTaxbookCSV = pathToVanguardTaxbookCSV;
            MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).vanguardRollRealTaxbook(inValue);
            return retVal.Body.vanguardRollRealTaxbookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.vanguardGetEntityBasedOnVanguardMasterTaxDistrict(MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest request) {
            return base.Channel.vanguardGetEntityBasedOnVanguardMasterTaxDistrict(request);
        }
        
        public int vanguardGetEntityBasedOnVanguardMasterTaxDistrict(string MasterTaxDistrict) {
            MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequestBody();
            inValue.Body.MasterTaxDistrict = MasterTaxDistrict;
            MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).vanguardGetEntityBasedOnVanguardMasterTaxDistrict(inValue);
            return retVal.Body.vanguardGetEntityBasedOnVanguardMasterTaxDistrictResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.getPendingCourtOrders(MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequest request) {
            return base.Channel.getPendingCourtOrders(request);
        }
        
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType getPendingCourtOrders() {
            MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequestBody();
            MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).getPendingCourtOrders(inValue);
            return retVal.Body.getPendingCourtOrdersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xCSIResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xCSI(MelriRiaClientProxy.CopsServiceProxy.xCSIRequest request) {
            return base.Channel.xCSI(request);
        }
        
        public void xCSI(MelriRiaClientProxy.CopsServiceProxy.CopsSearchItem csi) {
            MelriRiaClientProxy.CopsServiceProxy.xCSIRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xCSIRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xCSIRequestBody();
            inValue.Body.csi = csi;
            MelriRiaClientProxy.CopsServiceProxy.xCSIResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xCSI(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xEntResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xEnt(MelriRiaClientProxy.CopsServiceProxy.xEntRequest request) {
            return base.Channel.xEnt(request);
        }
        
        public void xEnt(MelriRiaClientProxy.CopsServiceProxy.CopsEntityCode ent) {
            MelriRiaClientProxy.CopsServiceProxy.xEntRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xEntRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xEntRequestBody();
            inValue.Body.ent = ent;
            MelriRiaClientProxy.CopsServiceProxy.xEntResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xEnt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xAddOnObject(MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequest request) {
            return base.Channel.xAddOnObject(request);
        }
        
        public void xAddOnObject(MelriRiaClientProxy.CopsServiceProxy.CopsAddOn addOn) {
            MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequestBody();
            inValue.Body.addOn = addOn;
            MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xAddOnObject(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xRealRecObject(MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequest request) {
            return base.Channel.xRealRecObject(request);
        }
        
        public void xRealRecObject(MelriRiaClientProxy.CopsServiceProxy.realRec realRec) {
            MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequestBody();
            inValue.Body.realRec = realRec;
            MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xRealRecObject(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xPersRecListObject(MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequest request) {
            return base.Channel.xPersRecListObject(request);
        }
        
        public void xPersRecListObject(MelriRiaClientProxy.CopsServiceProxy.persRecList persRecList) {
            MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequestBody();
            inValue.Body.persRecList = persRecList;
            MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xPersRecListObject(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xPropAbateListObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequest request) {
            return base.Channel.xPropAbateListObject(request);
        }
        
        public void xPropAbateListObject(MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateList copsPPAbateList) {
            MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequestBody();
            inValue.Body.copsPPAbateList = copsPPAbateList;
            MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xPropAbateListObject(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectResponse MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap.xPropAbateItemObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequest request) {
            return base.Channel.xPropAbateItemObject(request);
        }
        
        public void xPropAbateItemObject(MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem copsPPAbateItem) {
            MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequest inValue = new MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequest();
            inValue.Body = new MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequestBody();
            inValue.Body.copsPPAbateItem = copsPPAbateItem;
            MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectResponse retVal = ((MelriRiaClientProxy.CopsServiceProxy.CopsServiceSoap)(this)).xPropAbateItemObject(inValue);
        }
    }
}

#pragma warning restore 1591
