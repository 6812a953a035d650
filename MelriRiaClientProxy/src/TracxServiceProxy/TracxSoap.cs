namespace MelriRiaClientProxy.TracxServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://selremex.com/", ConfigurationName="TracxServiceProxy.tracxSoap")]
    public interface tracxSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getSchemaVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int getSchemaVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeSchemaVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool writeSchemaVersion(int newVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/executePatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.executePatchResponse executePatch(MelriRiaClientProxy.TracxServiceProxy.executePatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/SwitchConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.SwitchConfigResponse SwitchConfig(MelriRiaClientProxy.TracxServiceProxy.SwitchConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/logMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.logMessageResponse logMessage(MelriRiaClientProxy.TracxServiceProxy.logMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testCAPPSTaxEntity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int testCAPPSTaxEntity(int e1, int e2, int e3, int e4, int e5, int e6);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testDBSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.testDBSchemaResponse testDBSchema(MelriRiaClientProxy.TracxServiceProxy.testDBSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIASearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.testPIASearchResponse testPIASearch(MelriRiaClientProxy.TracxServiceProxy.testPIASearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIANeedsUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool testPIANeedsUpdate(int PIAdetailID, int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIAUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool testPIAUpdate(int PIAdetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/hostnameFromDomainName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.hostnameFromDomainNameResponse hostnameFromDomainName(MelriRiaClientProxy.TracxServiceProxy.hostnameFromDomainNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingCourtOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getPendingCourtOrdersResponse getPendingCourtOrders(MelriRiaClientProxy.TracxServiceProxy.getPendingCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePendingCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.updatePendingCourtOrderResponse updatePendingCourtOrder(MelriRiaClientProxy.TracxServiceProxy.updatePendingCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingAutoCourtFailures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getPendingAutoCourtFailuresResponse getPendingAutoCourtFailures(MelriRiaClientProxy.TracxServiceProxy.getPendingAutoCourtFailuresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/clearFailedCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.clearFailedCourtOrderResponse clearFailedCourtOrder(MelriRiaClientProxy.TracxServiceProxy.clearFailedCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/currentTaxyear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int currentTaxyear();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/currentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.currentVersionResponse currentVersion(MelriRiaClientProxy.TracxServiceProxy.currentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeNewVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.writeNewVersionResponse writeNewVersion(MelriRiaClientProxy.TracxServiceProxy.writeNewVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeCourtOrderPrinters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.writeCourtOrderPrintersResponse writeCourtOrderPrinters(MelriRiaClientProxy.TracxServiceProxy.writeCourtOrderPrintersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getClientData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getClientDataResponse getClientData(MelriRiaClientProxy.TracxServiceProxy.getClientDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginResponse login(MelriRiaClientProxy.TracxServiceProxy.loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/relogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.reloginResponse relogin(MelriRiaClientProxy.TracxServiceProxy.reloginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/requireAdminLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.requireAdminLoginResponse requireAdminLogin(MelriRiaClientProxy.TracxServiceProxy.requireAdminLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/checkNamedPermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.checkNamedPermissionResponse checkNamedPermission(MelriRiaClientProxy.TracxServiceProxy.checkNamedPermissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginGetUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginGetUsersResponse loginGetUsers(MelriRiaClientProxy.TracxServiceProxy.loginGetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginGetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginGetUserResponse loginGetUser(MelriRiaClientProxy.TracxServiceProxy.loginGetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginAddUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginAddUserInfoResponse loginAddUserInfo(MelriRiaClientProxy.TracxServiceProxy.loginAddUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginUpdateUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserInfoResponse loginUpdateUserInfo(MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginUpdateUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserPasswordResponse loginUpdateUserPassword(MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctGetDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctGetDetailsResponse acctGetDetails(MelriRiaClientProxy.TracxServiceProxy.acctGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctGetEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctGetEmailResponse acctGetEmail(MelriRiaClientProxy.TracxServiceProxy.acctGetEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctSetEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctSetEmailResponse acctSetEmail(MelriRiaClientProxy.TracxServiceProxy.acctSetEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctUpdateDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctUpdateDetailsResponse acctUpdateDetails(MelriRiaClientProxy.TracxServiceProxy.acctUpdateDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsResponse parcelGetDetails(MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDetailsID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsIDResponse parcelGetDetailsID(MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetTifs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetTifsResponse parcelGetTifs(MelriRiaClientProxy.TracxServiceProxy.parcelGetTifsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetLenders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetLendersResponse parcelGetLenders(MelriRiaClientProxy.TracxServiceProxy.parcelGetLendersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelUpdateLenders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelUpdateLendersResponse parcelUpdateLenders(MelriRiaClientProxy.TracxServiceProxy.parcelUpdateLendersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDrainageCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDrainageCodesResponse parcelGetDrainageCodes(MelriRiaClientProxy.TracxServiceProxy.parcelGetDrainageCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDrainageModelForParcelNumEVTANIX", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumEVTANIXResponse parcelDrainageModelForParcelNumEVTANIX(MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumEVTANIXRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDrainageModelForParcelNum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumResponse parcelDrainageModelForParcelNum(MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/Update one or multiple drainage detail records with a list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.Updateoneormultipledrainagedetailrecordswithalist1 parcelUpdateDrainageForParcelNumList(MelriRiaClientProxy.TracxServiceProxy.Updateoneormultipledrainagedetailrecordswithalist request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelCreateNewDrainageAcct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelCreateNewDrainageAcctResponse parcelCreateNewDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelCreateNewDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelRetrieveDrainageAcct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelRetrieveDrainageAcctResponse parcelRetrieveDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelRetrieveDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelUpdateDrainageAcct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelUpdateDrainageAcctResponse parcelUpdateDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelUpdateDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDeleteDrainageAcct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelDeleteDrainageAcctResponse parcelDeleteDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelDeleteDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelForwardedDrainageAcctExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelForwardedDrainageAcctExistsResponse parcelForwardedDrainageAcctExists(MelriRiaClientProxy.TracxServiceProxy.parcelForwardedDrainageAcctExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDetailUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.parcelDetailUpdateResponse parcelDetailUpdate(MelriRiaClientProxy.TracxServiceProxy.parcelDetailUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/perspropGetDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.perspropGetDetailsResponse perspropGetDetails(MelriRiaClientProxy.TracxServiceProxy.perspropGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/perspropUpdateDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.perspropUpdateDetailsResponse perspropUpdateDetails(MelriRiaClientProxy.TracxServiceProxy.perspropUpdateDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchNameResponse doSearchName(MelriRiaClientProxy.TracxServiceProxy.doSearchNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchAcct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchAcctResponse doSearchAcct(MelriRiaClientProxy.TracxServiceProxy.doSearchAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchAddon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchAddonResponse doSearchAddon(MelriRiaClientProxy.TracxServiceProxy.doSearchAddonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchParcel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchParcelResponse doSearchParcel(MelriRiaClientProxy.TracxServiceProxy.doSearchParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchPropAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchPropAddResponse doSearchPropAdd(MelriRiaClientProxy.TracxServiceProxy.doSearchPropAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchLender", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doSearchLenderResponse doSearchLender(MelriRiaClientProxy.TracxServiceProxy.doSearchLenderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/search_unresolvedProtests", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.search_unresolvedProtestsResponse search_unresolvedProtests(MelriRiaClientProxy.TracxServiceProxy.search_unresolvedProtestsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/search_refundAbatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.search_refundAbatementsResponse search_refundAbatements(MelriRiaClientProxy.TracxServiceProxy.search_refundAbatementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/get_UnresolvedProtest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.get_UnresolvedProtestResponse get_UnresolvedProtest(MelriRiaClientProxy.TracxServiceProxy.get_UnresolvedProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/recalc_UnresolvedProtest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.recalc_UnresolvedProtestResponse recalc_UnresolvedProtest(MelriRiaClientProxy.TracxServiceProxy.recalc_UnresolvedProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/get_RefundAbatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.get_RefundAbatementResponse get_RefundAbatement(MelriRiaClientProxy.TracxServiceProxy.get_RefundAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_Protest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.resolve_ProtestResponse resolve_Protest(MelriRiaClientProxy.TracxServiceProxy.resolve_ProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_Unprotested", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.resolve_UnprotestedResponse resolve_Unprotested(MelriRiaClientProxy.TracxServiceProxy.resolve_UnprotestedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_RefundAbatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.resolve_RefundAbatementResponse resolve_RefundAbatement(MelriRiaClientProxy.TracxServiceProxy.resolve_RefundAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryRealHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryRealHistoryResponse getInquiryRealHistory(MelriRiaClientProxy.TracxServiceProxy.getInquiryRealHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryPersHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryPersHistoryResponse getInquiryPersHistory(MelriRiaClientProxy.TracxServiceProxy.getInquiryPersHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryDrainage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryDrainageResponse getInquiryDrainage(MelriRiaClientProxy.TracxServiceProxy.getInquiryDrainageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryMisc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryMiscResponse getInquiryMisc(MelriRiaClientProxy.TracxServiceProxy.getInquiryMiscRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getNextParcel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getNextParcelResponse getNextParcel(MelriRiaClientProxy.TracxServiceProxy.getNextParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsRealResponse getTransactionsReal(MelriRiaClientProxy.TracxServiceProxy.getTransactionsRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsPers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsPersResponse getTransactionsPers(MelriRiaClientProxy.TracxServiceProxy.getTransactionsPersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsMisc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsMiscResponse getTransactionsMisc(MelriRiaClientProxy.TracxServiceProxy.getTransactionsMiscRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/postPayment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.postPaymentResponse postPayment(MelriRiaClientProxy.TracxServiceProxy.postPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.processNightlyOnlinePaymentsResponse processNightlyOnlinePayments(MelriRiaClientProxy.TracxServiceProxy.processNightlyOnlinePaymentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processBulkLenderImport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.processBulkLenderImportResponse processBulkLenderImport(MelriRiaClientProxy.TracxServiceProxy.processBulkLenderImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/OLPPFTPCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.OLPPFTPCredentialsResponse OLPPFTPCredentials(MelriRiaClientProxy.TracxServiceProxy.OLPPFTPCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/isDrawerOpen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.isDrawerOpenResponse isDrawerOpen(MelriRiaClientProxy.TracxServiceProxy.isDrawerOpenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/openDrawer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.openDrawerResponse openDrawer(MelriRiaClientProxy.TracxServiceProxy.openDrawerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/closeDrawer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.closeDrawerResponse closeDrawer(MelriRiaClientProxy.TracxServiceProxy.closeDrawerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCloseAmt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getCloseAmtResponse getCloseAmt(MelriRiaClientProxy.TracxServiceProxy.getCloseAmtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doScanSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.doScanSearchResponse doScanSearch(MelriRiaClientProxy.TracxServiceProxy.doScanSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntPP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntPPResponse calculateFeesIntPP(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntPPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntRealResponse calculateFeesIntReal(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntDrainage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntDrainageResponse calculateFeesIntDrainage(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntDrainageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/detailEntities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.detailEntitiesResponse detailEntities(MelriRiaClientProxy.TracxServiceProxy.detailEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getpendingcitystkr", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal getpendingcitystkr(int dID, int entitycode, int courtID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/recalculateTBVehicleFees", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool recalculateTBVehicleFees(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllEntities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getAllEntitiesResponse getAllEntities(MelriRiaClientProxy.TracxServiceProxy.getAllEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updateAllEntities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.updateAllEntitiesResponse updateAllEntities(MelriRiaClientProxy.TracxServiceProxy.updateAllEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updateCommissionRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.updateCommissionRatesResponse updateCommissionRates(MelriRiaClientProxy.TracxServiceProxy.updateCommissionRatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctEntities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctEntitiesResponse acctEntities(MelriRiaClientProxy.TracxServiceProxy.acctEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCourtOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getCourtOrdersResponse getCourtOrders(MelriRiaClientProxy.TracxServiceProxy.getCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/miscTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.miscTypesResponse miscTypes(MelriRiaClientProxy.TracxServiceProxy.miscTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/extendTaxes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.extendTaxesResponse extendTaxes(MelriRiaClientProxy.TracxServiceProxy.extendTaxesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/transSearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.transSearchResponse transSearch(MelriRiaClientProxy.TracxServiceProxy.transSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/transEdit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.transEditResponse transEdit(MelriRiaClientProxy.TracxServiceProxy.transEditRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctsFromTrans", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.acctsFromTransResponse acctsFromTrans(MelriRiaClientProxy.TracxServiceProxy.acctsFromTransRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOpenDrawerIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getOpenDrawerIDsResponse getOpenDrawerIDs(MelriRiaClientProxy.TracxServiceProxy.getOpenDrawerIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllDrawerIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getAllDrawerIDsResponse getAllDrawerIDs(MelriRiaClientProxy.TracxServiceProxy.getAllDrawerIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createRefund", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.createRefundResponse createRefund(MelriRiaClientProxy.TracxServiceProxy.createRefundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/refundAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.refundAccountResponse refundAccount(MelriRiaClientProxy.TracxServiceProxy.refundAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/pendingRefundAbatementCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int pendingRefundAbatementCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createPIABills", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.createPIABillsResponse createPIABills(MelriRiaClientProxy.TracxServiceProxy.createPIABillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createPIABillSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.createPIABillSingleResponse createPIABillSingle(MelriRiaClientProxy.TracxServiceProxy.createPIABillSingleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createMerchantLicenseBills", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.createMerchantLicenseBillsResponse createMerchantLicenseBills(MelriRiaClientProxy.TracxServiceProxy.createMerchantLicenseBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePIABillForBill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool updatePIABillForBill(int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePIAValuation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.updatePIAValuationResponse updatePIAValuation(MelriRiaClientProxy.TracxServiceProxy.updatePIAValuationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPiaRefundInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getPiaRefundInfoResponse getPiaRefundInfo(MelriRiaClientProxy.TracxServiceProxy.getPiaRefundInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/refundUnpaidPIAAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.refundUnpaidPIAAccountsResponse refundUnpaidPIAAccounts(MelriRiaClientProxy.TracxServiceProxy.refundUnpaidPIAAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOutlawPPInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getOutlawPPInfoResponse getOutlawPPInfo(MelriRiaClientProxy.TracxServiceProxy.getOutlawPPInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOutlawRealInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getOutlawRealInfoResponse getOutlawRealInfo(MelriRiaClientProxy.TracxServiceProxy.getOutlawRealInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/outlawUnpaidPPAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int outlawUnpaidPPAccounts(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/outlawUnpaidRealAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int outlawUnpaidRealAccounts(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/reverseOutlawOnAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool reverseOutlawOnAccount(int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addPubCost", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal addPubCost(decimal pubcost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addCertifiedLetterFeeToDelinquentReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int addCertifiedLetterFeeToDelinquentReal(decimal fee, int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addTitleSearchFeeToDelinquentReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int addTitleSearchFeeToDelinquentReal(decimal fee, int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deleteTitleSearchFeeBillsFromDelinquentReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int taxsale_deleteTitleSearchFeeBillsFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deletePubcostFromDelinquentReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int taxsale_deletePubcostFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsalemanager_searchMiscBills", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_searchMiscBillsResponse taxsalemanager_searchMiscBills(MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_searchMiscBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsalemanager_deleteSelectedMiscBills", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_deleteSelectedMiscBillsResponse taxsalemanager_deleteSelectedMiscBills(MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_deleteSelectedMiscBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getTaxSaleProgress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleProgressResponse taxsale_getTaxSaleProgress(MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleProgressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getTaxSaleBidders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleBiddersResponse taxsale_getTaxSaleBidders(MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleBiddersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_saveTaxSaleBidders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_saveTaxSaleBiddersResponse taxsale_saveTaxSaleBidders(MelriRiaClientProxy.TracxServiceProxy.taxsale_saveTaxSaleBiddersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getCertificateNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getCertificateNumberResponse taxsale_getCertificateNumber(MelriRiaClientProxy.TracxServiceProxy.taxsale_getCertificateNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_saveCertificateNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_saveCertificateNumberResponse taxsale_saveCertificateNumber(MelriRiaClientProxy.TracxServiceProxy.taxsale_saveCertificateNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_GeneratedRequiredMiscTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void taxsale_GeneratedRequiredMiscTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testnewcourtfail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void testnewcourtfail(decimal pubcost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/debug_markAcctPaid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.debug_markAcctPaidResponse debug_markAcctPaid(MelriRiaClientProxy.TracxServiceProxy.debug_markAcctPaidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/debug_markVehiclesOnLastTrans", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.debug_markVehiclesOnLastTransResponse debug_markVehiclesOnLastTrans(MelriRiaClientProxy.TracxServiceProxy.debug_markVehiclesOnLastTransRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.getLogResponse getLog(MelriRiaClientProxy.TracxServiceProxy.getLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/PPGetUnpaidAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.PPGetUnpaidAccountsResponse PPGetUnpaidAccounts(MelriRiaClientProxy.TracxServiceProxy.PPGetUnpaidAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/DMVGetPaidVehicles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesResponse DMVGetPaidVehicles(MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/DMVGetPaidVehiclesWeldania", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesWeldaniaResponse DMVGetPaidVehiclesWeldania(MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesWeldaniaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/GetUnpaidReal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.GetUnpaidRealResponse GetUnpaidReal(MelriRiaClientProxy.TracxServiceProxy.GetUnpaidRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/RSYNC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.RSYNCResponse RSYNC(MelriRiaClientProxy.TracxServiceProxy.RSYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/RSYNCDatabase", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.RSYNCDatabaseResponse RSYNCDatabase(MelriRiaClientProxy.TracxServiceProxy.RSYNCDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/setBankruptcyOnBill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.setBankruptcyOnBillResponse setBankruptcyOnBill(MelriRiaClientProxy.TracxServiceProxy.setBankruptcyOnBillRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/trxGetPDFReportList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxServiceProxy.trxGetPDFReportListResponse trxGetPDFReportList(MelriRiaClientProxy.TracxServiceProxy.trxGetPDFReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/trxMarkPDFReportPrinted", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void trxMarkPDFReportPrinted(int id);
    }
}
