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
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionResponse currentCOPSVersion(MelriRiaClientProxy.CopsServiceProxy.currentCOPSVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeNewCopsVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionResponse writeNewCopsVersion(MelriRiaClientProxy.CopsServiceProxy.writeNewCopsVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadClientSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsResponse loadClientSettings(MelriRiaClientProxy.CopsServiceProxy.loadClientSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadClientSystem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.loadClientSystemResponse loadClientSystem(MelriRiaClientProxy.CopsServiceProxy.loadClientSystemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadEntityTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesResponse loadEntityTypes(MelriRiaClientProxy.CopsServiceProxy.loadEntityTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loadPropertyTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesResponse loadPropertyTypes(MelriRiaClientProxy.CopsServiceProxy.loadPropertyTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsNewAcctId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdResponse copsNewAcctId(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAddAccountNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAccountResponse copsAddAccount(MelriRiaClientProxy.CopsServiceProxy.copsAddAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsFwdAcctTaxyear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearResponse copsFwdAcctTaxyear(MelriRiaClientProxy.CopsServiceProxy.copsFwdAcctTaxyearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsOtherPropForDetailId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int copsOtherPropForDetailId(int detailId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/formatRawParcelString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringResponse formatRawParcelString(MelriRiaClientProxy.CopsServiceProxy.formatRawParcelStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getParcelPLS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.getParcelPLSResponse getParcelPLS(MelriRiaClientProxy.CopsServiceProxy.getParcelPLSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsExistingParcelAddOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnResponse copsExistingParcelAddOn(MelriRiaClientProxy.CopsServiceProxy.copsExistingParcelAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsNewAcctNewParcelNewDetailAddOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnResponse copsNewAcctNewParcelNewDetailAddOn(MelriRiaClientProxy.CopsServiceProxy.copsNewAcctNewParcelNewDetailAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllPersPropCourtForDetailId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdResponse getAllPersPropCourtForDetailId(MelriRiaClientProxy.CopsServiceProxy.getAllPersPropCourtForDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCityStickerForEntityAndVehType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal getCityStickerForEntityAndVehType(int entityCodeId, int currTaxYear, int vehTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsCreatePersPropCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderResponse copsCreatePersPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreatePersPropCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsCreateRealPropCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderResponse copsCreateRealPropCourtOrder(MelriRiaClientProxy.CopsServiceProxy.copsCreateRealPropCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsPersPropAddons", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsResponse copsPersPropAddons(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAddonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsPersPropAbatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsResponse copsPersPropAbatements(MelriRiaClientProxy.CopsServiceProxy.copsPersPropAbatementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAddAbatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementResponse copsAddAbatement(MelriRiaClientProxy.CopsServiceProxy.copsAddAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/copsAccountSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchResponse copsAccountSearch(MelriRiaClientProxy.CopsServiceProxy.copsAccountSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxGetRealPropDetailId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdResponse tracxGetRealPropDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxGetRealPropDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxDetailFromParcelAndTaxyear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearResponse tracxDetailFromParcelAndTaxyear(MelriRiaClientProxy.CopsServiceProxy.tracxDetailFromParcelAndTaxyearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/tracxTotalDueForDetailId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdResponse tracxTotalDueForDetailId(MelriRiaClientProxy.CopsServiceProxy.tracxTotalDueForDetailIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidTracxAccountId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdResponse testValidTracxAccountId(MelriRiaClientProxy.CopsServiceProxy.testValidTracxAccountIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidAbateValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueResponse testValidAbateValue(MelriRiaClientProxy.CopsServiceProxy.testValidAbateValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidNewParcelNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberResponse testValidNewParcelNumber(MelriRiaClientProxy.CopsServiceProxy.testValidNewParcelNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testValidPropTypeId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool testValidPropTypeId(int typeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixGetEntityCodeForParcelNum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumResponse evtanixGetEntityCodeForParcelNum(MelriRiaClientProxy.CopsServiceProxy.evtanixGetEntityCodeForParcelNumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/realGetOverrideTotals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsResponse realGetOverrideTotals(MelriRiaClientProxy.CopsServiceProxy.realGetOverrideTotalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/realAddNewParcel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelResponse realAddNewParcel(MelriRiaClientProxy.CopsServiceProxy.realAddNewParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixNewParcelFromSplitAddOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnResponse evtanixNewParcelFromSplitAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixNewParcelFromSplitAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropTransfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferResponse evtanixRealPropTransfer(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropAddOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnResponse evtanixRealPropAddOn(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAddOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/evtanixRealPropAbate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateResponse evtanixRealPropAbate(MelriRiaClientProxy.CopsServiceProxy.evtanixRealPropAbateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/camaRollTaxbook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookResponse camaRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.camaRollTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsRollTaxbook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookResponse cappsRollTaxbook(MelriRiaClientProxy.CopsServiceProxy.cappsRollTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsToCOPsRelay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayResponse cappsToCOPsRelay(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsRelayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/COPsRelay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.COPsRelayResponse COPsRelay(MelriRiaClientProxy.CopsServiceProxy.COPsRelayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/cappsToCOPsEntCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeResponse cappsToCOPsEntCode(MelriRiaClientProxy.CopsServiceProxy.cappsToCOPsEntCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardRollPPTaxbook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookResponse vanguardRollPPTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollPPTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardRollRealTaxbook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookResponse vanguardRollRealTaxbook(MelriRiaClientProxy.CopsServiceProxy.vanguardRollRealTaxbookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/vanguardGetEntityBasedOnVanguardMasterTaxDistrict", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse vanguardGetEntityBasedOnVanguardMasterTaxDistrict(MelriRiaClientProxy.CopsServiceProxy.vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingCourtOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersResponse getPendingCourtOrders(MelriRiaClientProxy.CopsServiceProxy.getPendingCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xCSI", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xCSIResponse xCSI(MelriRiaClientProxy.CopsServiceProxy.xCSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xEnt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xEntResponse xEnt(MelriRiaClientProxy.CopsServiceProxy.xEntRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xAddOnObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectResponse xAddOnObject(MelriRiaClientProxy.CopsServiceProxy.xAddOnObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xRealRecObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectResponse xRealRecObject(MelriRiaClientProxy.CopsServiceProxy.xRealRecObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPersRecListObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectResponse xPersRecListObject(MelriRiaClientProxy.CopsServiceProxy.xPersRecListObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPropAbateListObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectResponse xPropAbateListObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateListObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xPropAbateItemObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectResponse xPropAbateItemObject(MelriRiaClientProxy.CopsServiceProxy.xPropAbateItemObjectRequest request);
    }
}
