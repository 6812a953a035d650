namespace MelriRiaClientProxy.CopsServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCT_TYPES", Namespace="http://selremex.com/")]
    public enum ACCT_TYPES {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAL,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MISC,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEVEE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CODE", Namespace="http://selremex.com/")]
    public enum CODE {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUCCESS,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_ACCOUNT_ID,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_DETAIL_ID,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCOUNT_PAID_IN_FULL,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_ABATE_AMOUNT,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_ADDON_AMOUNT,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN_FAILURE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_PARCEL_NUMBER,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENTITY_CODE_QUERY_FAILED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETAIL_ACCT_LINK_FAILED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PARCEL_TWN_QUERY_FAILED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COURT_TYPES", Namespace="http://selremex.com/")]
    public enum COURT_TYPES {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADDON,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABATE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REVERT,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VENDOR,
    }
}

namespace MelriRiaClientProxy.CopsServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://selremex.com/", ConfigurationName="CopsServiceProxy.CopsServiceSoap")]
    public interface CopsServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/currentCOPSVersion", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionResponse currentCOPSVersion(MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeNewCopsVersion", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionResponse writeNewCopsVersion(MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadClientSettings", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsResponse loadClientSettings(MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadClientSystem", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSystemResponse loadClientSystem(MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadEntityTypes", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesResponse loadEntityTypes(MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadPropertyTypes", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesResponse loadPropertyTypes(MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsNewAcctId", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdResponse copsNewAcctId(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAddAccount", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAccountResponse copsAddAccount(MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsFwdAcctTaxyear", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearResponse copsFwdAcctTaxyear(MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsOtherPropForDetailId", ReplyAction="*")]
        int copsOtherPropForDetailId(int detailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/formatRawParcelString", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringResponse formatRawParcelString(MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getParcelPLS", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.getParcelPLSResponse getParcelPLS(MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsExistingParcelAddOn", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnResponse copsExistingParcelAddOn(MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsNewAcctNewParcelNewDetailAddOn", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnResponse copsNewAcctNewParcelNewDetailAddOn(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllPersPropCourtForDetailId", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdResponse getAllPersPropCourtForDetailId(MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCityStickerForEntityAndVehType", ReplyAction="*")]
        decimal getCityStickerForEntityAndVehType(int entityCodeId, int currTaxYear, int vehTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsCreatePersPropCourtOrder", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderResponse copsCreatePersPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsCreateRealPropCourtOrder", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderResponse copsCreateRealPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsPersPropAddons", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsResponse copsPersPropAddons(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsPersPropAbatements", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsResponse copsPersPropAbatements(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAddAbatement", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementResponse copsAddAbatement(MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAccountSearch", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchResponse copsAccountSearch(MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxGetRealPropDetailId", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdResponse tracxGetRealPropDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxDetailFromParcelAndTaxyear", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearResponse tracxDetailFromParcelAndTaxyear(MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxTotalDueForDetailId", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdResponse tracxTotalDueForDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidTracxAccountId", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdResponse testValidTracxAccountId(MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidAbateValue", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueResponse testValidAbateValue(MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidNewParcelNumber", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberResponse testValidNewParcelNumber(MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidPropTypeId", ReplyAction="*")]
        bool testValidPropTypeId(int typeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixGetEntityCodeForParcelNum", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumResponse evtanixGetEntityCodeForParcelNum(MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/realGetOverrideTotals", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsResponse realGetOverrideTotals(MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/realAddNewParcel", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelResponse realAddNewParcel(MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixNewParcelFromSplitAddOn", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnResponse evtanixNewParcelFromSplitAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropTransfer", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferResponse evtanixRealPropTransfer(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropAddOn", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnResponse evtanixRealPropAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropAbate", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateResponse evtanixRealPropAbate(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/camaRollTaxbook", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookResponse camaRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsRollTaxbook", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookResponse cappsRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsToCOPsRelay", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayResponse cappsToCOPsRelay(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/COPsRelay", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.COPsRelayResponse COPsRelay(MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsToCOPsEntCode", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeResponse cappsToCOPsEntCode(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardRollPPTaxbook", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookResponse vanguardRollPPTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardRollRealTaxbook", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookResponse vanguardRollRealTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardGetEntityBasedOnVanguardMasterTaxDistrict", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse vanguardGetEntityBasedOnVanguardMasterTaxDistrict(MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingCourtOrders", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersResponse getPendingCourtOrders(MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xCSI", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xCSIResponse xCSI(MelriRiaClientProxy.CopsServiceProxy.xCSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xEnt", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xEntResponse xEnt(MelriRiaClientProxy.CopsServiceProxy.xEntRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xAddOnObject", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectResponse xAddOnObject(MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xRealRecObject", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectResponse xRealRecObject(MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPersRecListObject", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectResponse xPersRecListObject(MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPropAbateListObject", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectResponse xPropAbateListObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPropAbateItemObject", ReplyAction="*")]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectResponse xPropAbateItemObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequest request);
    }
}
