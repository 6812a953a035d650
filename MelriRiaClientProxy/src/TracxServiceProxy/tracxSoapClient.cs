using System;
using System.ServiceModel;

namespace MelriRiaClientProxy.TracxServiceProxy
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class tracxSoapClient : System.ServiceModel.ClientBase<tracxSoap>, tracxSoap
    {
        public tracxSoapClient() { }

        public tracxSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public tracxSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public tracxSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public tracxSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }


        public int getSchemaVersion()
        {
            return base.Channel.getSchemaVersion();
        }

        public bool writeSchemaVersion(int newVersion)
        {
            return base.Channel.writeSchemaVersion(newVersion);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executePatchResponse tracxSoap.executePatch(executePatchRequest request)
        {
            return base.Channel.executePatch(request);
        }
        
        public bool executePatch(string sql, string token)
        {
            executePatchRequest inValue = new executePatchRequest();
            inValue.Body = new executePatchRequestBody();
            inValue.Body.sql = sql;
            inValue.Body.token = token;
            return ((tracxSoap)(this)).executePatch(inValue).Body.executePatchResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SwitchConfigResponse tracxSoap.SwitchConfig(SwitchConfigRequest request)
        {
            return base.Channel.SwitchConfig(request);
        }
        
        public ArrayOfString SwitchConfig(string countyName)
        {
            SwitchConfigRequest inValue = new SwitchConfigRequest();
            inValue.Body = new SwitchConfigRequestBody();
            inValue.Body.countyName = countyName;
            return ((tracxSoap)(this)).SwitchConfig(inValue).Body.SwitchConfigResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        logMessageResponse tracxSoap.logMessage(logMessageRequest request)
        {
            return base.Channel.logMessage(request);
        }
        
        public void logMessage(int uid, string message)
        {
            logMessageRequest inValue = new logMessageRequest();
            inValue.Body = new logMessageRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.message = message;
            ((tracxSoap)(this)).logMessage(inValue);
        }

        public int testCAPPSTaxEntity(int e1, int e2, int e3, int e4, int e5, int e6)
        {
            return base.Channel.testCAPPSTaxEntity(e1, e2, e3, e4, e5, e6);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testDBSchemaResponse tracxSoap.testDBSchema(testDBSchemaRequest request)
        {
            return base.Channel.testDBSchema(request);
        }
        
        public string testDBSchema(string sourceConnString, string destConnString, bool ignoreauto)
        {
            testDBSchemaRequest inValue = new testDBSchemaRequest();
            inValue.Body = new testDBSchemaRequestBody();
            inValue.Body.sourceConnString = sourceConnString;
            inValue.Body.destConnString = destConnString;
            inValue.Body.ignoreauto = ignoreauto;
            return ((tracxSoap)(this)).testDBSchema(inValue).Body.testDBSchemaResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testPIASearchResponse tracxSoap.testPIASearch(testPIASearchRequest request)
        {
            return base.Channel.testPIASearch(request);
        }
        
        public int testPIASearch(int PIAAcctID, int taxYear, string parcelID)
        {
            testPIASearchRequest inValue = new testPIASearchRequest();
            inValue.Body = new testPIASearchRequestBody();
            inValue.Body.PIAAcctID = PIAAcctID;
            inValue.Body.taxYear = taxYear;
            inValue.Body.parcelID = parcelID;
            return ((tracxSoap)(this)).testPIASearch(inValue).Body.testPIASearchResult;
        }
        
        public bool testPIANeedsUpdate(int PIAdetailID, int detailID)
        {
            return base.Channel.testPIANeedsUpdate(PIAdetailID, detailID);
        }
        
        public bool testPIAUpdate(int PIAdetailID)
        {
            return base.Channel.testPIAUpdate(PIAdetailID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hostnameFromDomainNameResponse tracxSoap.hostnameFromDomainName(hostnameFromDomainNameRequest request)
        {
            return base.Channel.hostnameFromDomainName(request);
        }
        
        public string hostnameFromDomainName(string fullURLstring)
        {
            hostnameFromDomainNameRequest inValue = new hostnameFromDomainNameRequest();
            inValue.Body = new hostnameFromDomainNameRequestBody();
            inValue.Body.fullURLstring = fullURLstring;
            return ((tracxSoap)(this)).hostnameFromDomainName(inValue).Body.hostnameFromDomainNameResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPendingCourtOrdersResponse tracxSoap.getPendingCourtOrders(getPendingCourtOrdersRequest request)
        {
            return base.Channel.getPendingCourtOrders(request);
        }
        
        public ArrayOfAnyType getPendingCourtOrders()
        {
            getPendingCourtOrdersRequest inValue = new getPendingCourtOrdersRequest();
            inValue.Body = new getPendingCourtOrdersRequestBody();
            return ((tracxSoap)(this)).getPendingCourtOrders(inValue).Body.getPendingCourtOrdersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePendingCourtOrderResponse tracxSoap.updatePendingCourtOrder(updatePendingCourtOrderRequest request)
        {
            return base.Channel.updatePendingCourtOrder(request);
        }
        
        public string updatePendingCourtOrder(int detailId, int courtId, int clerkCode)
        {
            updatePendingCourtOrderRequest inValue = new updatePendingCourtOrderRequest();
            inValue.Body = new updatePendingCourtOrderRequestBody();
            inValue.Body.detailId = detailId;
            inValue.Body.courtId = courtId;
            inValue.Body.clerkCode = clerkCode;
            return ((tracxSoap)(this)).updatePendingCourtOrder(inValue).Body.updatePendingCourtOrderResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPendingAutoCourtFailuresResponse tracxSoap.getPendingAutoCourtFailures(getPendingAutoCourtFailuresRequest request)
        {
            return base.Channel.getPendingAutoCourtFailures(request);
        }
        
        public ArrayOfAnyType getPendingAutoCourtFailures()
        {
            getPendingAutoCourtFailuresRequest inValue = new getPendingAutoCourtFailuresRequest();
            inValue.Body = new getPendingAutoCourtFailuresRequestBody();
            return ((tracxSoap)(this)).getPendingAutoCourtFailures(inValue).Body.getPendingAutoCourtFailuresResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        clearFailedCourtOrderResponse tracxSoap.clearFailedCourtOrder(clearFailedCourtOrderRequest request)
        {
            return base.Channel.clearFailedCourtOrder(request);
        }
        
        public string clearFailedCourtOrder(int failedId, int procCode)
        {
            clearFailedCourtOrderRequest inValue = new clearFailedCourtOrderRequest();
            inValue.Body = new clearFailedCourtOrderRequestBody();
            inValue.Body.failedId = failedId;
            inValue.Body.procCode = procCode;
            return ((tracxSoap)(this)).clearFailedCourtOrder(inValue).Body.clearFailedCourtOrderResult;
        }
        
        public int currentTaxyear()
        {
            return base.Channel.currentTaxyear();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        currentVersionResponse tracxSoap.currentVersion(currentVersionRequest request)
        {
            return base.Channel.currentVersion(request);
        }
        
        public string currentVersion()
        {
            currentVersionRequest inValue = new currentVersionRequest();
            inValue.Body = new currentVersionRequestBody();
            return ((tracxSoap)(this)).currentVersion(inValue).Body.currentVersionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeNewVersionResponse tracxSoap.writeNewVersion(writeNewVersionRequest request)
        {
            return base.Channel.writeNewVersion(request);
        }
        
        public bool writeNewVersion(string versionNum)
        {
            writeNewVersionRequest inValue = new writeNewVersionRequest();
            inValue.Body = new writeNewVersionRequestBody();
            inValue.Body.versionNum = versionNum;
            return ((tracxSoap)(this)).writeNewVersion(inValue).Body.writeNewVersionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeCourtOrderPrintersResponse tracxSoap.writeCourtOrderPrinters(writeCourtOrderPrintersRequest request)
        {
            return base.Channel.writeCourtOrderPrinters(request);
        }
        
        public bool writeCourtOrderPrinters(string coll, string clerk, string assr)
        {
            writeCourtOrderPrintersRequest inValue = new writeCourtOrderPrintersRequest();
            inValue.Body = new writeCourtOrderPrintersRequestBody();
            inValue.Body.coll = coll;
            inValue.Body.clerk = clerk;
            inValue.Body.assr = assr;
            return ((tracxSoap)(this)).writeCourtOrderPrinters(inValue).Body.writeCourtOrderPrintersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientDataResponse tracxSoap.getClientData(getClientDataRequest request)
        {
            return base.Channel.getClientData(request);
        }
        
        public clientData getClientData()
        {
            getClientDataRequest inValue = new getClientDataRequest();
            inValue.Body = new getClientDataRequestBody();
            return ((tracxSoap)(this)).getClientData(inValue).Body.getClientDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginResponse tracxSoap.login(loginRequest request)
        {
            return base.Channel.login(request);
        }
        
        public user login(string un, string pwd, string token)
        {
            loginRequest inValue = new loginRequest();
            inValue.Body = new loginRequestBody();
            inValue.Body.un = un;
            inValue.Body.pwd = pwd;
            inValue.Body.token = token;
            return ((tracxSoap)(this)).login(inValue).Body.loginResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        reloginResponse tracxSoap.relogin(reloginRequest request)
        {
            return base.Channel.relogin(request);
        }
        
        public user relogin(string un, string pwd, string token)
        {
            reloginRequest inValue = new reloginRequest();
            inValue.Body = new reloginRequestBody();
            inValue.Body.un = un;
            inValue.Body.pwd = pwd;
            inValue.Body.token = token;
            return ((tracxSoap)(this)).relogin(inValue).Body.reloginResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requireAdminLoginResponse tracxSoap.requireAdminLogin(requireAdminLoginRequest request)
        {
            return base.Channel.requireAdminLogin(request);
        }
        
        public bool requireAdminLogin(string un, string pwd, string reason, string token)
        {
            requireAdminLoginRequest inValue = new requireAdminLoginRequest();
            inValue.Body = new requireAdminLoginRequestBody();
            inValue.Body.un = un;
            inValue.Body.pwd = pwd;
            inValue.Body.reason = reason;
            inValue.Body.token = token;
            return ((tracxSoap)(this)).requireAdminLogin(inValue).Body.requireAdminLoginResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkNamedPermissionResponse tracxSoap.checkNamedPermission(checkNamedPermissionRequest request)
        {
            return base.Channel.checkNamedPermission(request);
        }
        
        public bool checkNamedPermission(string un, string pwd, string permission, string reason, string token)
        {
            checkNamedPermissionRequest inValue = new checkNamedPermissionRequest();
            inValue.Body = new checkNamedPermissionRequestBody();
            inValue.Body.un = un;
            inValue.Body.pwd = pwd;
            inValue.Body.permission = permission;
            inValue.Body.reason = reason;
            inValue.Body.token = token;
            return ((tracxSoap)(this)).checkNamedPermission(inValue).Body.checkNamedPermissionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginGetUsersResponse tracxSoap.loginGetUsers(loginGetUsersRequest request)
        {
            return base.Channel.loginGetUsers(request);
        }
        
        public ArrayOfUser loginGetUsers()
        {
            loginGetUsersRequest inValue = new loginGetUsersRequest();
            inValue.Body = new loginGetUsersRequestBody();
            return ((tracxSoap)(this)).loginGetUsers(inValue).Body.loginGetUsersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginGetUserResponse tracxSoap.loginGetUser(loginGetUserRequest request)
        {
            return base.Channel.loginGetUser(request);
        }
        
        public user loginGetUser(string user)
        {
            loginGetUserRequest inValue = new loginGetUserRequest();
            inValue.Body = new loginGetUserRequestBody();
            inValue.Body.user = user;
            return ((tracxSoap)(this)).loginGetUser(inValue).Body.loginGetUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginAddUserInfoResponse tracxSoap.loginAddUserInfo(loginAddUserInfoRequest request)
        {
            return base.Channel.loginAddUserInfo(request);
        }
        
        public bool loginAddUserInfo(string un, string password, string fname, string lname, string email, bool superAdmin, bool clerkAdmin, bool collAdmin, bool collector)
        {
            loginAddUserInfoRequest inValue = new loginAddUserInfoRequest();
            inValue.Body = new loginAddUserInfoRequestBody();
            inValue.Body.un = un;
            inValue.Body.password = password;
            inValue.Body.fname = fname;
            inValue.Body.lname = lname;
            inValue.Body.email = email;
            inValue.Body.superAdmin = superAdmin;
            inValue.Body.clerkAdmin = clerkAdmin;
            inValue.Body.collAdmin = collAdmin;
            inValue.Body.collector = collector;
            return ((tracxSoap)(this)).loginAddUserInfo(inValue).Body.loginAddUserInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginUpdateUserInfoResponse tracxSoap.loginUpdateUserInfo(loginUpdateUserInfoRequest request)
        {
            return base.Channel.loginUpdateUserInfo(request);
        }
        
        public bool loginUpdateUserInfo(int id, string un, string email, string password, bool superAdmin, bool clerkAdmin, bool collAdmin, bool collector)
        {
            loginUpdateUserInfoRequest inValue = new loginUpdateUserInfoRequest();
            inValue.Body = new loginUpdateUserInfoRequestBody();
            inValue.Body.id = id;
            inValue.Body.un = un;
            inValue.Body.email = email;
            inValue.Body.password = password;
            inValue.Body.superAdmin = superAdmin;
            inValue.Body.clerkAdmin = clerkAdmin;
            inValue.Body.collAdmin = collAdmin;
            inValue.Body.collector = collector;
            return ((tracxSoap)(this)).loginUpdateUserInfo(inValue).Body.loginUpdateUserInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginUpdateUserPasswordResponse tracxSoap.loginUpdateUserPassword(loginUpdateUserPasswordRequest request)
        {
            return base.Channel.loginUpdateUserPassword(request);
        }
        
        public bool loginUpdateUserPassword(int uid, string password)
        {
            loginUpdateUserPasswordRequest inValue = new loginUpdateUserPasswordRequest();
            inValue.Body = new loginUpdateUserPasswordRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.password = password;
            return ((tracxSoap)(this)).loginUpdateUserPassword(inValue).Body.loginUpdateUserPasswordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctGetDetailsResponse tracxSoap.acctGetDetails(acctGetDetailsRequest request)
        {
            return base.Channel.acctGetDetails(request);
        }
        
        public acctDetails acctGetDetails(int uid, int taxyear, ACCT_TYPES type)
        {
            acctGetDetailsRequest inValue = new acctGetDetailsRequest();
            inValue.Body = new acctGetDetailsRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.taxyear = taxyear;
            inValue.Body.type = type;
            return ((tracxSoap)(this)).acctGetDetails(inValue).Body.acctGetDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctGetEmailResponse tracxSoap.acctGetEmail(acctGetEmailRequest request)
        {
            return base.Channel.acctGetEmail(request);
        }
        
        public string acctGetEmail(int uid, int taxyear, ACCT_TYPES type)
        {
            acctGetEmailRequest inValue = new acctGetEmailRequest();
            inValue.Body = new acctGetEmailRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.taxyear = taxyear;
            inValue.Body.type = type;
            return ((tracxSoap)(this)).acctGetEmail(inValue).Body.acctGetEmailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctSetEmailResponse tracxSoap.acctSetEmail(acctSetEmailRequest request)
        {
            return base.Channel.acctSetEmail(request);
        }
        
        public bool acctSetEmail(int uid, int taxyear, ACCT_TYPES type, string email)
        {
            acctSetEmailRequest inValue = new acctSetEmailRequest();
            inValue.Body = new acctSetEmailRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.taxyear = taxyear;
            inValue.Body.type = type;
            inValue.Body.email = email;
            return ((tracxSoap)(this)).acctSetEmail(inValue).Body.acctSetEmailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctUpdateDetailsResponse tracxSoap.acctUpdateDetails(acctUpdateDetailsRequest request)
        {
            return base.Channel.acctUpdateDetails(request);
        }
        
        public bool acctUpdateDetails(int userID, int uid, int taxyear, int type, string uname, string uico, string uaddr1, string uaddr2, string ucity, string ustate, string uzip, string unote, bool uPIA, bool updatePrior, bool updateAll)
        {
            acctUpdateDetailsRequest inValue = new acctUpdateDetailsRequest();
            inValue.Body = new acctUpdateDetailsRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.uid = uid;
            inValue.Body.taxyear = taxyear;
            inValue.Body.type = type;
            inValue.Body.uname = uname;
            inValue.Body.uico = uico;
            inValue.Body.uaddr1 = uaddr1;
            inValue.Body.uaddr2 = uaddr2;
            inValue.Body.ucity = ucity;
            inValue.Body.ustate = ustate;
            inValue.Body.uzip = uzip;
            inValue.Body.unote = unote;
            inValue.Body.uPIA = uPIA;
            inValue.Body.updatePrior = updatePrior;
            inValue.Body.updateAll = updateAll;
            return ((tracxSoap)(this)).acctUpdateDetails(inValue).Body.acctUpdateDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelGetDetailsResponse tracxSoap.parcelGetDetails(parcelGetDetailsRequest request)
        {
            return base.Channel.parcelGetDetails(request);
        }
        
        public parcelDetail parcelGetDetails(string uparcel, decimal uyear)
        {
            parcelGetDetailsRequest inValue = new parcelGetDetailsRequest();
            inValue.Body = new parcelGetDetailsRequestBody();
            inValue.Body.uparcel = uparcel;
            inValue.Body.uyear = uyear;
            return ((tracxSoap)(this)).parcelGetDetails(inValue).Body.parcelGetDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelGetDetailsIDResponse tracxSoap.parcelGetDetailsID(parcelGetDetailsIDRequest request)
        {
            return base.Channel.parcelGetDetailsID(request);
        }
        
        public parcelDetail parcelGetDetailsID(int uid)
        {
            parcelGetDetailsIDRequest inValue = new parcelGetDetailsIDRequest();
            inValue.Body = new parcelGetDetailsIDRequestBody();
            inValue.Body.uid = uid;
            return ((tracxSoap)(this)).parcelGetDetailsID(inValue).Body.parcelGetDetailsIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelGetTifsResponse tracxSoap.parcelGetTifs(parcelGetTifsRequest request)
        {
            return base.Channel.parcelGetTifs(request);
        }
        
        public ArrayOfTif parcelGetTifs()
        {
            parcelGetTifsRequest inValue = new parcelGetTifsRequest();
            inValue.Body = new parcelGetTifsRequestBody();
            return ((tracxSoap)(this)).parcelGetTifs(inValue).Body.parcelGetTifsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelGetLendersResponse tracxSoap.parcelGetLenders(parcelGetLendersRequest request)
        {
            return base.Channel.parcelGetLenders(request);
        }
        
        public ArrayOfLender parcelGetLenders()
        {
            parcelGetLendersRequest inValue = new parcelGetLendersRequest();
            inValue.Body = new parcelGetLendersRequestBody();
            return ((tracxSoap)(this)).parcelGetLenders(inValue).Body.parcelGetLendersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelUpdateLendersResponse tracxSoap.parcelUpdateLenders(parcelUpdateLendersRequest request)
        {
            return base.Channel.parcelUpdateLenders(request);
        }
        
        public bool parcelUpdateLenders(ArrayOfLender lList)
        {
            parcelUpdateLendersRequest inValue = new parcelUpdateLendersRequest();
            inValue.Body = new parcelUpdateLendersRequestBody();
            inValue.Body.lList = lList;
            return ((tracxSoap)(this)).parcelUpdateLenders(inValue).Body.parcelUpdateLendersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelGetDrainageCodesResponse tracxSoap.parcelGetDrainageCodes(parcelGetDrainageCodesRequest request)
        {
            return base.Channel.parcelGetDrainageCodes(request);
        }
        
        public ArrayOfDrainageCode parcelGetDrainageCodes()
        {
            parcelGetDrainageCodesRequest inValue = new parcelGetDrainageCodesRequest();
            inValue.Body = new parcelGetDrainageCodesRequestBody();
            return ((tracxSoap)(this)).parcelGetDrainageCodes(inValue).Body.parcelGetDrainageCodesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelDrainageModelForParcelNumEVTANIXResponse tracxSoap.parcelDrainageModelForParcelNumEVTANIX(parcelDrainageModelForParcelNumEVTANIXRequest request)
        {
            return base.Channel.parcelDrainageModelForParcelNumEVTANIX(request);
        }
        
        public ArrayOfDrainageDetailRecord parcelDrainageModelForParcelNumEVTANIX(string parcel, string taxyear)
        {
            parcelDrainageModelForParcelNumEVTANIXRequest inValue = new parcelDrainageModelForParcelNumEVTANIXRequest();
            inValue.Body = new parcelDrainageModelForParcelNumEVTANIXRequestBody();
            inValue.Body.parcel = parcel;
            inValue.Body.taxyear = taxyear;
            return ((tracxSoap)(this)).parcelDrainageModelForParcelNumEVTANIX(inValue).Body.parcelDrainageModelForParcelNumEVTANIXResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelDrainageModelForParcelNumResponse tracxSoap.parcelDrainageModelForParcelNum(parcelDrainageModelForParcelNumRequest request)
        {
            return base.Channel.parcelDrainageModelForParcelNum(request);
        }
        
        public ArrayOfDrainageDetailRecord parcelDrainageModelForParcelNum(int parcelID)
        {
            parcelDrainageModelForParcelNumRequest inValue = new parcelDrainageModelForParcelNumRequest();
            inValue.Body = new parcelDrainageModelForParcelNumRequestBody();
            inValue.Body.parcelID = parcelID;
            return ((tracxSoap)(this)).parcelDrainageModelForParcelNum(inValue).Body.parcelDrainageModelForParcelNumResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Updateoneormultipledrainagedetailrecordswithalist1 tracxSoap.parcelUpdateDrainageForParcelNumList(Updateoneormultipledrainagedetailrecordswithalist request)
        {
            return base.Channel.parcelUpdateDrainageForParcelNumList(request);
        }
        
        public bool parcelUpdateDrainageForParcelNumList(ArrayOfDrainageDetailRecord records, int parcelID)
        {
            Updateoneormultipledrainagedetailrecordswithalist inValue = new Updateoneormultipledrainagedetailrecordswithalist();
            inValue.records = records;
            inValue.parcelID = parcelID;
            return ((tracxSoap)(this)).parcelUpdateDrainageForParcelNumList(inValue).UpdateoneormultipledrainagedetailrecordswithalistResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelCreateNewDrainageAcctResponse tracxSoap.parcelCreateNewDrainageAcct(parcelCreateNewDrainageAcctRequest request)
        {
            return base.Channel.parcelCreateNewDrainageAcct(request);
        }
        
        public bool parcelCreateNewDrainageAcct(drainageAcct acct)
        {
            parcelCreateNewDrainageAcctRequest inValue = new parcelCreateNewDrainageAcctRequest();
            inValue.Body = new parcelCreateNewDrainageAcctRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).parcelCreateNewDrainageAcct(inValue).Body.parcelCreateNewDrainageAcctResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelRetrieveDrainageAcctResponse tracxSoap.parcelRetrieveDrainageAcct(parcelRetrieveDrainageAcctRequest request)
        {
            return base.Channel.parcelRetrieveDrainageAcct(request);
        }
        
        public drainageAcct parcelRetrieveDrainageAcct(int detailID)
        {
            parcelRetrieveDrainageAcctRequest inValue = new parcelRetrieveDrainageAcctRequest();
            inValue.Body = new parcelRetrieveDrainageAcctRequestBody();
            inValue.Body.detailID = detailID;
            return ((tracxSoap)(this)).parcelRetrieveDrainageAcct(inValue).Body.parcelRetrieveDrainageAcctResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelUpdateDrainageAcctResponse tracxSoap.parcelUpdateDrainageAcct(parcelUpdateDrainageAcctRequest request)
        {
            return base.Channel.parcelUpdateDrainageAcct(request);
        }
        
        public bool parcelUpdateDrainageAcct(drainageAcct acct)
        {
            parcelUpdateDrainageAcctRequest inValue = new parcelUpdateDrainageAcctRequest();
            inValue.Body = new parcelUpdateDrainageAcctRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).parcelUpdateDrainageAcct(inValue).Body.parcelUpdateDrainageAcctResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelDeleteDrainageAcctResponse tracxSoap.parcelDeleteDrainageAcct(parcelDeleteDrainageAcctRequest request)
        {
            return base.Channel.parcelDeleteDrainageAcct(request);
        }
        
        public bool parcelDeleteDrainageAcct(drainageAcct acct)
        {
            parcelDeleteDrainageAcctRequest inValue = new parcelDeleteDrainageAcctRequest();
            inValue.Body = new parcelDeleteDrainageAcctRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).parcelDeleteDrainageAcct(inValue).Body.parcelDeleteDrainageAcctResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelForwardedDrainageAcctExistsResponse tracxSoap.parcelForwardedDrainageAcctExists(parcelForwardedDrainageAcctExistsRequest request)
        {
            return base.Channel.parcelForwardedDrainageAcctExists(request);
        }
        
        public bool parcelForwardedDrainageAcctExists(drainageAcct acct)
        {
            parcelForwardedDrainageAcctExistsRequest inValue = new parcelForwardedDrainageAcctExistsRequest();
            inValue.Body = new parcelForwardedDrainageAcctExistsRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).parcelForwardedDrainageAcctExists(inValue).Body.parcelForwardedDrainageAcctExistsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        parcelDetailUpdateResponse tracxSoap.parcelDetailUpdate(parcelDetailUpdateRequest request)
        {
            return base.Channel.parcelDetailUpdate(request);
        }
        
        public bool parcelDetailUpdate(int userID, string oldparcel, decimal oldyear, parcelInfo updateParcel, detailInfo updateDetail, ArrayOfDrainageDetailRecord listOfDrainageRecords)
        {
            parcelDetailUpdateRequest inValue = new parcelDetailUpdateRequest();
            inValue.Body = new parcelDetailUpdateRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.oldparcel = oldparcel;
            inValue.Body.oldyear = oldyear;
            inValue.Body.updateParcel = updateParcel;
            inValue.Body.updateDetail = updateDetail;
            inValue.Body.listOfDrainageRecords = listOfDrainageRecords;
            return ((tracxSoap)(this)).parcelDetailUpdate(inValue).Body.parcelDetailUpdateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        perspropGetDetailsResponse tracxSoap.perspropGetDetails(perspropGetDetailsRequest request)
        {
            return base.Channel.perspropGetDetails(request);
        }
        
        public perspropDetail perspropGetDetails(int uid)
        {
            perspropGetDetailsRequest inValue = new perspropGetDetailsRequest();
            inValue.Body = new perspropGetDetailsRequestBody();
            inValue.Body.uid = uid;
            return ((tracxSoap)(this)).perspropGetDetails(inValue).Body.perspropGetDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        perspropUpdateDetailsResponse tracxSoap.perspropUpdateDetails(perspropUpdateDetailsRequest request)
        {
            return base.Channel.perspropUpdateDetails(request);
        }
        
        public bool perspropUpdateDetails(int uid, string utype, int uyear, string umake, string udescrip, int uvalue, string ulookup, string ucode)
        {
            perspropUpdateDetailsRequest inValue = new perspropUpdateDetailsRequest();
            inValue.Body = new perspropUpdateDetailsRequestBody();
            inValue.Body.uid = uid;
            inValue.Body.utype = utype;
            inValue.Body.uyear = uyear;
            inValue.Body.umake = umake;
            inValue.Body.udescrip = udescrip;
            inValue.Body.uvalue = uvalue;
            inValue.Body.ulookup = ulookup;
            inValue.Body.ucode = ucode;
            return ((tracxSoap)(this)).perspropUpdateDetails(inValue).Body.perspropUpdateDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchNameResponse tracxSoap.doSearchName(doSearchNameRequest request)
        {
            return base.Channel.doSearchName(request);
        }
        
        public searchResults doSearchName(string token, string auth, string name, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx)
        {
            doSearchNameRequest inValue = new doSearchNameRequest();
            inValue.Body = new doSearchNameRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.name = name;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.taxyear = taxyear;
            inValue.Body.piaAccts = piaAccts;
            inValue.Body.dummyParcels = dummyParcels;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchName(inValue).Body.doSearchNameResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchAcctResponse tracxSoap.doSearchAcct(doSearchAcctRequest request)
        {
            return base.Channel.doSearchAcct(request);
        }
        
        public searchResults doSearchAcct(string token, string auth, string acct, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx)
        {
            doSearchAcctRequest inValue = new doSearchAcctRequest();
            inValue.Body = new doSearchAcctRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acct = acct;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.taxyear = taxyear;
            inValue.Body.piaAccts = piaAccts;
            inValue.Body.dummyParcels = dummyParcels;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchAcct(inValue).Body.doSearchAcctResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchAddonResponse tracxSoap.doSearchAddon(doSearchAddonRequest request)
        {
            return base.Channel.doSearchAddon(request);
        }
        
        public searchResults doSearchAddon(string token, string auth, string addon, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, int pageIndx)
        {
            doSearchAddonRequest inValue = new doSearchAddonRequest();
            inValue.Body = new doSearchAddonRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.addon = addon;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchAddon(inValue).Body.doSearchAddonResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchParcelResponse tracxSoap.doSearchParcel(doSearchParcelRequest request)
        {
            return base.Channel.doSearchParcel(request);
        }
        
        public searchResults doSearchParcel(string token, string auth, string parcel, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx)
        {
            doSearchParcelRequest inValue = new doSearchParcelRequest();
            inValue.Body = new doSearchParcelRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.parcel = parcel;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.taxyear = taxyear;
            inValue.Body.piaAccts = piaAccts;
            inValue.Body.dummyParcels = dummyParcels;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchParcel(inValue).Body.doSearchParcelResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchPropAddResponse tracxSoap.doSearchPropAdd(doSearchPropAddRequest request)
        {
            return base.Channel.doSearchPropAdd(request);
        }
        
        public searchResults doSearchPropAdd(string token, string auth, string prop, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx)
        {
            doSearchPropAddRequest inValue = new doSearchPropAddRequest();
            inValue.Body = new doSearchPropAddRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.prop = prop;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.taxyear = taxyear;
            inValue.Body.piaAccts = piaAccts;
            inValue.Body.dummyParcels = dummyParcels;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchPropAdd(inValue).Body.doSearchPropAddResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSearchLenderResponse tracxSoap.doSearchLender(doSearchLenderRequest request)
        {
            return base.Channel.doSearchLender(request);
        }
        
        public searchResults doSearchLender(string token, string auth, string lender, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, int pageIndx)
        {
            doSearchLenderRequest inValue = new doSearchLenderRequest();
            inValue.Body = new doSearchLenderRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.lender = lender;
            inValue.Body.bOnlyDue = bOnlyDue;
            inValue.Body.type = type;
            inValue.Body.bUniq = bUniq;
            inValue.Body.searchNum = searchNum;
            inValue.Body.calcDate = calcDate;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doSearchLender(inValue).Body.doSearchLenderResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        search_unresolvedProtestsResponse tracxSoap.search_unresolvedProtests(search_unresolvedProtestsRequest request)
        {
            return base.Channel.search_unresolvedProtests(request);
        }
        
        public searchResults search_unresolvedProtests()
        {
            search_unresolvedProtestsRequest inValue = new search_unresolvedProtestsRequest();
            inValue.Body = new search_unresolvedProtestsRequestBody();
            return ((tracxSoap)(this)).search_unresolvedProtests(inValue).Body.search_unresolvedProtestsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        search_refundAbatementsResponse tracxSoap.search_refundAbatements(search_refundAbatementsRequest request)
        {
            return base.Channel.search_refundAbatements(request);
        }
        
        public searchResults search_refundAbatements()
        {
            search_refundAbatementsRequest inValue = new search_refundAbatementsRequest();
            inValue.Body = new search_refundAbatementsRequestBody();
            return ((tracxSoap)(this)).search_refundAbatements(inValue).Body.search_refundAbatementsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_UnresolvedProtestResponse tracxSoap.get_UnresolvedProtest(get_UnresolvedProtestRequest request)
        {
            return base.Channel.get_UnresolvedProtest(request);
        }
        
        public unresolvedAccount get_UnresolvedProtest(int detailID)
        {
            get_UnresolvedProtestRequest inValue = new get_UnresolvedProtestRequest();
            inValue.Body = new get_UnresolvedProtestRequestBody();
            inValue.Body.detailID = detailID;
            return ((tracxSoap)(this)).get_UnresolvedProtest(inValue).Body.get_UnresolvedProtestResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        recalc_UnresolvedProtestResponse tracxSoap.recalc_UnresolvedProtest(recalc_UnresolvedProtestRequest request)
        {
            return base.Channel.recalc_UnresolvedProtest(request);
        }
        
        public unresolvedAccount recalc_UnresolvedProtest(unresolvedAccount ua)
        {
            recalc_UnresolvedProtestRequest inValue = new recalc_UnresolvedProtestRequest();
            inValue.Body = new recalc_UnresolvedProtestRequestBody();
            inValue.Body.ua = ua;
            return ((tracxSoap)(this)).recalc_UnresolvedProtest(inValue).Body.recalc_UnresolvedProtestResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_RefundAbatementResponse tracxSoap.get_RefundAbatement(get_RefundAbatementRequest request)
        {
            return base.Channel.get_RefundAbatement(request);
        }
        
        public unresolvedAccount get_RefundAbatement(int detailID)
        {
            get_RefundAbatementRequest inValue = new get_RefundAbatementRequest();
            inValue.Body = new get_RefundAbatementRequestBody();
            inValue.Body.detailID = detailID;
            return ((tracxSoap)(this)).get_RefundAbatement(inValue).Body.get_RefundAbatementResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resolve_ProtestResponse tracxSoap.resolve_Protest(resolve_ProtestRequest request)
        {
            return base.Channel.resolve_Protest(request);
        }
        
        public resolvedAccount resolve_Protest(unresolvedAccount acct)
        {
            resolve_ProtestRequest inValue = new resolve_ProtestRequest();
            inValue.Body = new resolve_ProtestRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).resolve_Protest(inValue).Body.resolve_ProtestResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resolve_UnprotestedResponse tracxSoap.resolve_Unprotested(resolve_UnprotestedRequest request)
        {
            return base.Channel.resolve_Unprotested(request);
        }
        
        public resolvedAccount resolve_Unprotested(unresolvedAccount acct)
        {
            resolve_UnprotestedRequest inValue = new resolve_UnprotestedRequest();
            inValue.Body = new resolve_UnprotestedRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).resolve_Unprotested(inValue).Body.resolve_UnprotestedResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resolve_RefundAbatementResponse tracxSoap.resolve_RefundAbatement(resolve_RefundAbatementRequest request)
        {
            return base.Channel.resolve_RefundAbatement(request);
        }
        
        public resolvedAccount resolve_RefundAbatement(unresolvedAccount acct)
        {
            resolve_RefundAbatementRequest inValue = new resolve_RefundAbatementRequest();
            inValue.Body = new resolve_RefundAbatementRequestBody();
            inValue.Body.acct = acct;
            return ((tracxSoap)(this)).resolve_RefundAbatement(inValue).Body.resolve_RefundAbatementResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInquiryRealHistoryResponse tracxSoap.getInquiryRealHistory(getInquiryRealHistoryRequest request)
        {
            return base.Channel.getInquiryRealHistory(request);
        }
        
        public inquiryResult getInquiryRealHistory(string token, string auth, string id, string parcel, bool PIAonly)
        {
            getInquiryRealHistoryRequest inValue = new getInquiryRealHistoryRequest();
            inValue.Body = new getInquiryRealHistoryRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.id = id;
            inValue.Body.parcel = parcel;
            inValue.Body.PIAonly = PIAonly;
            return ((tracxSoap)(this)).getInquiryRealHistory(inValue).Body.getInquiryRealHistoryResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInquiryPersHistoryResponse tracxSoap.getInquiryPersHistory(getInquiryPersHistoryRequest request)
        {
            return base.Channel.getInquiryPersHistory(request);
        }
        
        public inquiryResult getInquiryPersHistory(string token, string auth, string id, bool PIAonly)
        {
            getInquiryPersHistoryRequest inValue = new getInquiryPersHistoryRequest();
            inValue.Body = new getInquiryPersHistoryRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.id = id;
            inValue.Body.PIAonly = PIAonly;
            return ((tracxSoap)(this)).getInquiryPersHistory(inValue).Body.getInquiryPersHistoryResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInquiryDrainageResponse tracxSoap.getInquiryDrainage(getInquiryDrainageRequest request)
        {
            return base.Channel.getInquiryDrainage(request);
        }
        
        public inquiryResult getInquiryDrainage(string token, string auth, string acctId, string parcel, int detailID, bool PIAonly)
        {
            getInquiryDrainageRequest inValue = new getInquiryDrainageRequest();
            inValue.Body = new getInquiryDrainageRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acctId = acctId;
            inValue.Body.parcel = parcel;
            inValue.Body.detailID = detailID;
            inValue.Body.PIAonly = PIAonly;
            return ((tracxSoap)(this)).getInquiryDrainage(inValue).Body.getInquiryDrainageResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInquiryMiscResponse tracxSoap.getInquiryMisc(getInquiryMiscRequest request)
        {
            return base.Channel.getInquiryMisc(request);
        }
        
        public inquiryResult getInquiryMisc(string token, string auth, string id)
        {
            getInquiryMiscRequest inValue = new getInquiryMiscRequest();
            inValue.Body = new getInquiryMiscRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.id = id;
            return ((tracxSoap)(this)).getInquiryMisc(inValue).Body.getInquiryMiscResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextParcelResponse tracxSoap.getNextParcel(getNextParcelRequest request)
        {
            return base.Channel.getNextParcel(request);
        }
        
        public inquiryParcelSearch getNextParcel(string token, string auth, string parcel, int direction)
        {
            getNextParcelRequest inValue = new getNextParcelRequest();
            inValue.Body = new getNextParcelRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.parcel = parcel;
            inValue.Body.direction = direction;
            return ((tracxSoap)(this)).getNextParcel(inValue).Body.getNextParcelResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionsRealResponse tracxSoap.getTransactionsReal(getTransactionsRealRequest request)
        {
            return base.Channel.getTransactionsReal(request);
        }
        
        public transactList getTransactionsReal(string token, string auth, int detailId)
        {
            getTransactionsRealRequest inValue = new getTransactionsRealRequest();
            inValue.Body = new getTransactionsRealRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailId = detailId;
            return ((tracxSoap)(this)).getTransactionsReal(inValue).Body.getTransactionsRealResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionsPersResponse tracxSoap.getTransactionsPers(getTransactionsPersRequest request)
        {
            return base.Channel.getTransactionsPers(request);
        }
        
        public transactList getTransactionsPers(string token, string auth, int detailId)
        {
            getTransactionsPersRequest inValue = new getTransactionsPersRequest();
            inValue.Body = new getTransactionsPersRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailId = detailId;
            return ((tracxSoap)(this)).getTransactionsPers(inValue).Body.getTransactionsPersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionsMiscResponse tracxSoap.getTransactionsMisc(getTransactionsMiscRequest request)
        {
            return base.Channel.getTransactionsMisc(request);
        }
        
        public transactList getTransactionsMisc(string token, string auth, int detailId)
        {
            getTransactionsMiscRequest inValue = new getTransactionsMiscRequest();
            inValue.Body = new getTransactionsMiscRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailId = detailId;
            return ((tracxSoap)(this)).getTransactionsMisc(inValue).Body.getTransactionsMiscResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        postPaymentResponse tracxSoap.postPayment(postPaymentRequest request)
        {
            return base.Channel.postPayment(request);
        }
        
        public postPaymentResult postPayment(string token, string auth, ArrayOfPostAcctDetails accts, ArrayOfMiscRec miscAccts, transaction tran)
        {
            postPaymentRequest inValue = new postPaymentRequest();
            inValue.Body = new postPaymentRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.accts = accts;
            inValue.Body.miscAccts = miscAccts;
            inValue.Body.tran = tran;
            return ((tracxSoap)(this)).postPayment(inValue).Body.postPaymentResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processNightlyOnlinePaymentsResponse tracxSoap.processNightlyOnlinePayments(processNightlyOnlinePaymentsRequest request)
        {
            return base.Channel.processNightlyOnlinePayments(request);
        }
        
        public string processNightlyOnlinePayments(string paymentfile, string paymentDate)
        {
            processNightlyOnlinePaymentsRequest inValue = new processNightlyOnlinePaymentsRequest();
            inValue.Body = new processNightlyOnlinePaymentsRequestBody();
            inValue.Body.paymentfile = paymentfile;
            inValue.Body.paymentDate = paymentDate;
            return ((tracxSoap)(this)).processNightlyOnlinePayments(inValue).Body.processNightlyOnlinePaymentsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processBulkLenderImportResponse tracxSoap.processBulkLenderImport(processBulkLenderImportRequest request)
        {
            return base.Channel.processBulkLenderImport(request);
        }
        
        public string processBulkLenderImport(string paymentfile)
        {
            processBulkLenderImportRequest inValue = new processBulkLenderImportRequest();
            inValue.Body = new processBulkLenderImportRequestBody();
            inValue.Body.paymentfile = paymentfile;
            return ((tracxSoap)(this)).processBulkLenderImport(inValue).Body.processBulkLenderImportResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OLPPFTPCredentialsResponse tracxSoap.OLPPFTPCredentials(OLPPFTPCredentialsRequest request)
        {
            return base.Channel.OLPPFTPCredentials(request);
        }
        
        public ArrayOfString OLPPFTPCredentials()
        {
            OLPPFTPCredentialsRequest inValue = new OLPPFTPCredentialsRequest();
            inValue.Body = new OLPPFTPCredentialsRequestBody();
            return ((tracxSoap)(this)).OLPPFTPCredentials(inValue).Body.OLPPFTPCredentialsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isDrawerOpenResponse tracxSoap.isDrawerOpen(isDrawerOpenRequest request)
        {
            return base.Channel.isDrawerOpen(request);
        }
        
        public drawer isDrawerOpen(string token, string auth, int id, string d_id)
        {
            isDrawerOpenRequest inValue = new isDrawerOpenRequest();
            inValue.Body = new isDrawerOpenRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.id = id;
            inValue.Body.d_id = d_id;
            return ((tracxSoap)(this)).isDrawerOpen(inValue).Body.isDrawerOpenResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        openDrawerResponse tracxSoap.openDrawer(openDrawerRequest request)
        {
            return base.Channel.openDrawer(request);
        }
        
        public int openDrawer(string token, string auth, int id, drawer d)
        {
            openDrawerRequest inValue = new openDrawerRequest();
            inValue.Body = new openDrawerRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.id = id;
            inValue.Body.d = d;
            return ((tracxSoap)(this)).openDrawer(inValue).Body.openDrawerResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        closeDrawerResponse tracxSoap.closeDrawer(closeDrawerRequest request)
        {
            return base.Channel.closeDrawer(request);
        }
        
        public bool closeDrawer(string token, string auth, int uId, string recId, drawer d)
        {
            closeDrawerRequest inValue = new closeDrawerRequest();
            inValue.Body = new closeDrawerRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.uId = uId;
            inValue.Body.recId = recId;
            inValue.Body.d = d;
            return ((tracxSoap)(this)).closeDrawer(inValue).Body.closeDrawerResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCloseAmtResponse tracxSoap.getCloseAmt(getCloseAmtRequest request)
        {
            return base.Channel.getCloseAmt(request);
        }
        
        public drawer getCloseAmt(string token, string auth, string recId)
        {
            getCloseAmtRequest inValue = new getCloseAmtRequest();
            inValue.Body = new getCloseAmtRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.recId = recId;
            return ((tracxSoap)(this)).getCloseAmt(inValue).Body.getCloseAmtResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doScanSearchResponse tracxSoap.doScanSearch(doScanSearchRequest request)
        {
            return base.Channel.doScanSearch(request);
        }
        
        public searchResults doScanSearch(string token, string auth, string acctId, string year, bool searchPIA, SEARCH_TYPES type, int pageIndx)
        {
            doScanSearchRequest inValue = new doScanSearchRequest();
            inValue.Body = new doScanSearchRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.acctId = acctId;
            inValue.Body.year = year;
            inValue.Body.searchPIA = searchPIA;
            inValue.Body.type = type;
            inValue.Body.pageIndx = pageIndx;
            return ((tracxSoap)(this)).doScanSearch(inValue).Body.doScanSearchResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateFeesIntPPResponse tracxSoap.calculateFeesIntPP(calculateFeesIntPPRequest request)
        {
            return base.Channel.calculateFeesIntPP(request);
        }
        
        public ppFees calculateFeesIntPP(string token, string auth, int taxyear, int entitycode, decimal tax, decimal latePen, decimal vehFees, int vehCount, decimal merch, decimal totFees, System.DateTime calcDate, feeCalcSource calcSource, int uniqId)
        {
            calculateFeesIntPPRequest inValue = new calculateFeesIntPPRequest();
            inValue.Body = new calculateFeesIntPPRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.taxyear = taxyear;
            inValue.Body.entitycode = entitycode;
            inValue.Body.tax = tax;
            inValue.Body.latePen = latePen;
            inValue.Body.vehFees = vehFees;
            inValue.Body.vehCount = vehCount;
            inValue.Body.merch = merch;
            inValue.Body.totFees = totFees;
            inValue.Body.calcDate = calcDate;
            inValue.Body.calcSource = calcSource;
            inValue.Body.uniqId = uniqId;
            return ((tracxSoap)(this)).calculateFeesIntPP(inValue).Body.calculateFeesIntPPResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateFeesIntRealResponse tracxSoap.calculateFeesIntReal(calculateFeesIntRealRequest request)
        {
            return base.Channel.calculateFeesIntReal(request);
        }
        
        public realFees calculateFeesIntReal(string token, string auth, int taxyear, decimal origTax, decimal drainage, decimal pubcost, System.DateTime calcDate, feeCalcSource calcSource, int uniqId)
        {
            calculateFeesIntRealRequest inValue = new calculateFeesIntRealRequest();
            inValue.Body = new calculateFeesIntRealRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.taxyear = taxyear;
            inValue.Body.origTax = origTax;
            inValue.Body.drainage = drainage;
            inValue.Body.pubcost = pubcost;
            inValue.Body.calcDate = calcDate;
            inValue.Body.calcSource = calcSource;
            inValue.Body.uniqId = uniqId;
            return ((tracxSoap)(this)).calculateFeesIntReal(inValue).Body.calculateFeesIntRealResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateFeesIntDrainageResponse tracxSoap.calculateFeesIntDrainage(calculateFeesIntDrainageRequest request)
        {
            return base.Channel.calculateFeesIntDrainage(request);
        }
        
        public drainFees calculateFeesIntDrainage(string token, string auth, int taxyear, decimal origTax, System.DateTime calcDate, feeCalcSource calcSource, int uniqId)
        {
            calculateFeesIntDrainageRequest inValue = new calculateFeesIntDrainageRequest();
            inValue.Body = new calculateFeesIntDrainageRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.taxyear = taxyear;
            inValue.Body.origTax = origTax;
            inValue.Body.calcDate = calcDate;
            inValue.Body.calcSource = calcSource;
            inValue.Body.uniqId = uniqId;
            return ((tracxSoap)(this)).calculateFeesIntDrainage(inValue).Body.calculateFeesIntDrainageResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        detailEntitiesResponse tracxSoap.detailEntities(detailEntitiesRequest request)
        {
            return base.Channel.detailEntities(request);
        }
        
        public entityDetails detailEntities(int id, ACCT_TYPES type)
        {
            detailEntitiesRequest inValue = new detailEntitiesRequest();
            inValue.Body = new detailEntitiesRequestBody();
            inValue.Body.id = id;
            inValue.Body.type = type;
            return ((tracxSoap)(this)).detailEntities(inValue).Body.detailEntitiesResult;
        }
        
        public decimal getpendingcitystkr(int dID, int entitycode, int courtID)
        {
            return base.Channel.getpendingcitystkr(dID, entitycode, courtID);
        }
        
        public bool recalculateTBVehicleFees(int taxyear)
        {
            return base.Channel.recalculateTBVehicleFees(taxyear);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllEntitiesResponse tracxSoap.getAllEntities(getAllEntitiesRequest request)
        {
            return base.Channel.getAllEntities(request);
        }
        
        public ArrayOfEntity getAllEntities(string token, string auth)
        {
            getAllEntitiesRequest inValue = new getAllEntitiesRequest();
            inValue.Body = new getAllEntitiesRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            return ((tracxSoap)(this)).getAllEntities(inValue).Body.getAllEntitiesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAllEntitiesResponse tracxSoap.updateAllEntities(updateAllEntitiesRequest request)
        {
            return base.Channel.updateAllEntities(request);
        }
        
        public bool updateAllEntities(string token, string auth, ArrayOfEntity lent)
        {
            updateAllEntitiesRequest inValue = new updateAllEntitiesRequest();
            inValue.Body = new updateAllEntitiesRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.lent = lent;
            return ((tracxSoap)(this)).updateAllEntities(inValue).Body.updateAllEntitiesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCommissionRatesResponse tracxSoap.updateCommissionRates(updateCommissionRatesRequest request)
        {
            return base.Channel.updateCommissionRates(request);
        }
        
        public bool updateCommissionRates(string token, string auth)
        {
            updateCommissionRatesRequest inValue = new updateCommissionRatesRequest();
            inValue.Body = new updateCommissionRatesRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            return ((tracxSoap)(this)).updateCommissionRates(inValue).Body.updateCommissionRatesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctEntitiesResponse tracxSoap.acctEntities(acctEntitiesRequest request)
        {
            return base.Channel.acctEntities(request);
        }
        
        public entityDetails acctEntities(int id, ACCT_TYPES type)
        {
            acctEntitiesRequest inValue = new acctEntitiesRequest();
            inValue.Body = new acctEntitiesRequestBody();
            inValue.Body.id = id;
            inValue.Body.type = type;
            return ((tracxSoap)(this)).acctEntities(inValue).Body.acctEntitiesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCourtOrdersResponse tracxSoap.getCourtOrders(getCourtOrdersRequest request)
        {
            return base.Channel.getCourtOrders(request);
        }
        
        public courtList getCourtOrders(int id)
        {
            getCourtOrdersRequest inValue = new getCourtOrdersRequest();
            inValue.Body = new getCourtOrdersRequestBody();
            inValue.Body.id = id;
            return ((tracxSoap)(this)).getCourtOrders(inValue).Body.getCourtOrdersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        miscTypesResponse tracxSoap.miscTypes(miscTypesRequest request)
        {
            return base.Channel.miscTypes(request);
        }
        
        public ArrayOfMiscType miscTypes()
        {
            miscTypesRequest inValue = new miscTypesRequest();
            inValue.Body = new miscTypesRequestBody();
            return ((tracxSoap)(this)).miscTypes(inValue).Body.miscTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        extendTaxesResponse tracxSoap.extendTaxes(extendTaxesRequest request)
        {
            return base.Channel.extendTaxes(request);
        }
        
        public bool extendTaxes(string token, string auth)
        {
            extendTaxesRequest inValue = new extendTaxesRequest();
            inValue.Body = new extendTaxesRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            return ((tracxSoap)(this)).extendTaxes(inValue).Body.extendTaxesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transSearchResponse tracxSoap.transSearch(transSearchRequest request)
        {
            return base.Channel.transSearch(request);
        }
        
        public ArrayOfTransaction transSearch(string token, string auth, string tranId)
        {
            transSearchRequest inValue = new transSearchRequest();
            inValue.Body = new transSearchRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.tranId = tranId;
            return ((tracxSoap)(this)).transSearch(inValue).Body.transSearchResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transEditResponse tracxSoap.transEdit(transEditRequest request)
        {
            return base.Channel.transEdit(request);
        }
        
        public bool transEdit(string token, string auth, string tranId, string transNote, bool updateDate, System.DateTime postDate, string drawerID)
        {
            transEditRequest inValue = new transEditRequest();
            inValue.Body = new transEditRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.tranId = tranId;
            inValue.Body.transNote = transNote;
            inValue.Body.updateDate = updateDate;
            inValue.Body.postDate = postDate;
            inValue.Body.drawerID = drawerID;
            return ((tracxSoap)(this)).transEdit(inValue).Body.transEditResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acctsFromTransResponse tracxSoap.acctsFromTrans(acctsFromTransRequest request)
        {
            return base.Channel.acctsFromTrans(request);
        }
        
        public ArrayOfRefundRecs acctsFromTrans(string token, string auth, int tranId)
        {
            acctsFromTransRequest inValue = new acctsFromTransRequest();
            inValue.Body = new acctsFromTransRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.tranId = tranId;
            return ((tracxSoap)(this)).acctsFromTrans(inValue).Body.acctsFromTransResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOpenDrawerIDsResponse tracxSoap.getOpenDrawerIDs(getOpenDrawerIDsRequest request)
        {
            return base.Channel.getOpenDrawerIDs(request);
        }
        
        public ArrayOfString getOpenDrawerIDs(string token, string auth)
        {
            getOpenDrawerIDsRequest inValue = new getOpenDrawerIDsRequest();
            inValue.Body = new getOpenDrawerIDsRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            return ((tracxSoap)(this)).getOpenDrawerIDs(inValue).Body.getOpenDrawerIDsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllDrawerIDsResponse tracxSoap.getAllDrawerIDs(getAllDrawerIDsRequest request)
        {
            return base.Channel.getAllDrawerIDs(request);
        }
        
        public ArrayOfString getAllDrawerIDs(string token, string auth)
        {
            getAllDrawerIDsRequest inValue = new getAllDrawerIDsRequest();
            inValue.Body = new getAllDrawerIDsRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            return ((tracxSoap)(this)).getAllDrawerIDs(inValue).Body.getAllDrawerIDsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createRefundResponse tracxSoap.createRefund(createRefundRequest request)
        {
            return base.Channel.createRefund(request);
        }
        
        public long createRefund(string token, string auth, int tranId, refund r, ArrayOfRefundRecs refRecs, string drawer, System.DateTime refDate, bool reversal, bool removeoriginaltrans)
        {
            createRefundRequest inValue = new createRefundRequest();
            inValue.Body = new createRefundRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.tranId = tranId;
            inValue.Body.r = r;
            inValue.Body.refRecs = refRecs;
            inValue.Body.drawer = drawer;
            inValue.Body.refDate = refDate;
            inValue.Body.reversal = reversal;
            inValue.Body.removeoriginaltrans = removeoriginaltrans;
            return ((tracxSoap)(this)).createRefund(inValue).Body.createRefundResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        refundAccountResponse tracxSoap.refundAccount(refundAccountRequest request)
        {
            return base.Channel.refundAccount(request);
        }
        
        public long refundAccount(string token, string auth, int detailID, refund r)
        {
            refundAccountRequest inValue = new refundAccountRequest();
            inValue.Body = new refundAccountRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailID = detailID;
            inValue.Body.r = r;
            return ((tracxSoap)(this)).refundAccount(inValue).Body.refundAccountResult;
        }
        
        public int pendingRefundAbatementCount()
        {
            return base.Channel.pendingRefundAbatementCount();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPIABillsResponse tracxSoap.createPIABills(createPIABillsRequest request)
        {
            return base.Channel.createPIABills(request);
        }
        
        public string createPIABills(int taxyear)
        {
            createPIABillsRequest inValue = new createPIABillsRequest();
            inValue.Body = new createPIABillsRequestBody();
            inValue.Body.taxyear = taxyear;
            return ((tracxSoap)(this)).createPIABills(inValue).Body.createPIABillsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPIABillSingleResponse tracxSoap.createPIABillSingle(createPIABillSingleRequest request)
        {
            return base.Channel.createPIABillSingle(request);
        }
        
        public string createPIABillSingle(acctDetails a)
        {
            createPIABillSingleRequest inValue = new createPIABillSingleRequest();
            inValue.Body = new createPIABillSingleRequestBody();
            inValue.Body.a = a;
            return ((tracxSoap)(this)).createPIABillSingle(inValue).Body.createPIABillSingleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createMerchantLicenseBillsResponse tracxSoap.createMerchantLicenseBills(createMerchantLicenseBillsRequest request)
        {
            return base.Channel.createMerchantLicenseBills(request);
        }
        
        public string createMerchantLicenseBills(int taxyear)
        {
            createMerchantLicenseBillsRequest inValue = new createMerchantLicenseBillsRequest();
            inValue.Body = new createMerchantLicenseBillsRequestBody();
            inValue.Body.taxyear = taxyear;
            return ((tracxSoap)(this)).createMerchantLicenseBills(inValue).Body.createMerchantLicenseBillsResult;
        }
        
        public bool updatePIABillForBill(int detailID)
        {
            return base.Channel.updatePIABillForBill(detailID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePIAValuationResponse tracxSoap.updatePIAValuation(updatePIAValuationRequest request)
        {
            return base.Channel.updatePIAValuation(request);
        }
        
        public decimal updatePIAValuation(int detailID, string res_val, string ag_val, string comm_val, string pp_val)
        {
            updatePIAValuationRequest inValue = new updatePIAValuationRequest();
            inValue.Body = new updatePIAValuationRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.res_val = res_val;
            inValue.Body.ag_val = ag_val;
            inValue.Body.comm_val = comm_val;
            inValue.Body.pp_val = pp_val;
            return ((tracxSoap)(this)).updatePIAValuation(inValue).Body.updatePIAValuationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPiaRefundInfoResponse tracxSoap.getPiaRefundInfo(getPiaRefundInfoRequest request)
        {
            return base.Channel.getPiaRefundInfo(request);
        }
        
        public piaRefundInfo getPiaRefundInfo(int taxyear, int paymentnum)
        {
            getPiaRefundInfoRequest inValue = new getPiaRefundInfoRequest();
            inValue.Body = new getPiaRefundInfoRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.paymentnum = paymentnum;
            return ((tracxSoap)(this)).getPiaRefundInfo(inValue).Body.getPiaRefundInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        refundUnpaidPIAAccountsResponse tracxSoap.refundUnpaidPIAAccounts(refundUnpaidPIAAccountsRequest request)
        {
            return base.Channel.refundUnpaidPIAAccounts(request);
        }
        
        public int refundUnpaidPIAAccounts(int taxyear, int paymentnum, string drawer, bool removePIAstatus)
        {
            refundUnpaidPIAAccountsRequest inValue = new refundUnpaidPIAAccountsRequest();
            inValue.Body = new refundUnpaidPIAAccountsRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.paymentnum = paymentnum;
            inValue.Body.drawer = drawer;
            inValue.Body.removePIAstatus = removePIAstatus;
            return ((tracxSoap)(this)).refundUnpaidPIAAccounts(inValue).Body.refundUnpaidPIAAccountsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutlawPPInfoResponse tracxSoap.getOutlawPPInfo(getOutlawPPInfoRequest request)
        {
            return base.Channel.getOutlawPPInfo(request);
        }
        
        public outlawedAcctsInfo getOutlawPPInfo(int taxyear)
        {
            getOutlawPPInfoRequest inValue = new getOutlawPPInfoRequest();
            inValue.Body = new getOutlawPPInfoRequestBody();
            inValue.Body.taxyear = taxyear;
            return ((tracxSoap)(this)).getOutlawPPInfo(inValue).Body.getOutlawPPInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutlawRealInfoResponse tracxSoap.getOutlawRealInfo(getOutlawRealInfoRequest request)
        {
            return base.Channel.getOutlawRealInfo(request);
        }
        
        public outlawedAcctsInfo getOutlawRealInfo(int taxyear)
        {
            getOutlawRealInfoRequest inValue = new getOutlawRealInfoRequest();
            inValue.Body = new getOutlawRealInfoRequestBody();
            inValue.Body.taxyear = taxyear;
            return ((tracxSoap)(this)).getOutlawRealInfo(inValue).Body.getOutlawRealInfoResult;
        }
        
        public int outlawUnpaidPPAccounts(int taxyear)
        {
            return base.Channel.outlawUnpaidPPAccounts(taxyear);
        }
        
        public int outlawUnpaidRealAccounts(int taxyear)
        {
            return base.Channel.outlawUnpaidRealAccounts(taxyear);
        }
        
        public bool reverseOutlawOnAccount(int detailID)
        {
            return base.Channel.reverseOutlawOnAccount(detailID);
        }
        
        public decimal addPubCost(decimal pubcost)
        {
            return base.Channel.addPubCost(pubcost);
        }
        
        public int addCertifiedLetterFeeToDelinquentReal(decimal fee, int taxyear)
        {
            return base.Channel.addCertifiedLetterFeeToDelinquentReal(fee, taxyear);
        }
        
        public int addTitleSearchFeeToDelinquentReal(decimal fee, int taxyear)
        {
            return base.Channel.addTitleSearchFeeToDelinquentReal(fee, taxyear);
        }
        
        public int taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal(int taxyear)
        {
            return base.Channel.taxsale_deleteCertifiedLetterFeeBillsFromDelinquentReal(taxyear);
        }
        
        public int taxsale_deleteTitleSearchFeeBillsFromDelinquentReal(int taxyear)
        {
            return base.Channel.taxsale_deleteTitleSearchFeeBillsFromDelinquentReal(taxyear);
        }
        
        public int taxsale_deletePubcostFromDelinquentReal(int taxyear)
        {
            return base.Channel.taxsale_deletePubcostFromDelinquentReal(taxyear);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsalemanager_searchMiscBillsResponse tracxSoap.taxsalemanager_searchMiscBills(taxsalemanager_searchMiscBillsRequest request)
        {
            return base.Channel.taxsalemanager_searchMiscBills(request);
        }
        
        public ArrayOfSearchItem taxsalemanager_searchMiscBills(int miscTypeID, string acctIDprefix)
        {
            taxsalemanager_searchMiscBillsRequest inValue = new taxsalemanager_searchMiscBillsRequest();
            inValue.Body = new taxsalemanager_searchMiscBillsRequestBody();
            inValue.Body.miscTypeID = miscTypeID;
            inValue.Body.acctIDprefix = acctIDprefix;
            return ((tracxSoap)(this)).taxsalemanager_searchMiscBills(inValue).Body.taxsalemanager_searchMiscBillsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsalemanager_deleteSelectedMiscBillsResponse tracxSoap.taxsalemanager_deleteSelectedMiscBills(taxsalemanager_deleteSelectedMiscBillsRequest request)
        {
            return base.Channel.taxsalemanager_deleteSelectedMiscBills(request);
        }
        
        public void taxsalemanager_deleteSelectedMiscBills(int miscTypeID, ArrayOfInt detailIDs)
        {
            taxsalemanager_deleteSelectedMiscBillsRequest inValue = new taxsalemanager_deleteSelectedMiscBillsRequest();
            inValue.Body = new taxsalemanager_deleteSelectedMiscBillsRequestBody();
            inValue.Body.miscTypeID = miscTypeID;
            inValue.Body.detailIDs = detailIDs;
            ((tracxSoap)(this)).taxsalemanager_deleteSelectedMiscBills(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsale_getTaxSaleProgressResponse tracxSoap.taxsale_getTaxSaleProgress(taxsale_getTaxSaleProgressRequest request)
        {
            return base.Channel.taxsale_getTaxSaleProgress(request);
        }
        
        public TaxSaleState taxsale_getTaxSaleProgress()
        {
            taxsale_getTaxSaleProgressRequest inValue = new taxsale_getTaxSaleProgressRequest();
            inValue.Body = new taxsale_getTaxSaleProgressRequestBody();
            return ((tracxSoap)(this)).taxsale_getTaxSaleProgress(inValue).Body.taxsale_getTaxSaleProgressResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsale_getTaxSaleBiddersResponse tracxSoap.taxsale_getTaxSaleBidders(taxsale_getTaxSaleBiddersRequest request)
        {
            return base.Channel.taxsale_getTaxSaleBidders(request);
        }
        
        public TaxSaleBiddersDto[] taxsale_getTaxSaleBidders()
        {
            taxsale_getTaxSaleBiddersRequest inValue = new taxsale_getTaxSaleBiddersRequest();
            inValue.Body = new taxsale_getTaxSaleBiddersRequestBody();
            return ((tracxSoap)(this)).taxsale_getTaxSaleBidders(inValue).Body.taxsale_getTaxSaleBiddersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsale_saveTaxSaleBiddersResponse tracxSoap.taxsale_saveTaxSaleBidders(taxsale_saveTaxSaleBiddersRequest request)
        {
            return base.Channel.taxsale_saveTaxSaleBidders(request);
        }
        
        public int taxsale_saveTaxSaleBidders(TaxSaleBiddersDto[] bidders)
        {
            taxsale_saveTaxSaleBiddersRequest inValue = new taxsale_saveTaxSaleBiddersRequest();
            inValue.Body = new taxsale_saveTaxSaleBiddersRequestBody();
            inValue.Body.bidders = bidders;
            return ((tracxSoap)(this)).taxsale_saveTaxSaleBidders(inValue).Body.taxsale_saveTaxSaleBiddersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsale_getCertificateNumberResponse tracxSoap.taxsale_getCertificateNumber(taxsale_getCertificateNumberRequest request)
        {
            return base.Channel.taxsale_getCertificateNumber(request);
        }
        
        public string taxsale_getCertificateNumber()
        {
            taxsale_getCertificateNumberRequest inValue = new taxsale_getCertificateNumberRequest();
            inValue.Body = new taxsale_getCertificateNumberRequestBody();
            return ((tracxSoap)(this)).taxsale_getCertificateNumber(inValue).Body.taxsale_getCertificateNumberResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        taxsale_saveCertificateNumberResponse tracxSoap.taxsale_saveCertificateNumber(taxsale_saveCertificateNumberRequest request)
        {
            return base.Channel.taxsale_saveCertificateNumber(request);
        }
        
        public string taxsale_saveCertificateNumber(int number)
        {
            taxsale_saveCertificateNumberRequest inValue = new taxsale_saveCertificateNumberRequest();
            inValue.Body = new taxsale_saveCertificateNumberRequestBody();
            inValue.Body.number = number;
            return ((tracxSoap)(this)).taxsale_saveCertificateNumber(inValue).Body.taxsale_saveCertificateNumberResult;
        }
        
        public void taxsale_GeneratedRequiredMiscTypes()
        {
            base.Channel.taxsale_GeneratedRequiredMiscTypes();
        }
        
        public void testnewcourtfail(decimal pubcost)
        {
            base.Channel.testnewcourtfail(pubcost);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        debug_markAcctPaidResponse tracxSoap.debug_markAcctPaid(debug_markAcctPaidRequest request)
        {
            return base.Channel.debug_markAcctPaid(request);
        }
        
        public bool debug_markAcctPaid(string token, string auth, int detailID)
        {
            debug_markAcctPaidRequest inValue = new debug_markAcctPaidRequest();
            inValue.Body = new debug_markAcctPaidRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailID = detailID;
            return ((tracxSoap)(this)).debug_markAcctPaid(inValue).Body.debug_markAcctPaidResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        debug_markVehiclesOnLastTransResponse tracxSoap.debug_markVehiclesOnLastTrans(debug_markVehiclesOnLastTransRequest request)
        {
            return base.Channel.debug_markVehiclesOnLastTrans(request);
        }
        
        public bool debug_markVehiclesOnLastTrans(string token, string auth, int detailID, int transID)
        {
            debug_markVehiclesOnLastTransRequest inValue = new debug_markVehiclesOnLastTransRequest();
            inValue.Body = new debug_markVehiclesOnLastTransRequestBody();
            inValue.Body.token = token;
            inValue.Body.auth = auth;
            inValue.Body.detailID = detailID;
            inValue.Body.transID = transID;
            return ((tracxSoap)(this)).debug_markVehiclesOnLastTrans(inValue).Body.debug_markVehiclesOnLastTransResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogResponse tracxSoap.getLog(getLogRequest request)
        {
            return base.Channel.getLog(request);
        }
        
        public ArrayOfLog getLog(System.DateTime date)
        {
            getLogRequest inValue = new getLogRequest();
            inValue.Body = new getLogRequestBody();
            inValue.Body.date = date;
            return ((tracxSoap)(this)).getLog(inValue).Body.getLogResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPGetUnpaidAccountsResponse tracxSoap.PPGetUnpaidAccounts(PPGetUnpaidAccountsRequest request)
        {
            return base.Channel.PPGetUnpaidAccounts(request);
        }
        
        public string PPGetUnpaidAccounts(System.DateTime date)
        {
            PPGetUnpaidAccountsRequest inValue = new PPGetUnpaidAccountsRequest();
            inValue.Body = new PPGetUnpaidAccountsRequestBody();
            inValue.Body.date = date;
            return ((tracxSoap)(this)).PPGetUnpaidAccounts(inValue).Body.PPGetUnpaidAccountsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DMVGetPaidVehiclesResponse tracxSoap.DMVGetPaidVehicles(DMVGetPaidVehiclesRequest request)
        {
            return base.Channel.DMVGetPaidVehicles(request);
        }
        
        public string DMVGetPaidVehicles(System.DateTime date)
        {
            DMVGetPaidVehiclesRequest inValue = new DMVGetPaidVehiclesRequest();
            inValue.Body = new DMVGetPaidVehiclesRequestBody();
            inValue.Body.date = date;
            return ((tracxSoap)(this)).DMVGetPaidVehicles(inValue).Body.DMVGetPaidVehiclesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DMVGetPaidVehiclesWeldaniaResponse tracxSoap.DMVGetPaidVehiclesWeldania(DMVGetPaidVehiclesWeldaniaRequest request)
        {
            return base.Channel.DMVGetPaidVehiclesWeldania(request);
        }
        
        public string DMVGetPaidVehiclesWeldania(System.DateTime date)
        {
            DMVGetPaidVehiclesWeldaniaRequest inValue = new DMVGetPaidVehiclesWeldaniaRequest();
            inValue.Body = new DMVGetPaidVehiclesWeldaniaRequestBody();
            inValue.Body.date = date;
            return ((tracxSoap)(this)).DMVGetPaidVehiclesWeldania(inValue).Body.DMVGetPaidVehiclesWeldaniaResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUnpaidRealResponse tracxSoap.GetUnpaidReal(GetUnpaidRealRequest request)
        {
            return base.Channel.GetUnpaidReal(request);
        }
        
        public string GetUnpaidReal(System.DateTime date)
        {
            GetUnpaidRealRequest inValue = new GetUnpaidRealRequest();
            inValue.Body = new GetUnpaidRealRequestBody();
            inValue.Body.date = date;
            return ((tracxSoap)(this)).GetUnpaidReal(inValue).Body.GetUnpaidRealResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RSYNCResponse tracxSoap.RSYNC(RSYNCRequest request)
        {
            return base.Channel.RSYNC(request);
        }
        
        public string RSYNC()
        {
            RSYNCRequest inValue = new RSYNCRequest();
            inValue.Body = new RSYNCRequestBody();
            return ((tracxSoap)(this)).RSYNC(inValue).Body.RSYNCResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RSYNCDatabaseResponse tracxSoap.RSYNCDatabase(RSYNCDatabaseRequest request)
        {
            return base.Channel.RSYNCDatabase(request);
        }
        
        public string RSYNCDatabase(string connectionName)
        {
            RSYNCDatabaseRequest inValue = new RSYNCDatabaseRequest();
            inValue.Body = new RSYNCDatabaseRequestBody();
            inValue.Body.connectionName = connectionName;
            return ((tracxSoap)(this)).RSYNCDatabase(inValue).Body.RSYNCDatabaseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setBankruptcyOnBillResponse tracxSoap.setBankruptcyOnBill(setBankruptcyOnBillRequest request)
        {
            return base.Channel.setBankruptcyOnBill(request);
        }
        
        public bool setBankruptcyOnBill(int detailId, bool bankrupt, string type, string note, System.DateTime bankruptDate)
        {
            setBankruptcyOnBillRequest inValue = new setBankruptcyOnBillRequest();
            inValue.Body = new setBankruptcyOnBillRequestBody();
            inValue.Body.detailId = detailId;
            inValue.Body.bankrupt = bankrupt;
            inValue.Body.type = type;
            inValue.Body.note = note;
            inValue.Body.bankruptDate = bankruptDate;
            return ((tracxSoap)(this)).setBankruptcyOnBill(inValue).Body.setBankruptcyOnBillResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        trxGetPDFReportListResponse tracxSoap.trxGetPDFReportList(trxGetPDFReportListRequest request)
        {
            return base.Channel.trxGetPDFReportList(request);
        }
        
        public ArrayOfPdfPrintInfo trxGetPDFReportList()
        {
            trxGetPDFReportListRequest inValue = new trxGetPDFReportListRequest();
            inValue.Body = new trxGetPDFReportListRequestBody();
            return ((tracxSoap)(this)).trxGetPDFReportList(inValue).Body.trxGetPDFReportListResult;
        }
        
        public void trxMarkPDFReportPrinted(int id)
        {
            base.Channel.trxMarkPDFReportPrinted(id);
        }
    }
}
