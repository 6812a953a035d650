namespace MelriRiaClientProxy.TracxServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://selremex.com/", ConfigurationName="TracxServiceProxy.tracxSoap")]
    public interface tracxSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getSchemaVersion", ReplyAction="*")]
        int getSchemaVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeSchemaVersion", ReplyAction="*")]
        bool writeSchemaVersion(int newVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/executePatch", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.executePatchResponse executePatch(MelriRiaClientProxy.TracxServiceProxy.executePatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/SwitchConfig", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.SwitchConfigResponse SwitchConfig(MelriRiaClientProxy.TracxServiceProxy.SwitchConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/logMessage", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.logMessageResponse logMessage(MelriRiaClientProxy.TracxServiceProxy.logMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testCAPPSTaxEntity", ReplyAction="*")]
        int testCAPPSTaxEntity(int e1, int e2, int e3, int e4, int e5, int e6);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testDBSchema", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.testDBSchemaResponse testDBSchema(MelriRiaClientProxy.TracxServiceProxy.testDBSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIASearch", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.testPIASearchResponse testPIASearch(MelriRiaClientProxy.TracxServiceProxy.testPIASearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIANeedsUpdate", ReplyAction="*")]
        bool testPIANeedsUpdate(int PIAdetailID, int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testPIAUpdate", ReplyAction="*")]
        bool testPIAUpdate(int PIAdetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/hostnameFromDomainName", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.hostnameFromDomainNameResponse hostnameFromDomainName(MelriRiaClientProxy.TracxServiceProxy.hostnameFromDomainNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingCourtOrders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getPendingCourtOrdersResponse getPendingCourtOrders(MelriRiaClientProxy.TracxServiceProxy.getPendingCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePendingCourtOrder", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.updatePendingCourtOrderResponse updatePendingCourtOrder(MelriRiaClientProxy.TracxServiceProxy.updatePendingCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPendingAutoCourtFailures", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getPendingAutoCourtFailuresResponse getPendingAutoCourtFailures(MelriRiaClientProxy.TracxServiceProxy.getPendingAutoCourtFailuresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/clearFailedCourtOrder", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.clearFailedCourtOrderResponse clearFailedCourtOrder(MelriRiaClientProxy.TracxServiceProxy.clearFailedCourtOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/currentTaxyear", ReplyAction="*")]
        int currentTaxyear();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/currentVersion", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.currentVersionResponse currentVersion(MelriRiaClientProxy.TracxServiceProxy.currentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeNewVersion", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.writeNewVersionResponse writeNewVersion(MelriRiaClientProxy.TracxServiceProxy.writeNewVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/writeCourtOrderPrinters", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.writeCourtOrderPrintersResponse writeCourtOrderPrinters(MelriRiaClientProxy.TracxServiceProxy.writeCourtOrderPrintersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getClientData", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getClientDataResponse getClientData(MelriRiaClientProxy.TracxServiceProxy.getClientDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/login", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginResponse login(MelriRiaClientProxy.TracxServiceProxy.loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/relogin", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.reloginResponse relogin(MelriRiaClientProxy.TracxServiceProxy.reloginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/requireAdminLogin", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.requireAdminLoginResponse requireAdminLogin(MelriRiaClientProxy.TracxServiceProxy.requireAdminLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/checkNamedPermission", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.checkNamedPermissionResponse checkNamedPermission(MelriRiaClientProxy.TracxServiceProxy.checkNamedPermissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginGetUsers", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginGetUsersResponse loginGetUsers(MelriRiaClientProxy.TracxServiceProxy.loginGetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginGetUser", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginGetUserResponse loginGetUser(MelriRiaClientProxy.TracxServiceProxy.loginGetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginAddUserInfo", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginAddUserInfoResponse loginAddUserInfo(MelriRiaClientProxy.TracxServiceProxy.loginAddUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginUpdateUserInfo", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserInfoResponse loginUpdateUserInfo(MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/loginUpdateUserPassword", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserPasswordResponse loginUpdateUserPassword(MelriRiaClientProxy.TracxServiceProxy.loginUpdateUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctGetDetails", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctGetDetailsResponse acctGetDetails(MelriRiaClientProxy.TracxServiceProxy.acctGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctGetEmail", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctGetEmailResponse acctGetEmail(MelriRiaClientProxy.TracxServiceProxy.acctGetEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctSetEmail", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctSetEmailResponse acctSetEmail(MelriRiaClientProxy.TracxServiceProxy.acctSetEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctUpdateDetails", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctUpdateDetailsResponse acctUpdateDetails(MelriRiaClientProxy.TracxServiceProxy.acctUpdateDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDetails", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsResponse parcelGetDetails(MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDetailsID", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsIDResponse parcelGetDetailsID(MelriRiaClientProxy.TracxServiceProxy.parcelGetDetailsIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetTifs", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetTifsResponse parcelGetTifs(MelriRiaClientProxy.TracxServiceProxy.parcelGetTifsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetLenders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetLendersResponse parcelGetLenders(MelriRiaClientProxy.TracxServiceProxy.parcelGetLendersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelUpdateLenders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelUpdateLendersResponse parcelUpdateLenders(MelriRiaClientProxy.TracxServiceProxy.parcelUpdateLendersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelGetDrainageCodes", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelGetDrainageCodesResponse parcelGetDrainageCodes(MelriRiaClientProxy.TracxServiceProxy.parcelGetDrainageCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDrainageModelForParcelNumEVTANIX", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumEVTANIXResponse parcelDrainageModelForParcelNumEVTANIX(MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumEVTANIXRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDrainageModelForParcelNum", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumResponse parcelDrainageModelForParcelNum(MelriRiaClientProxy.TracxServiceProxy.parcelDrainageModelForParcelNumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/Update one or multiple drainage detail records with a list", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.Updateoneormultipledrainagedetailrecordswithalist1 parcelUpdateDrainageForParcelNumList(MelriRiaClientProxy.TracxServiceProxy.Updateoneormultipledrainagedetailrecordswithalist request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelCreateNewDrainageAcct", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelCreateNewDrainageAcctResponse parcelCreateNewDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelCreateNewDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelRetrieveDrainageAcct", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelRetrieveDrainageAcctResponse parcelRetrieveDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelRetrieveDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelUpdateDrainageAcct", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelUpdateDrainageAcctResponse parcelUpdateDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelUpdateDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDeleteDrainageAcct", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelDeleteDrainageAcctResponse parcelDeleteDrainageAcct(MelriRiaClientProxy.TracxServiceProxy.parcelDeleteDrainageAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelForwardedDrainageAcctExists", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelForwardedDrainageAcctExistsResponse parcelForwardedDrainageAcctExists(MelriRiaClientProxy.TracxServiceProxy.parcelForwardedDrainageAcctExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/parcelDetailUpdate", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.parcelDetailUpdateResponse parcelDetailUpdate(MelriRiaClientProxy.TracxServiceProxy.parcelDetailUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/perspropGetDetails", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.perspropGetDetailsResponse perspropGetDetails(MelriRiaClientProxy.TracxServiceProxy.perspropGetDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/perspropUpdateDetails", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.perspropUpdateDetailsResponse perspropUpdateDetails(MelriRiaClientProxy.TracxServiceProxy.perspropUpdateDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchName", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchNameResponse doSearchName(MelriRiaClientProxy.TracxServiceProxy.doSearchNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchAcct", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchAcctResponse doSearchAcct(MelriRiaClientProxy.TracxServiceProxy.doSearchAcctRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchAddon", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchAddonResponse doSearchAddon(MelriRiaClientProxy.TracxServiceProxy.doSearchAddonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchParcel", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchParcelResponse doSearchParcel(MelriRiaClientProxy.TracxServiceProxy.doSearchParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchPropAdd", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchPropAddResponse doSearchPropAdd(MelriRiaClientProxy.TracxServiceProxy.doSearchPropAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doSearchLender", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doSearchLenderResponse doSearchLender(MelriRiaClientProxy.TracxServiceProxy.doSearchLenderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/search_unresolvedProtests", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.search_unresolvedProtestsResponse search_unresolvedProtests(MelriRiaClientProxy.TracxServiceProxy.search_unresolvedProtestsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/search_refundAbatements", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.search_refundAbatementsResponse search_refundAbatements(MelriRiaClientProxy.TracxServiceProxy.search_refundAbatementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/get_UnresolvedProtest", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.get_UnresolvedProtestResponse get_UnresolvedProtest(MelriRiaClientProxy.TracxServiceProxy.get_UnresolvedProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/recalc_UnresolvedProtest", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.recalc_UnresolvedProtestResponse recalc_UnresolvedProtest(MelriRiaClientProxy.TracxServiceProxy.recalc_UnresolvedProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/get_RefundAbatement", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.get_RefundAbatementResponse get_RefundAbatement(MelriRiaClientProxy.TracxServiceProxy.get_RefundAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_Protest", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.resolve_ProtestResponse resolve_Protest(MelriRiaClientProxy.TracxServiceProxy.resolve_ProtestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_Unprotested", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.resolve_UnprotestedResponse resolve_Unprotested(MelriRiaClientProxy.TracxServiceProxy.resolve_UnprotestedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/resolve_RefundAbatement", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.resolve_RefundAbatementResponse resolve_RefundAbatement(MelriRiaClientProxy.TracxServiceProxy.resolve_RefundAbatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryRealHistory", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryRealHistoryResponse getInquiryRealHistory(MelriRiaClientProxy.TracxServiceProxy.getInquiryRealHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryPersHistory", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryPersHistoryResponse getInquiryPersHistory(MelriRiaClientProxy.TracxServiceProxy.getInquiryPersHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryDrainage", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryDrainageResponse getInquiryDrainage(MelriRiaClientProxy.TracxServiceProxy.getInquiryDrainageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getInquiryMisc", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getInquiryMiscResponse getInquiryMisc(MelriRiaClientProxy.TracxServiceProxy.getInquiryMiscRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getNextParcel", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getNextParcelResponse getNextParcel(MelriRiaClientProxy.TracxServiceProxy.getNextParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsReal", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsRealResponse getTransactionsReal(MelriRiaClientProxy.TracxServiceProxy.getTransactionsRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsPers", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsPersResponse getTransactionsPers(MelriRiaClientProxy.TracxServiceProxy.getTransactionsPersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getTransactionsMisc", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getTransactionsMiscResponse getTransactionsMisc(MelriRiaClientProxy.TracxServiceProxy.getTransactionsMiscRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/postPayment", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.postPaymentResponse postPayment(MelriRiaClientProxy.TracxServiceProxy.postPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePayments", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.processNightlyOnlinePaymentsResponse processNightlyOnlinePayments(MelriRiaClientProxy.TracxServiceProxy.processNightlyOnlinePaymentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processBulkLenderImport", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.processBulkLenderImportResponse processBulkLenderImport(MelriRiaClientProxy.TracxServiceProxy.processBulkLenderImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/OLPPFTPCredentials", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.OLPPFTPCredentialsResponse OLPPFTPCredentials(MelriRiaClientProxy.TracxServiceProxy.OLPPFTPCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/isDrawerOpen", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.isDrawerOpenResponse isDrawerOpen(MelriRiaClientProxy.TracxServiceProxy.isDrawerOpenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/openDrawer", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.openDrawerResponse openDrawer(MelriRiaClientProxy.TracxServiceProxy.openDrawerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/closeDrawer", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.closeDrawerResponse closeDrawer(MelriRiaClientProxy.TracxServiceProxy.closeDrawerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCloseAmt", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getCloseAmtResponse getCloseAmt(MelriRiaClientProxy.TracxServiceProxy.getCloseAmtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/doScanSearch", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.doScanSearchResponse doScanSearch(MelriRiaClientProxy.TracxServiceProxy.doScanSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntPP", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntPPResponse calculateFeesIntPP(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntPPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntReal", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntRealResponse calculateFeesIntReal(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/calculateFeesIntDrainage", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntDrainageResponse calculateFeesIntDrainage(MelriRiaClientProxy.TracxServiceProxy.calculateFeesIntDrainageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/detailEntities", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.detailEntitiesResponse detailEntities(MelriRiaClientProxy.TracxServiceProxy.detailEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getpendingcitystkr", ReplyAction="*")]
        decimal getpendingcitystkr(int dID, int entitycode, int courtID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/recalculateTBVehicleFees", ReplyAction="*")]
        bool recalculateTBVehicleFees(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllEntities", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getAllEntitiesResponse getAllEntities(MelriRiaClientProxy.TracxServiceProxy.getAllEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updateAllEntities", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.updateAllEntitiesResponse updateAllEntities(MelriRiaClientProxy.TracxServiceProxy.updateAllEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updateCommissionRates", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.updateCommissionRatesResponse updateCommissionRates(MelriRiaClientProxy.TracxServiceProxy.updateCommissionRatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctEntities", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctEntitiesResponse acctEntities(MelriRiaClientProxy.TracxServiceProxy.acctEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCourtOrders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getCourtOrdersResponse getCourtOrders(MelriRiaClientProxy.TracxServiceProxy.getCourtOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/miscTypes", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.miscTypesResponse miscTypes(MelriRiaClientProxy.TracxServiceProxy.miscTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/extendTaxes", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.extendTaxesResponse extendTaxes(MelriRiaClientProxy.TracxServiceProxy.extendTaxesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/transSearch", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.transSearchResponse transSearch(MelriRiaClientProxy.TracxServiceProxy.transSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/transEdit", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.transEditResponse transEdit(MelriRiaClientProxy.TracxServiceProxy.transEditRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/acctsFromTrans", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.acctsFromTransResponse acctsFromTrans(MelriRiaClientProxy.TracxServiceProxy.acctsFromTransRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOpenDrawerIDs", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getOpenDrawerIDsResponse getOpenDrawerIDs(MelriRiaClientProxy.TracxServiceProxy.getOpenDrawerIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getAllDrawerIDs", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getAllDrawerIDsResponse getAllDrawerIDs(MelriRiaClientProxy.TracxServiceProxy.getAllDrawerIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createRefund", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.createRefundResponse createRefund(MelriRiaClientProxy.TracxServiceProxy.createRefundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/refundAccount", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.refundAccountResponse refundAccount(MelriRiaClientProxy.TracxServiceProxy.refundAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/pendingRefundAbatementCount", ReplyAction="*")]
        int pendingRefundAbatementCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createPIABills", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.createPIABillsResponse createPIABills(MelriRiaClientProxy.TracxServiceProxy.createPIABillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createPIABillSingle", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.createPIABillSingleResponse createPIABillSingle(MelriRiaClientProxy.TracxServiceProxy.createPIABillSingleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/createMerchantLicenseBills", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.createMerchantLicenseBillsResponse createMerchantLicenseBills(MelriRiaClientProxy.TracxServiceProxy.createMerchantLicenseBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePIABillForBill", ReplyAction="*")]
        bool updatePIABillForBill(int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/updatePIAValuation", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.updatePIAValuationResponse updatePIAValuation(MelriRiaClientProxy.TracxServiceProxy.updatePIAValuationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getPiaRefundInfo", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getPiaRefundInfoResponse getPiaRefundInfo(MelriRiaClientProxy.TracxServiceProxy.getPiaRefundInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/refundUnpaidPIAAccounts", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.refundUnpaidPIAAccountsResponse refundUnpaidPIAAccounts(MelriRiaClientProxy.TracxServiceProxy.refundUnpaidPIAAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOutlawPPInfo", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getOutlawPPInfoResponse getOutlawPPInfo(MelriRiaClientProxy.TracxServiceProxy.getOutlawPPInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getOutlawRealInfo", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getOutlawRealInfoResponse getOutlawRealInfo(MelriRiaClientProxy.TracxServiceProxy.getOutlawRealInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/outlawUnpaidPPAccounts", ReplyAction="*")]
        int outlawUnpaidPPAccounts(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/outlawUnpaidRealAccounts", ReplyAction="*")]
        int outlawUnpaidRealAccounts(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/reverseOutlawOnAccount", ReplyAction="*")]
        bool reverseOutlawOnAccount(int detailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addPubCost", ReplyAction="*")]
        decimal addPubCost(decimal pubcost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addCertifiedLetterFeeToDelinquentReal", ReplyAction="*")]
        int addCertifiedLetterFeeToDelinquentReal(decimal fee, int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/addTitleSearchFeeToDelinquentReal", ReplyAction="*")]
        int addTitleSearchFeeToDelinquentReal(decimal fee, int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal", ReplyAction="*")]
        int taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deleteTitleSearchFeeBillsFromDelinquentReal", ReplyAction="*")]
        int taxsale_deleteTitleSearchFeeBillsFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_deletePubcostFromDelinquentReal", ReplyAction="*")]
        int taxsale_deletePubcostFromDelinquentReal(int taxyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsalemanager_searchMiscBills", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_searchMiscBillsResponse taxsalemanager_searchMiscBills(MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_searchMiscBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsalemanager_deleteSelectedMiscBills", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_deleteSelectedMiscBillsResponse taxsalemanager_deleteSelectedMiscBills(MelriRiaClientProxy.TracxServiceProxy.taxsalemanager_deleteSelectedMiscBillsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getTaxSaleProgress", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleProgressResponse taxsale_getTaxSaleProgress(MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleProgressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getTaxSaleBidders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleBiddersResponse taxsale_getTaxSaleBidders(MelriRiaClientProxy.TracxServiceProxy.taxsale_getTaxSaleBiddersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_saveTaxSaleBidders", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_saveTaxSaleBiddersResponse taxsale_saveTaxSaleBidders(MelriRiaClientProxy.TracxServiceProxy.taxsale_saveTaxSaleBiddersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_getCertificateNumber", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_getCertificateNumberResponse taxsale_getCertificateNumber(MelriRiaClientProxy.TracxServiceProxy.taxsale_getCertificateNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_saveCertificateNumber", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.taxsale_saveCertificateNumberResponse taxsale_saveCertificateNumber(MelriRiaClientProxy.TracxServiceProxy.taxsale_saveCertificateNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/taxsale_GeneratedRequiredMiscTypes", ReplyAction="*")]
        void taxsale_GeneratedRequiredMiscTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/testnewcourtfail", ReplyAction="*")]
        void testnewcourtfail(decimal pubcost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/debug_markAcctPaid", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.debug_markAcctPaidResponse debug_markAcctPaid(MelriRiaClientProxy.TracxServiceProxy.debug_markAcctPaidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/debug_markVehiclesOnLastTrans", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.debug_markVehiclesOnLastTransResponse debug_markVehiclesOnLastTrans(MelriRiaClientProxy.TracxServiceProxy.debug_markVehiclesOnLastTransRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getLog", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.getLogResponse getLog(MelriRiaClientProxy.TracxServiceProxy.getLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/PPGetUnpaidAccounts", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.PPGetUnpaidAccountsResponse PPGetUnpaidAccounts(MelriRiaClientProxy.TracxServiceProxy.PPGetUnpaidAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/DMVGetPaidVehicles", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesResponse DMVGetPaidVehicles(MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/DMVGetPaidVehiclesWeldania", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesWeldaniaResponse DMVGetPaidVehiclesWeldania(MelriRiaClientProxy.TracxServiceProxy.DMVGetPaidVehiclesWeldaniaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/GetUnpaidReal", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.GetUnpaidRealResponse GetUnpaidReal(MelriRiaClientProxy.TracxServiceProxy.GetUnpaidRealRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/RSYNC", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.RSYNCResponse RSYNC(MelriRiaClientProxy.TracxServiceProxy.RSYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/RSYNCDatabase", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.RSYNCDatabaseResponse RSYNCDatabase(MelriRiaClientProxy.TracxServiceProxy.RSYNCDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/setBankruptcyOnBill", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.setBankruptcyOnBillResponse setBankruptcyOnBill(MelriRiaClientProxy.TracxServiceProxy.setBankruptcyOnBillRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/trxGetPDFReportList", ReplyAction="*")]
        MelriRiaClientProxy.TracxServiceProxy.trxGetPDFReportListResponse trxGetPDFReportList(MelriRiaClientProxy.TracxServiceProxy.trxGetPDFReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/trxMarkPDFReportPrinted", ReplyAction="*")]
        void trxMarkPDFReportPrinted(int id);
    }
}
