namespace MelriRiaClientProxy.BraleLinServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class braleLinServiceSoapClient : System.ServiceModel.ClientBase<braleLinServiceSoap>, braleLinServiceSoap {
        
        public braleLinServiceSoapClient() {
        }
        
        public braleLinServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public braleLinServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public braleLinServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public braleLinServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sysInfoResponse braleLinServiceSoap.sysInfo(sysInfoRequest request) {
            return base.Channel.sysInfo(request);
        }
        
        public systemInfo sysInfo() {
            sysInfoRequest inValue = new sysInfoRequest();
            inValue.Body = new sysInfoRequestBody();
            sysInfoResponse retVal = ((braleLinServiceSoap)(this)).sysInfo(inValue);
            return retVal.Body.sysInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sysInfoResponse> braleLinServiceSoap.sysInfoAsync(sysInfoRequest request) {
            return base.Channel.sysInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<sysInfoResponse> sysInfoAsync() {
            sysInfoRequest inValue = new sysInfoRequest();
            inValue.Body = new sysInfoRequestBody();
            return ((braleLinServiceSoap)(this)).sysInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SwitchReportingConfigResponse braleLinServiceSoap.SwitchReportingConfig(SwitchReportingConfigRequest request) {
            return base.Channel.SwitchReportingConfig(request);
        }
        
        public ArrayOfString SwitchReportingConfig(string countyName) {
            SwitchReportingConfigRequest inValue = new SwitchReportingConfigRequest();
            inValue.Body = new SwitchReportingConfigRequestBody();
            inValue.Body.countyName = countyName;
            SwitchReportingConfigResponse retVal = ((braleLinServiceSoap)(this)).SwitchReportingConfig(inValue);
            return retVal.Body.SwitchReportingConfigResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SwitchReportingConfigResponse> braleLinServiceSoap.SwitchReportingConfigAsync(SwitchReportingConfigRequest request) {
            return base.Channel.SwitchReportingConfigAsync(request);
        }
        
        public System.Threading.Tasks.Task<SwitchReportingConfigResponse> SwitchReportingConfigAsync(string countyName) {
            SwitchReportingConfigRequest inValue = new SwitchReportingConfigRequest();
            inValue.Body = new SwitchReportingConfigRequestBody();
            inValue.Body.countyName = countyName;
            return ((braleLinServiceSoap)(this)).SwitchReportingConfigAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEntityGroupsResponse braleLinServiceSoap.getEntityGroups(getEntityGroupsRequest request) {
            return base.Channel.getEntityGroups(request);
        }
        
        public ArrayOfString getEntityGroups() {
            getEntityGroupsRequest inValue = new getEntityGroupsRequest();
            inValue.Body = new getEntityGroupsRequestBody();
            getEntityGroupsResponse retVal = ((braleLinServiceSoap)(this)).getEntityGroups(inValue);
            return retVal.Body.getEntityGroupsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEntityGroupsResponse> braleLinServiceSoap.getEntityGroupsAsync(getEntityGroupsRequest request) {
            return base.Channel.getEntityGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEntityGroupsResponse> getEntityGroupsAsync() {
            getEntityGroupsRequest inValue = new getEntityGroupsRequest();
            inValue.Body = new getEntityGroupsRequestBody();
            return ((braleLinServiceSoap)(this)).getEntityGroupsAsync(inValue);
        }
        
        public int getCurrentTaxyear() {
            return base.Channel.getCurrentTaxyear();
        }
        
        public System.Threading.Tasks.Task<int> getCurrentTaxyearAsync() {
            return base.Channel.getCurrentTaxyearAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEntityCodesResponse braleLinServiceSoap.getEntityCodes(getEntityCodesRequest request) {
            return base.Channel.getEntityCodes(request);
        }
        
        public ArrayOfString getEntityCodes() {
            getEntityCodesRequest inValue = new getEntityCodesRequest();
            inValue.Body = new getEntityCodesRequestBody();
            getEntityCodesResponse retVal = ((braleLinServiceSoap)(this)).getEntityCodes(inValue);
            return retVal.Body.getEntityCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEntityCodesResponse> braleLinServiceSoap.getEntityCodesAsync(getEntityCodesRequest request) {
            return base.Channel.getEntityCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEntityCodesResponse> getEntityCodesAsync() {
            getEntityCodesRequest inValue = new getEntityCodesRequest();
            inValue.Body = new getEntityCodesRequestBody();
            return ((braleLinServiceSoap)(this)).getEntityCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEntityDescForGroupResponse braleLinServiceSoap.getEntityDescForGroup(getEntityDescForGroupRequest request) {
            return base.Channel.getEntityDescForGroup(request);
        }
        
        public ArrayOfString getEntityDescForGroup(string groupCode) {
            getEntityDescForGroupRequest inValue = new getEntityDescForGroupRequest();
            inValue.Body = new getEntityDescForGroupRequestBody();
            inValue.Body.groupCode = groupCode;
            getEntityDescForGroupResponse retVal = ((braleLinServiceSoap)(this)).getEntityDescForGroup(inValue);
            return retVal.Body.getEntityDescForGroupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEntityDescForGroupResponse> braleLinServiceSoap.getEntityDescForGroupAsync(getEntityDescForGroupRequest request) {
            return base.Channel.getEntityDescForGroupAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEntityDescForGroupResponse> getEntityDescForGroupAsync(string groupCode) {
            getEntityDescForGroupRequest inValue = new getEntityDescForGroupRequest();
            inValue.Body = new getEntityDescForGroupRequestBody();
            inValue.Body.groupCode = groupCode;
            return ((braleLinServiceSoap)(this)).getEntityDescForGroupAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLenderResponse braleLinServiceSoap.getLender(getLenderRequest request) {
            return base.Channel.getLender(request);
        }
        
        public ArrayOfLender getLender() {
            getLenderRequest inValue = new getLenderRequest();
            inValue.Body = new getLenderRequestBody();
            getLenderResponse retVal = ((braleLinServiceSoap)(this)).getLender(inValue);
            return retVal.Body.getLenderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLenderResponse> braleLinServiceSoap.getLenderAsync(getLenderRequest request) {
            return base.Channel.getLenderAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLenderResponse> getLenderAsync() {
            getLenderRequest inValue = new getLenderRequest();
            inValue.Body = new getLenderRequestBody();
            return ((braleLinServiceSoap)(this)).getLenderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDrawerIDsResponse braleLinServiceSoap.getDrawerIDs(getDrawerIDsRequest request) {
            return base.Channel.getDrawerIDs(request);
        }
        
        public ArrayOfString getDrawerIDs() {
            getDrawerIDsRequest inValue = new getDrawerIDsRequest();
            inValue.Body = new getDrawerIDsRequestBody();
            getDrawerIDsResponse retVal = ((braleLinServiceSoap)(this)).getDrawerIDs(inValue);
            return retVal.Body.getDrawerIDsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDrawerIDsResponse> braleLinServiceSoap.getDrawerIDsAsync(getDrawerIDsRequest request) {
            return base.Channel.getDrawerIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDrawerIDsResponse> getDrawerIDsAsync() {
            getDrawerIDsRequest inValue = new getDrawerIDsRequest();
            inValue.Body = new getDrawerIDsRequestBody();
            return ((braleLinServiceSoap)(this)).getDrawerIDsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDrainageDistrictsResponse braleLinServiceSoap.getDrainageDistricts(getDrainageDistrictsRequest request) {
            return base.Channel.getDrainageDistricts(request);
        }
        
        public ArrayOfString getDrainageDistricts() {
            getDrainageDistrictsRequest inValue = new getDrainageDistrictsRequest();
            inValue.Body = new getDrainageDistrictsRequestBody();
            getDrainageDistrictsResponse retVal = ((braleLinServiceSoap)(this)).getDrainageDistricts(inValue);
            return retVal.Body.getDrainageDistrictsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDrainageDistrictsResponse> braleLinServiceSoap.getDrainageDistrictsAsync(getDrainageDistrictsRequest request) {
            return base.Channel.getDrainageDistrictsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDrainageDistrictsResponse> getDrainageDistrictsAsync() {
            getDrainageDistrictsRequest inValue = new getDrainageDistrictsRequest();
            inValue.Body = new getDrainageDistrictsRequestBody();
            return ((braleLinServiceSoap)(this)).getDrainageDistrictsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        drawerGetDrawerListByDateResponse braleLinServiceSoap.drawerGetDrawerListByDate(drawerGetDrawerListByDateRequest request) {
            return base.Channel.drawerGetDrawerListByDate(request);
        }
        
        public ArrayOfDrawer drawerGetDrawerListByDate(System.DateTime dateStart, System.DateTime dateEnd, string drawerID) {
            drawerGetDrawerListByDateRequest inValue = new drawerGetDrawerListByDateRequest();
            inValue.Body = new drawerGetDrawerListByDateRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.drawerID = drawerID;
            drawerGetDrawerListByDateResponse retVal = ((braleLinServiceSoap)(this)).drawerGetDrawerListByDate(inValue);
            return retVal.Body.drawerGetDrawerListByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<drawerGetDrawerListByDateResponse> braleLinServiceSoap.drawerGetDrawerListByDateAsync(drawerGetDrawerListByDateRequest request) {
            return base.Channel.drawerGetDrawerListByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<drawerGetDrawerListByDateResponse> drawerGetDrawerListByDateAsync(System.DateTime dateStart, System.DateTime dateEnd, string drawerID) {
            drawerGetDrawerListByDateRequest inValue = new drawerGetDrawerListByDateRequest();
            inValue.Body = new drawerGetDrawerListByDateRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.drawerID = drawerID;
            return ((braleLinServiceSoap)(this)).drawerGetDrawerListByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        monthlyReportResponse braleLinServiceSoap.monthlyReport(monthlyReportRequest request) {
            return base.Channel.monthlyReport(request);
        }
        
        public string monthlyReport(string taxYear, System.DateTime _dateStart, System.DateTime _dateEnd, bool _detailedExport, SEARCH_TYPES searchType) {
            monthlyReportRequest inValue = new monthlyReportRequest();
            inValue.Body = new monthlyReportRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body._dateStart = _dateStart;
            inValue.Body._dateEnd = _dateEnd;
            inValue.Body._detailedExport = _detailedExport;
            inValue.Body.searchType = searchType;
            monthlyReportResponse retVal = ((braleLinServiceSoap)(this)).monthlyReport(inValue);
            return retVal.Body.monthlyReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<monthlyReportResponse> braleLinServiceSoap.monthlyReportAsync(monthlyReportRequest request) {
            return base.Channel.monthlyReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<monthlyReportResponse> monthlyReportAsync(string taxYear, System.DateTime _dateStart, System.DateTime _dateEnd, bool _detailedExport, SEARCH_TYPES searchType) {
            monthlyReportRequest inValue = new monthlyReportRequest();
            inValue.Body = new monthlyReportRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body._dateStart = _dateStart;
            inValue.Body._dateEnd = _dateEnd;
            inValue.Body._detailedExport = _detailedExport;
            inValue.Body.searchType = searchType;
            return ((braleLinServiceSoap)(this)).monthlyReportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrAbatementRepResponse braleLinServiceSoap.xrAbatementRep(xrAbatementRepRequest request) {
            return base.Channel.xrAbatementRep(request);
        }
        
        public string xrAbatementRep(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            xrAbatementRepRequest inValue = new xrAbatementRepRequest();
            inValue.Body = new xrAbatementRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.sortByAlpha = sortByAlpha;
            inValue.Body.printer = printer;
            xrAbatementRepResponse retVal = ((braleLinServiceSoap)(this)).xrAbatementRep(inValue);
            return retVal.Body.xrAbatementRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrAbatementRepResponse> braleLinServiceSoap.xrAbatementRepAsync(xrAbatementRepRequest request) {
            return base.Channel.xrAbatementRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrAbatementRepResponse> xrAbatementRepAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            xrAbatementRepRequest inValue = new xrAbatementRepRequest();
            inValue.Body = new xrAbatementRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.sortByAlpha = sortByAlpha;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrAbatementRepAsync(inValue);
        }
        
        public bool xrTest() {
            return base.Channel.xrTest();
        }
        
        public System.Threading.Tasks.Task<bool> xrTestAsync() {
            return base.Channel.xrTestAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrAbstractRepResponse braleLinServiceSoap.xrAbstractRep(xrAbstractRepRequest request) {
            return base.Channel.xrAbstractRep(request);
        }
        
        public string xrAbstractRep(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, PROTEST_REPORTING_TYPE protest, string printer) {
            xrAbstractRepRequest inValue = new xrAbstractRepRequest();
            inValue.Body = new xrAbstractRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.protest = protest;
            inValue.Body.printer = printer;
            xrAbstractRepResponse retVal = ((braleLinServiceSoap)(this)).xrAbstractRep(inValue);
            return retVal.Body.xrAbstractRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrAbstractRepResponse> braleLinServiceSoap.xrAbstractRepAsync(xrAbstractRepRequest request) {
            return base.Channel.xrAbstractRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrAbstractRepResponse> xrAbstractRepAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, PROTEST_REPORTING_TYPE protest, string printer) {
            xrAbstractRepRequest inValue = new xrAbstractRepRequest();
            inValue.Body = new xrAbstractRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.protest = protest;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrAbstractRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrAbstractRepSingleResponse braleLinServiceSoap.xrAbstractRepSingle(xrAbstractRepSingleRequest request) {
            return base.Channel.xrAbstractRepSingle(request);
        }
        
        public string xrAbstractRepSingle(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, string onlyEntity, bool totalsOnly, string printer) {
            xrAbstractRepSingleRequest inValue = new xrAbstractRepSingleRequest();
            inValue.Body = new xrAbstractRepSingleRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            xrAbstractRepSingleResponse retVal = ((braleLinServiceSoap)(this)).xrAbstractRepSingle(inValue);
            return retVal.Body.xrAbstractRepSingleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrAbstractRepSingleResponse> braleLinServiceSoap.xrAbstractRepSingleAsync(xrAbstractRepSingleRequest request) {
            return base.Channel.xrAbstractRepSingleAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrAbstractRepSingleResponse> xrAbstractRepSingleAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, string onlyEntity, bool totalsOnly, string printer) {
            xrAbstractRepSingleRequest inValue = new xrAbstractRepSingleRequest();
            inValue.Body = new xrAbstractRepSingleRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrAbstractRepSingleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrAbstractRepDrainageResponse braleLinServiceSoap.xrAbstractRepDrainage(xrAbstractRepDrainageRequest request) {
            return base.Channel.xrAbstractRepDrainage(request);
        }
        
        public string xrAbstractRepDrainage(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string drainageDistrict, bool totalsOnly, string printer) {
            xrAbstractRepDrainageRequest inValue = new xrAbstractRepDrainageRequest();
            inValue.Body = new xrAbstractRepDrainageRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.drainageDistrict = drainageDistrict;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            xrAbstractRepDrainageResponse retVal = ((braleLinServiceSoap)(this)).xrAbstractRepDrainage(inValue);
            return retVal.Body.xrAbstractRepDrainageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrAbstractRepDrainageResponse> braleLinServiceSoap.xrAbstractRepDrainageAsync(xrAbstractRepDrainageRequest request) {
            return base.Channel.xrAbstractRepDrainageAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrAbstractRepDrainageResponse> xrAbstractRepDrainageAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string drainageDistrict, bool totalsOnly, string printer) {
            xrAbstractRepDrainageRequest inValue = new xrAbstractRepDrainageRequest();
            inValue.Body = new xrAbstractRepDrainageRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.drainageDistrict = drainageDistrict;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrAbstractRepDrainageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrMiscDistributionRepResponse braleLinServiceSoap.xrMiscDistributionRep(xrMiscDistributionRepRequest request) {
            return base.Channel.xrMiscDistributionRep(request);
        }
        
        public string xrMiscDistributionRep(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrMiscDistributionRepRequest inValue = new xrMiscDistributionRepRequest();
            inValue.Body = new xrMiscDistributionRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            xrMiscDistributionRepResponse retVal = ((braleLinServiceSoap)(this)).xrMiscDistributionRep(inValue);
            return retVal.Body.xrMiscDistributionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrMiscDistributionRepResponse> braleLinServiceSoap.xrMiscDistributionRepAsync(xrMiscDistributionRepRequest request) {
            return base.Channel.xrMiscDistributionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrMiscDistributionRepResponse> xrMiscDistributionRepAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrMiscDistributionRepRequest inValue = new xrMiscDistributionRepRequest();
            inValue.Body = new xrMiscDistributionRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrMiscDistributionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrRefundRepResponse braleLinServiceSoap.xrRefundRep(xrRefundRepRequest request) {
            return base.Channel.xrRefundRep(request);
        }
        
        public string xrRefundRep(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, string printer) {
            xrRefundRepRequest inValue = new xrRefundRepRequest();
            inValue.Body = new xrRefundRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.type = type;
            inValue.Body.printer = printer;
            xrRefundRepResponse retVal = ((braleLinServiceSoap)(this)).xrRefundRep(inValue);
            return retVal.Body.xrRefundRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrRefundRepResponse> braleLinServiceSoap.xrRefundRepAsync(xrRefundRepRequest request) {
            return base.Channel.xrRefundRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrRefundRepResponse> xrRefundRepAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, string printer) {
            xrRefundRepRequest inValue = new xrRefundRepRequest();
            inValue.Body = new xrRefundRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.type = type;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrRefundRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPIAcollectionsRepResponse braleLinServiceSoap.xrPIAcollectionsRep(xrPIAcollectionsRepRequest request) {
            return base.Channel.xrPIAcollectionsRep(request);
        }
        
        public string xrPIAcollectionsRep(string taxyear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, bool totalsOnly, bool allActiveAccounts, string printer) {
            xrPIAcollectionsRepRequest inValue = new xrPIAcollectionsRepRequest();
            inValue.Body = new xrPIAcollectionsRepRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.type = type;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.allActiveAccounts = allActiveAccounts;
            inValue.Body.printer = printer;
            xrPIAcollectionsRepResponse retVal = ((braleLinServiceSoap)(this)).xrPIAcollectionsRep(inValue);
            return retVal.Body.xrPIAcollectionsRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPIAcollectionsRepResponse> braleLinServiceSoap.xrPIAcollectionsRepAsync(xrPIAcollectionsRepRequest request) {
            return base.Channel.xrPIAcollectionsRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPIAcollectionsRepResponse> xrPIAcollectionsRepAsync(string taxyear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, bool totalsOnly, bool allActiveAccounts, string printer) {
            xrPIAcollectionsRepRequest inValue = new xrPIAcollectionsRepRequest();
            inValue.Body = new xrPIAcollectionsRepRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.type = type;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.allActiveAccounts = allActiveAccounts;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPIAcollectionsRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrCourtReceiptResponse braleLinServiceSoap.xrCourtReceipt(xrCourtReceiptRequest request) {
            return base.Channel.xrCourtReceipt(request);
        }
        
        public string xrCourtReceipt(int courtID, string printer) {
            xrCourtReceiptRequest inValue = new xrCourtReceiptRequest();
            inValue.Body = new xrCourtReceiptRequestBody();
            inValue.Body.courtID = courtID;
            inValue.Body.printer = printer;
            xrCourtReceiptResponse retVal = ((braleLinServiceSoap)(this)).xrCourtReceipt(inValue);
            return retVal.Body.xrCourtReceiptResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrCourtReceiptResponse> braleLinServiceSoap.xrCourtReceiptAsync(xrCourtReceiptRequest request) {
            return base.Channel.xrCourtReceiptAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrCourtReceiptResponse> xrCourtReceiptAsync(int courtID, string printer) {
            xrCourtReceiptRequest inValue = new xrCourtReceiptRequest();
            inValue.Body = new xrCourtReceiptRequestBody();
            inValue.Body.courtID = courtID;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrCourtReceiptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrMassCourtReceiptResponse braleLinServiceSoap.xrMassCourtReceipt(xrMassCourtReceiptRequest request) {
            return base.Channel.xrMassCourtReceipt(request);
        }
        
        public string xrMassCourtReceipt(System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType) {
            xrMassCourtReceiptRequest inValue = new xrMassCourtReceiptRequest();
            inValue.Body = new xrMassCourtReceiptRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            xrMassCourtReceiptResponse retVal = ((braleLinServiceSoap)(this)).xrMassCourtReceipt(inValue);
            return retVal.Body.xrMassCourtReceiptResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrMassCourtReceiptResponse> braleLinServiceSoap.xrMassCourtReceiptAsync(xrMassCourtReceiptRequest request) {
            return base.Channel.xrMassCourtReceiptAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrMassCourtReceiptResponse> xrMassCourtReceiptAsync(System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType) {
            xrMassCourtReceiptRequest inValue = new xrMassCourtReceiptRequest();
            inValue.Body = new xrMassCourtReceiptRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            return ((braleLinServiceSoap)(this)).xrMassCourtReceiptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrAddonRepResponse braleLinServiceSoap.xrAddonRep(xrAddonRepRequest request) {
            return base.Channel.xrAddonRep(request);
        }
        
        public string xrAddonRep(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            xrAddonRepRequest inValue = new xrAddonRepRequest();
            inValue.Body = new xrAddonRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.sortByAlpha = sortByAlpha;
            inValue.Body.printer = printer;
            xrAddonRepResponse retVal = ((braleLinServiceSoap)(this)).xrAddonRep(inValue);
            return retVal.Body.xrAddonRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrAddonRepResponse> braleLinServiceSoap.xrAddonRepAsync(xrAddonRepRequest request) {
            return base.Channel.xrAddonRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrAddonRepResponse> xrAddonRepAsync(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            xrAddonRepRequest inValue = new xrAddonRepRequest();
            inValue.Body = new xrAddonRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.searchType = searchType;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.sortByAlpha = sortByAlpha;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrAddonRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPendingCourtRepResponse braleLinServiceSoap.xrPendingCourtRep(xrPendingCourtRepRequest request) {
            return base.Channel.xrPendingCourtRep(request);
        }
        
        public string xrPendingCourtRep(string printer) {
            xrPendingCourtRepRequest inValue = new xrPendingCourtRepRequest();
            inValue.Body = new xrPendingCourtRepRequestBody();
            inValue.Body.printer = printer;
            xrPendingCourtRepResponse retVal = ((braleLinServiceSoap)(this)).xrPendingCourtRep(inValue);
            return retVal.Body.xrPendingCourtRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPendingCourtRepResponse> braleLinServiceSoap.xrPendingCourtRepAsync(xrPendingCourtRepRequest request) {
            return base.Channel.xrPendingCourtRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPendingCourtRepResponse> xrPendingCourtRepAsync(string printer) {
            xrPendingCourtRepRequest inValue = new xrPendingCourtRepRequest();
            inValue.Body = new xrPendingCourtRepRequestBody();
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPendingCourtRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDelinquentYearsResponse braleLinServiceSoap.xrDelinquentYears(xrDelinquentYearsRequest request) {
            return base.Channel.xrDelinquentYears(request);
        }
        
        public ArrayOfString xrDelinquentYears(System.DateTime cutOff, string printer) {
            xrDelinquentYearsRequest inValue = new xrDelinquentYearsRequest();
            inValue.Body = new xrDelinquentYearsRequestBody();
            inValue.Body.cutOff = cutOff;
            inValue.Body.printer = printer;
            xrDelinquentYearsResponse retVal = ((braleLinServiceSoap)(this)).xrDelinquentYears(inValue);
            return retVal.Body.xrDelinquentYearsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDelinquentYearsResponse> braleLinServiceSoap.xrDelinquentYearsAsync(xrDelinquentYearsRequest request) {
            return base.Channel.xrDelinquentYearsAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDelinquentYearsResponse> xrDelinquentYearsAsync(System.DateTime cutOff, string printer) {
            xrDelinquentYearsRequest inValue = new xrDelinquentYearsRequest();
            inValue.Body = new xrDelinquentYearsRequestBody();
            inValue.Body.cutOff = cutOff;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDelinquentYearsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDelinquentRepResponse braleLinServiceSoap.xrDelinquentRep(xrDelinquentRepRequest request) {
            return base.Channel.xrDelinquentRep(request);
        }
        
        public string xrDelinquentRep(string taxYear, System.DateTime cutOff, SEARCH_TYPES searchType, string onlyEntity, string onlyDrainage, bool totalsOnly, bool orderbyDue, string printer) {
            xrDelinquentRepRequest inValue = new xrDelinquentRepRequest();
            inValue.Body = new xrDelinquentRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.cutOff = cutOff;
            inValue.Body.searchType = searchType;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.onlyDrainage = onlyDrainage;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.orderbyDue = orderbyDue;
            inValue.Body.printer = printer;
            xrDelinquentRepResponse retVal = ((braleLinServiceSoap)(this)).xrDelinquentRep(inValue);
            return retVal.Body.xrDelinquentRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDelinquentRepResponse> braleLinServiceSoap.xrDelinquentRepAsync(xrDelinquentRepRequest request) {
            return base.Channel.xrDelinquentRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDelinquentRepResponse> xrDelinquentRepAsync(string taxYear, System.DateTime cutOff, SEARCH_TYPES searchType, string onlyEntity, string onlyDrainage, bool totalsOnly, bool orderbyDue, string printer) {
            xrDelinquentRepRequest inValue = new xrDelinquentRepRequest();
            inValue.Body = new xrDelinquentRepRequestBody();
            inValue.Body.taxYear = taxYear;
            inValue.Body.cutOff = cutOff;
            inValue.Body.searchType = searchType;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.onlyDrainage = onlyDrainage;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.orderbyDue = orderbyDue;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDelinquentRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDelinquentSummaryRepResponse braleLinServiceSoap.xrDelinquentSummaryRep(xrDelinquentSummaryRepRequest request) {
            return base.Channel.xrDelinquentSummaryRep(request);
        }
        
        public string xrDelinquentSummaryRep(System.DateTime start, System.DateTime cutOff, SEARCH_TYPES searchType, string printer) {
            xrDelinquentSummaryRepRequest inValue = new xrDelinquentSummaryRepRequest();
            inValue.Body = new xrDelinquentSummaryRepRequestBody();
            inValue.Body.start = start;
            inValue.Body.cutOff = cutOff;
            inValue.Body.searchType = searchType;
            inValue.Body.printer = printer;
            xrDelinquentSummaryRepResponse retVal = ((braleLinServiceSoap)(this)).xrDelinquentSummaryRep(inValue);
            return retVal.Body.xrDelinquentSummaryRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDelinquentSummaryRepResponse> braleLinServiceSoap.xrDelinquentSummaryRepAsync(xrDelinquentSummaryRepRequest request) {
            return base.Channel.xrDelinquentSummaryRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDelinquentSummaryRepResponse> xrDelinquentSummaryRepAsync(System.DateTime start, System.DateTime cutOff, SEARCH_TYPES searchType, string printer) {
            xrDelinquentSummaryRepRequest inValue = new xrDelinquentSummaryRepRequest();
            inValue.Body = new xrDelinquentSummaryRepRequestBody();
            inValue.Body.start = start;
            inValue.Body.cutOff = cutOff;
            inValue.Body.searchType = searchType;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDelinquentSummaryRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDelinquentNoticeRepResponse braleLinServiceSoap.xrDelinquentNoticeRep(xrDelinquentNoticeRepRequest request) {
            return base.Channel.xrDelinquentNoticeRep(request);
        }
        
        public string xrDelinquentNoticeRep(System.DateTime calcDate, System.DateTime mailDate, SEARCH_TYPES type, bool taxSaleOnly, decimal pubcost, bool includepubcost, string printer) {
            xrDelinquentNoticeRepRequest inValue = new xrDelinquentNoticeRepRequest();
            inValue.Body = new xrDelinquentNoticeRepRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.mailDate = mailDate;
            inValue.Body.type = type;
            inValue.Body.taxSaleOnly = taxSaleOnly;
            inValue.Body.pubcost = pubcost;
            inValue.Body.includepubcost = includepubcost;
            inValue.Body.printer = printer;
            xrDelinquentNoticeRepResponse retVal = ((braleLinServiceSoap)(this)).xrDelinquentNoticeRep(inValue);
            return retVal.Body.xrDelinquentNoticeRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDelinquentNoticeRepResponse> braleLinServiceSoap.xrDelinquentNoticeRepAsync(xrDelinquentNoticeRepRequest request) {
            return base.Channel.xrDelinquentNoticeRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDelinquentNoticeRepResponse> xrDelinquentNoticeRepAsync(System.DateTime calcDate, System.DateTime mailDate, SEARCH_TYPES type, bool taxSaleOnly, decimal pubcost, bool includepubcost, string printer) {
            xrDelinquentNoticeRepRequest inValue = new xrDelinquentNoticeRepRequest();
            inValue.Body = new xrDelinquentNoticeRepRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.mailDate = mailDate;
            inValue.Body.type = type;
            inValue.Body.taxSaleOnly = taxSaleOnly;
            inValue.Body.pubcost = pubcost;
            inValue.Body.includepubcost = includepubcost;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDelinquentNoticeRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDelinquentTaxSaleRepResponse braleLinServiceSoap.xrDelinquentTaxSaleRep(xrDelinquentTaxSaleRepRequest request) {
            return base.Channel.xrDelinquentTaxSaleRep(request);
        }
        
        public string xrDelinquentTaxSaleRep(System.DateTime calcDate, decimal pubCost, string printer) {
            xrDelinquentTaxSaleRepRequest inValue = new xrDelinquentTaxSaleRepRequest();
            inValue.Body = new xrDelinquentTaxSaleRepRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.pubCost = pubCost;
            inValue.Body.printer = printer;
            xrDelinquentTaxSaleRepResponse retVal = ((braleLinServiceSoap)(this)).xrDelinquentTaxSaleRep(inValue);
            return retVal.Body.xrDelinquentTaxSaleRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDelinquentTaxSaleRepResponse> braleLinServiceSoap.xrDelinquentTaxSaleRepAsync(xrDelinquentTaxSaleRepRequest request) {
            return base.Channel.xrDelinquentTaxSaleRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDelinquentTaxSaleRepResponse> xrDelinquentTaxSaleRepAsync(System.DateTime calcDate, decimal pubCost, string printer) {
            xrDelinquentTaxSaleRepRequest inValue = new xrDelinquentTaxSaleRepRequest();
            inValue.Body = new xrDelinquentTaxSaleRepRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.pubCost = pubCost;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDelinquentTaxSaleRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxSalePublicationResponse braleLinServiceSoap.xrTaxSalePublication(xrTaxSalePublicationRequest request) {
            return base.Channel.xrTaxSalePublication(request);
        }
        
        public string xrTaxSalePublication(System.DateTime calcDate, taxsalePublicationSettings settings) {
            xrTaxSalePublicationRequest inValue = new xrTaxSalePublicationRequest();
            inValue.Body = new xrTaxSalePublicationRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.settings = settings;
            xrTaxSalePublicationResponse retVal = ((braleLinServiceSoap)(this)).xrTaxSalePublication(inValue);
            return retVal.Body.xrTaxSalePublicationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxSalePublicationResponse> braleLinServiceSoap.xrTaxSalePublicationAsync(xrTaxSalePublicationRequest request) {
            return base.Channel.xrTaxSalePublicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxSalePublicationResponse> xrTaxSalePublicationAsync(System.DateTime calcDate, taxsalePublicationSettings settings) {
            xrTaxSalePublicationRequest inValue = new xrTaxSalePublicationRequest();
            inValue.Body = new xrTaxSalePublicationRequestBody();
            inValue.Body.calcDate = calcDate;
            inValue.Body.settings = settings;
            return ((braleLinServiceSoap)(this)).xrTaxSalePublicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxSaleBidderListResponse braleLinServiceSoap.xrTaxSaleBidderList(xrTaxSaleBidderListRequest request) {
            return base.Channel.xrTaxSaleBidderList(request);
        }
        
        public string xrTaxSaleBidderList(TaxSaleBiddersDto[] bidderList) {
            xrTaxSaleBidderListRequest inValue = new xrTaxSaleBidderListRequest();
            inValue.Body = new xrTaxSaleBidderListRequestBody();
            inValue.Body.bidderList = bidderList;
            xrTaxSaleBidderListResponse retVal = ((braleLinServiceSoap)(this)).xrTaxSaleBidderList(inValue);
            return retVal.Body.xrTaxSaleBidderListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxSaleBidderListResponse> braleLinServiceSoap.xrTaxSaleBidderListAsync(xrTaxSaleBidderListRequest request) {
            return base.Channel.xrTaxSaleBidderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxSaleBidderListResponse> xrTaxSaleBidderListAsync(TaxSaleBiddersDto[] bidderList) {
            xrTaxSaleBidderListRequest inValue = new xrTaxSaleBidderListRequest();
            inValue.Body = new xrTaxSaleBidderListRequestBody();
            inValue.Body.bidderList = bidderList;
            return ((braleLinServiceSoap)(this)).xrTaxSaleBidderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrCertificateOfSaleResponse braleLinServiceSoap.xrCertificateOfSale(xrCertificateOfSaleRequest request) {
            return base.Channel.xrCertificateOfSale(request);
        }
        
        public string xrCertificateOfSale(TaxSaleCertificateInfo purchaseInfo, TaxSaleBiddersDto bidder, ArrayOfSearchItem parcelList, string printer) {
            xrCertificateOfSaleRequest inValue = new xrCertificateOfSaleRequest();
            inValue.Body = new xrCertificateOfSaleRequestBody();
            inValue.Body.purchaseInfo = purchaseInfo;
            inValue.Body.bidder = bidder;
            inValue.Body.parcelList = parcelList;
            inValue.Body.printer = printer;
            xrCertificateOfSaleResponse retVal = ((braleLinServiceSoap)(this)).xrCertificateOfSale(inValue);
            return retVal.Body.xrCertificateOfSaleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrCertificateOfSaleResponse> braleLinServiceSoap.xrCertificateOfSaleAsync(xrCertificateOfSaleRequest request) {
            return base.Channel.xrCertificateOfSaleAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrCertificateOfSaleResponse> xrCertificateOfSaleAsync(TaxSaleCertificateInfo purchaseInfo, TaxSaleBiddersDto bidder, ArrayOfSearchItem parcelList, string printer) {
            xrCertificateOfSaleRequest inValue = new xrCertificateOfSaleRequest();
            inValue.Body = new xrCertificateOfSaleRequestBody();
            inValue.Body.purchaseInfo = purchaseInfo;
            inValue.Body.bidder = bidder;
            inValue.Body.parcelList = parcelList;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrCertificateOfSaleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDistributionRepResponse braleLinServiceSoap.xrDistributionRep(xrDistributionRepRequest request) {
            return base.Channel.xrDistributionRep(request);
        }
        
        public ArrayOfString xrDistributionRep(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, bool partialProtest, string printer) {
            xrDistributionRepRequest inValue = new xrDistributionRepRequest();
            inValue.Body = new xrDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.partialProtest = partialProtest;
            inValue.Body.printer = printer;
            xrDistributionRepResponse retVal = ((braleLinServiceSoap)(this)).xrDistributionRep(inValue);
            return retVal.Body.xrDistributionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDistributionRepResponse> braleLinServiceSoap.xrDistributionRepAsync(xrDistributionRepRequest request) {
            return base.Channel.xrDistributionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDistributionRepResponse> xrDistributionRepAsync(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, bool partialProtest, string printer) {
            xrDistributionRepRequest inValue = new xrDistributionRepRequest();
            inValue.Body = new xrDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.partialProtest = partialProtest;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDistributionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrConsolidatedDistributionRepResponse braleLinServiceSoap.xrConsolidatedDistributionRep(xrConsolidatedDistributionRepRequest request) {
            return base.Channel.xrConsolidatedDistributionRep(request);
        }
        
        public string xrConsolidatedDistributionRep(System.DateTime dateStart, System.DateTime dateEnd, string singleEntity, bool printItemized, bool resolvedProtest, string printer) {
            xrConsolidatedDistributionRepRequest inValue = new xrConsolidatedDistributionRepRequest();
            inValue.Body = new xrConsolidatedDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.singleEntity = singleEntity;
            inValue.Body.printItemized = printItemized;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            xrConsolidatedDistributionRepResponse retVal = ((braleLinServiceSoap)(this)).xrConsolidatedDistributionRep(inValue);
            return retVal.Body.xrConsolidatedDistributionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrConsolidatedDistributionRepResponse> braleLinServiceSoap.xrConsolidatedDistributionRepAsync(xrConsolidatedDistributionRepRequest request) {
            return base.Channel.xrConsolidatedDistributionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrConsolidatedDistributionRepResponse> xrConsolidatedDistributionRepAsync(System.DateTime dateStart, System.DateTime dateEnd, string singleEntity, bool printItemized, bool resolvedProtest, string printer) {
            xrConsolidatedDistributionRepRequest inValue = new xrConsolidatedDistributionRepRequest();
            inValue.Body = new xrConsolidatedDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.singleEntity = singleEntity;
            inValue.Body.printItemized = printItemized;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrConsolidatedDistributionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTIFDistributionRepResponse braleLinServiceSoap.xrTIFDistributionRep(xrTIFDistributionRepRequest request) {
            return base.Channel.xrTIFDistributionRep(request);
        }
        
        public string xrTIFDistributionRep(System.DateTime dateStart, System.DateTime dateEnd, string taxyear, bool resolvedProtest, string printer) {
            xrTIFDistributionRepRequest inValue = new xrTIFDistributionRepRequest();
            inValue.Body = new xrTIFDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.taxyear = taxyear;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            xrTIFDistributionRepResponse retVal = ((braleLinServiceSoap)(this)).xrTIFDistributionRep(inValue);
            return retVal.Body.xrTIFDistributionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTIFDistributionRepResponse> braleLinServiceSoap.xrTIFDistributionRepAsync(xrTIFDistributionRepRequest request) {
            return base.Channel.xrTIFDistributionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTIFDistributionRepResponse> xrTIFDistributionRepAsync(System.DateTime dateStart, System.DateTime dateEnd, string taxyear, bool resolvedProtest, string printer) {
            xrTIFDistributionRepRequest inValue = new xrTIFDistributionRepRequest();
            inValue.Body = new xrTIFDistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.taxyear = taxyear;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTIFDistributionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPIADistributionRepResponse braleLinServiceSoap.xrPIADistributionRep(xrPIADistributionRepRequest request) {
            return base.Channel.xrPIADistributionRep(request);
        }
        
        public ArrayOfString xrPIADistributionRep(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, string printer) {
            xrPIADistributionRepRequest inValue = new xrPIADistributionRepRequest();
            inValue.Body = new xrPIADistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.printer = printer;
            xrPIADistributionRepResponse retVal = ((braleLinServiceSoap)(this)).xrPIADistributionRep(inValue);
            return retVal.Body.xrPIADistributionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPIADistributionRepResponse> braleLinServiceSoap.xrPIADistributionRepAsync(xrPIADistributionRepRequest request) {
            return base.Channel.xrPIADistributionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPIADistributionRepResponse> xrPIADistributionRepAsync(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, string printer) {
            xrPIADistributionRepRequest inValue = new xrPIADistributionRepRequest();
            inValue.Body = new xrPIADistributionRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPIADistributionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDistributionSurtaxRepResponse braleLinServiceSoap.xrDistributionSurtaxRep(xrDistributionSurtaxRepRequest request) {
            return base.Channel.xrDistributionSurtaxRep(request);
        }
        
        public ArrayOfString xrDistributionSurtaxRep(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, string printer) {
            xrDistributionSurtaxRepRequest inValue = new xrDistributionSurtaxRepRequest();
            inValue.Body = new xrDistributionSurtaxRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            xrDistributionSurtaxRepResponse retVal = ((braleLinServiceSoap)(this)).xrDistributionSurtaxRep(inValue);
            return retVal.Body.xrDistributionSurtaxRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDistributionSurtaxRepResponse> braleLinServiceSoap.xrDistributionSurtaxRepAsync(xrDistributionSurtaxRepRequest request) {
            return base.Channel.xrDistributionSurtaxRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDistributionSurtaxRepResponse> xrDistributionSurtaxRepAsync(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, string printer) {
            xrDistributionSurtaxRepRequest inValue = new xrDistributionSurtaxRepRequest();
            inValue.Body = new xrDistributionSurtaxRepRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.year = year;
            inValue.Body.searchType = searchType;
            inValue.Body.resolvedProtest = resolvedProtest;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDistributionSurtaxRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDrawerClosingRepResponse braleLinServiceSoap.xrDrawerClosingRep(xrDrawerClosingRepRequest request) {
            return base.Channel.xrDrawerClosingRep(request);
        }
        
        public string xrDrawerClosingRep(string drawer, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrDrawerClosingRepRequest inValue = new xrDrawerClosingRepRequest();
            inValue.Body = new xrDrawerClosingRepRequestBody();
            inValue.Body.drawer = drawer;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            xrDrawerClosingRepResponse retVal = ((braleLinServiceSoap)(this)).xrDrawerClosingRep(inValue);
            return retVal.Body.xrDrawerClosingRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDrawerClosingRepResponse> braleLinServiceSoap.xrDrawerClosingRepAsync(xrDrawerClosingRepRequest request) {
            return base.Channel.xrDrawerClosingRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDrawerClosingRepResponse> xrDrawerClosingRepAsync(string drawer, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrDrawerClosingRepRequest inValue = new xrDrawerClosingRepRequest();
            inValue.Body = new xrDrawerClosingRepRequestBody();
            inValue.Body.drawer = drawer;
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDrawerClosingRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDrawerOpenRepResponse braleLinServiceSoap.xrDrawerOpenRep(xrDrawerOpenRepRequest request) {
            return base.Channel.xrDrawerOpenRep(request);
        }
        
        public string xrDrawerOpenRep(string drawer, System.DateTime dateStart, string printer) {
            xrDrawerOpenRepRequest inValue = new xrDrawerOpenRepRequest();
            inValue.Body = new xrDrawerOpenRepRequestBody();
            inValue.Body.drawer = drawer;
            inValue.Body.dateStart = dateStart;
            inValue.Body.printer = printer;
            xrDrawerOpenRepResponse retVal = ((braleLinServiceSoap)(this)).xrDrawerOpenRep(inValue);
            return retVal.Body.xrDrawerOpenRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDrawerOpenRepResponse> braleLinServiceSoap.xrDrawerOpenRepAsync(xrDrawerOpenRepRequest request) {
            return base.Channel.xrDrawerOpenRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDrawerOpenRepResponse> xrDrawerOpenRepAsync(string drawer, System.DateTime dateStart, string printer) {
            xrDrawerOpenRepRequest inValue = new xrDrawerOpenRepRequest();
            inValue.Body = new xrDrawerOpenRepRequestBody();
            inValue.Body.drawer = drawer;
            inValue.Body.dateStart = dateStart;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDrawerOpenRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTransactionRepResponse braleLinServiceSoap.xrTransactionRep(xrTransactionRepRequest request) {
            return base.Channel.xrTransactionRep(request);
        }
        
        public string xrTransactionRep(string transStart, string transEnd, string drawer, string printer) {
            xrTransactionRepRequest inValue = new xrTransactionRepRequest();
            inValue.Body = new xrTransactionRepRequestBody();
            inValue.Body.transStart = transStart;
            inValue.Body.transEnd = transEnd;
            inValue.Body.drawer = drawer;
            inValue.Body.printer = printer;
            xrTransactionRepResponse retVal = ((braleLinServiceSoap)(this)).xrTransactionRep(inValue);
            return retVal.Body.xrTransactionRepResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTransactionRepResponse> braleLinServiceSoap.xrTransactionRepAsync(xrTransactionRepRequest request) {
            return base.Channel.xrTransactionRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTransactionRepResponse> xrTransactionRepAsync(string transStart, string transEnd, string drawer, string printer) {
            xrTransactionRepRequest inValue = new xrTransactionRepRequest();
            inValue.Body = new xrTransactionRepRequestBody();
            inValue.Body.transStart = transStart;
            inValue.Body.transEnd = transEnd;
            inValue.Body.drawer = drawer;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTransactionRepAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPrintReceiptResponse braleLinServiceSoap.xrPrintReceipt(xrPrintReceiptRequest request) {
            return base.Channel.xrPrintReceipt(request);
        }
        
        public string xrPrintReceipt(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, int copies, string printer) {
            xrPrintReceiptRequest inValue = new xrPrintReceiptRequest();
            inValue.Body = new xrPrintReceiptRequestBody();
            inValue.Body.trans_id = trans_id;
            inValue.Body.acct_id = acct_id;
            inValue.Body.acct_type = acct_type;
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.copies = copies;
            inValue.Body.printer = printer;
            xrPrintReceiptResponse retVal = ((braleLinServiceSoap)(this)).xrPrintReceipt(inValue);
            return retVal.Body.xrPrintReceiptResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPrintReceiptResponse> braleLinServiceSoap.xrPrintReceiptAsync(xrPrintReceiptRequest request) {
            return base.Channel.xrPrintReceiptAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPrintReceiptResponse> xrPrintReceiptAsync(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, int copies, string printer) {
            xrPrintReceiptRequest inValue = new xrPrintReceiptRequest();
            inValue.Body = new xrPrintReceiptRequestBody();
            inValue.Body.trans_id = trans_id;
            inValue.Body.acct_id = acct_id;
            inValue.Body.acct_type = acct_type;
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.copies = copies;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPrintReceiptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPrintReceiptRotResponse braleLinServiceSoap.xrPrintReceiptRot(xrPrintReceiptRotRequest request) {
            return base.Channel.xrPrintReceiptRot(request);
        }
        
        public string xrPrintReceiptRot(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, string printer) {
            xrPrintReceiptRotRequest inValue = new xrPrintReceiptRotRequest();
            inValue.Body = new xrPrintReceiptRotRequestBody();
            inValue.Body.trans_id = trans_id;
            inValue.Body.acct_id = acct_id;
            inValue.Body.acct_type = acct_type;
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            xrPrintReceiptRotResponse retVal = ((braleLinServiceSoap)(this)).xrPrintReceiptRot(inValue);
            return retVal.Body.xrPrintReceiptRotResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPrintReceiptRotResponse> braleLinServiceSoap.xrPrintReceiptRotAsync(xrPrintReceiptRotRequest request) {
            return base.Channel.xrPrintReceiptRotAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPrintReceiptRotResponse> xrPrintReceiptRotAsync(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, string printer) {
            xrPrintReceiptRotRequest inValue = new xrPrintReceiptRotRequest();
            inValue.Body = new xrPrintReceiptRotRequestBody();
            inValue.Body.trans_id = trans_id;
            inValue.Body.acct_id = acct_id;
            inValue.Body.acct_type = acct_type;
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPrintReceiptRotAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPrintTrusteeReceiptsResponse braleLinServiceSoap.xrPrintTrusteeReceipts(xrPrintTrusteeReceiptsRequest request) {
            return base.Channel.xrPrintTrusteeReceipts(request);
        }
        
        public string xrPrintTrusteeReceipts(string tax_year, System.DateTime calcDate, string printer) {
            xrPrintTrusteeReceiptsRequest inValue = new xrPrintTrusteeReceiptsRequest();
            inValue.Body = new xrPrintTrusteeReceiptsRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            xrPrintTrusteeReceiptsResponse retVal = ((braleLinServiceSoap)(this)).xrPrintTrusteeReceipts(inValue);
            return retVal.Body.xrPrintTrusteeReceiptsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPrintTrusteeReceiptsResponse> braleLinServiceSoap.xrPrintTrusteeReceiptsAsync(xrPrintTrusteeReceiptsRequest request) {
            return base.Channel.xrPrintTrusteeReceiptsAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPrintTrusteeReceiptsResponse> xrPrintTrusteeReceiptsAsync(string tax_year, System.DateTime calcDate, string printer) {
            xrPrintTrusteeReceiptsRequest inValue = new xrPrintTrusteeReceiptsRequest();
            inValue.Body = new xrPrintTrusteeReceiptsRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPrintTrusteeReceiptsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPrintUnpaidStatementResponse braleLinServiceSoap.xrPrintUnpaidStatement(xrPrintUnpaidStatementRequest request) {
            return base.Channel.xrPrintUnpaidStatement(request);
        }
        
        public string xrPrintUnpaidStatement(string detail_id, string tax_year, System.DateTime calcDate, string printer) {
            xrPrintUnpaidStatementRequest inValue = new xrPrintUnpaidStatementRequest();
            inValue.Body = new xrPrintUnpaidStatementRequestBody();
            inValue.Body.detail_id = detail_id;
            inValue.Body.tax_year = tax_year;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            xrPrintUnpaidStatementResponse retVal = ((braleLinServiceSoap)(this)).xrPrintUnpaidStatement(inValue);
            return retVal.Body.xrPrintUnpaidStatementResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPrintUnpaidStatementResponse> braleLinServiceSoap.xrPrintUnpaidStatementAsync(xrPrintUnpaidStatementRequest request) {
            return base.Channel.xrPrintUnpaidStatementAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPrintUnpaidStatementResponse> xrPrintUnpaidStatementAsync(string detail_id, string tax_year, System.DateTime calcDate, string printer) {
            xrPrintUnpaidStatementRequest inValue = new xrPrintUnpaidStatementRequest();
            inValue.Body = new xrPrintUnpaidStatementRequestBody();
            inValue.Body.detail_id = detail_id;
            inValue.Body.tax_year = tax_year;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPrintUnpaidStatementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPrintAddonStatementsResponse braleLinServiceSoap.xrPrintAddonStatements(xrPrintAddonStatementsRequest request) {
            return base.Channel.xrPrintAddonStatements(request);
        }
        
        public string xrPrintAddonStatements(System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrPrintAddonStatementsRequest inValue = new xrPrintAddonStatementsRequest();
            inValue.Body = new xrPrintAddonStatementsRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            xrPrintAddonStatementsResponse retVal = ((braleLinServiceSoap)(this)).xrPrintAddonStatements(inValue);
            return retVal.Body.xrPrintAddonStatementsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPrintAddonStatementsResponse> braleLinServiceSoap.xrPrintAddonStatementsAsync(xrPrintAddonStatementsRequest request) {
            return base.Channel.xrPrintAddonStatementsAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPrintAddonStatementsResponse> xrPrintAddonStatementsAsync(System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            xrPrintAddonStatementsRequest inValue = new xrPrintAddonStatementsRequest();
            inValue.Body = new xrPrintAddonStatementsRequestBody();
            inValue.Body.dateStart = dateStart;
            inValue.Body.dateEnd = dateEnd;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPrintAddonStatementsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrMerchantLicensesResponse braleLinServiceSoap.xrMerchantLicenses(xrMerchantLicensesRequest request) {
            return base.Channel.xrMerchantLicenses(request);
        }
        
        public string xrMerchantLicenses(string taxyear, string detailID, string printer) {
            xrMerchantLicensesRequest inValue = new xrMerchantLicensesRequest();
            inValue.Body = new xrMerchantLicensesRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            xrMerchantLicensesResponse retVal = ((braleLinServiceSoap)(this)).xrMerchantLicenses(inValue);
            return retVal.Body.xrMerchantLicensesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrMerchantLicensesResponse> braleLinServiceSoap.xrMerchantLicensesAsync(xrMerchantLicensesRequest request) {
            return base.Channel.xrMerchantLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrMerchantLicensesResponse> xrMerchantLicensesAsync(string taxyear, string detailID, string printer) {
            xrMerchantLicensesRequest inValue = new xrMerchantLicensesRequest();
            inValue.Body = new xrMerchantLicensesRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrMerchantLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrMerchantLicenseBooksResponse braleLinServiceSoap.xrMerchantLicenseBooks(xrMerchantLicenseBooksRequest request) {
            return base.Channel.xrMerchantLicenseBooks(request);
        }
        
        public string xrMerchantLicenseBooks(string taxyear, string reporttype, string printer) {
            xrMerchantLicenseBooksRequest inValue = new xrMerchantLicenseBooksRequest();
            inValue.Body = new xrMerchantLicenseBooksRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.reporttype = reporttype;
            inValue.Body.printer = printer;
            xrMerchantLicenseBooksResponse retVal = ((braleLinServiceSoap)(this)).xrMerchantLicenseBooks(inValue);
            return retVal.Body.xrMerchantLicenseBooksResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrMerchantLicenseBooksResponse> braleLinServiceSoap.xrMerchantLicenseBooksAsync(xrMerchantLicenseBooksRequest request) {
            return base.Channel.xrMerchantLicenseBooksAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrMerchantLicenseBooksResponse> xrMerchantLicenseBooksAsync(string taxyear, string reporttype, string printer) {
            xrMerchantLicenseBooksRequest inValue = new xrMerchantLicenseBooksRequest();
            inValue.Body = new xrMerchantLicenseBooksRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.reporttype = reporttype;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrMerchantLicenseBooksAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxBookResponse braleLinServiceSoap.xrTaxBook(xrTaxBookRequest request) {
            return base.Channel.xrTaxBook(request);
        }
        
        public string xrTaxBook(string tax_year, SEARCH_TYPES searchType, bool sortByParcel, string onlyEntity, bool totalsOnly, bool listPP, string printer) {
            xrTaxBookRequest inValue = new xrTaxBookRequest();
            inValue.Body = new xrTaxBookRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.searchType = searchType;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.listPP = listPP;
            inValue.Body.printer = printer;
            xrTaxBookResponse retVal = ((braleLinServiceSoap)(this)).xrTaxBook(inValue);
            return retVal.Body.xrTaxBookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxBookResponse> braleLinServiceSoap.xrTaxBookAsync(xrTaxBookRequest request) {
            return base.Channel.xrTaxBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxBookResponse> xrTaxBookAsync(string tax_year, SEARCH_TYPES searchType, bool sortByParcel, string onlyEntity, bool totalsOnly, bool listPP, string printer) {
            xrTaxBookRequest inValue = new xrTaxBookRequest();
            inValue.Body = new xrTaxBookRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.searchType = searchType;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.onlyEntity = onlyEntity;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.listPP = listPP;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrDrainageTaxBookResponse braleLinServiceSoap.xrDrainageTaxBook(xrDrainageTaxBookRequest request) {
            return base.Channel.xrDrainageTaxBook(request);
        }
        
        public string xrDrainageTaxBook(string tax_year, bool sortByParcel, string leveeDistrict, bool totalsOnly, string printer) {
            xrDrainageTaxBookRequest inValue = new xrDrainageTaxBookRequest();
            inValue.Body = new xrDrainageTaxBookRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.leveeDistrict = leveeDistrict;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            xrDrainageTaxBookResponse retVal = ((braleLinServiceSoap)(this)).xrDrainageTaxBook(inValue);
            return retVal.Body.xrDrainageTaxBookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrDrainageTaxBookResponse> braleLinServiceSoap.xrDrainageTaxBookAsync(xrDrainageTaxBookRequest request) {
            return base.Channel.xrDrainageTaxBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrDrainageTaxBookResponse> xrDrainageTaxBookAsync(string tax_year, bool sortByParcel, string leveeDistrict, bool totalsOnly, string printer) {
            xrDrainageTaxBookRequest inValue = new xrDrainageTaxBookRequest();
            inValue.Body = new xrDrainageTaxBookRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.leveeDistrict = leveeDistrict;
            inValue.Body.totalsOnly = totalsOnly;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrDrainageTaxBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementResponse braleLinServiceSoap.xrTaxStatement(xrTaxStatementRequest request) {
            return base.Channel.xrTaxStatement(request);
        }
        
        public string xrTaxStatement(string tax_year, SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {
            xrTaxStatementRequest inValue = new xrTaxStatementRequest();
            inValue.Body = new xrTaxStatementRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body._sortByParcel = _sortByParcel;
            inValue.Body._lenderCode = _lenderCode;
            inValue.Body.printer = printer;
            xrTaxStatementResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatement(inValue);
            return retVal.Body.xrTaxStatementResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementResponse> braleLinServiceSoap.xrTaxStatementAsync(xrTaxStatementRequest request) {
            return base.Channel.xrTaxStatementAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementResponse> xrTaxStatementAsync(string tax_year, SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {
            xrTaxStatementRequest inValue = new xrTaxStatementRequest();
            inValue.Body = new xrTaxStatementRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body._sortByParcel = _sortByParcel;
            inValue.Body._lenderCode = _lenderCode;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementSegmentedResponse braleLinServiceSoap.xrTaxStatementSegmented(xrTaxStatementSegmentedRequest request) {
            return base.Channel.xrTaxStatementSegmented(request);
        }
        
        public ArrayOfString xrTaxStatementSegmented(string tax_year, SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {
            xrTaxStatementSegmentedRequest inValue = new xrTaxStatementSegmentedRequest();
            inValue.Body = new xrTaxStatementSegmentedRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body._sortByParcel = _sortByParcel;
            inValue.Body._lenderCode = _lenderCode;
            inValue.Body.printer = printer;
            xrTaxStatementSegmentedResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementSegmented(inValue);
            return retVal.Body.xrTaxStatementSegmentedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementSegmentedResponse> braleLinServiceSoap.xrTaxStatementSegmentedAsync(xrTaxStatementSegmentedRequest request) {
            return base.Channel.xrTaxStatementSegmentedAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementSegmentedResponse> xrTaxStatementSegmentedAsync(string tax_year, SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {
            xrTaxStatementSegmentedRequest inValue = new xrTaxStatementSegmentedRequest();
            inValue.Body = new xrTaxStatementSegmentedRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body._sortByParcel = _sortByParcel;
            inValue.Body._lenderCode = _lenderCode;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementSegmentedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementPartialResponse braleLinServiceSoap.xrTaxStatementPartial(xrTaxStatementPartialRequest request) {
            return base.Channel.xrTaxStatementPartial(request);
        }
        
        public string xrTaxStatementPartial(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, int start, int end, string lenderCode, string printer) {
            xrTaxStatementPartialRequest inValue = new xrTaxStatementPartialRequest();
            inValue.Body = new xrTaxStatementPartialRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.start = start;
            inValue.Body.end = end;
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.printer = printer;
            xrTaxStatementPartialResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementPartial(inValue);
            return retVal.Body.xrTaxStatementPartialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementPartialResponse> braleLinServiceSoap.xrTaxStatementPartialAsync(xrTaxStatementPartialRequest request) {
            return base.Channel.xrTaxStatementPartialAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementPartialResponse> xrTaxStatementPartialAsync(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, int start, int end, string lenderCode, string printer) {
            xrTaxStatementPartialRequest inValue = new xrTaxStatementPartialRequest();
            inValue.Body = new xrTaxStatementPartialRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.start = start;
            inValue.Body.end = end;
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementPartialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementByEntityCodeResponse braleLinServiceSoap.xrTaxStatementByEntityCode(xrTaxStatementByEntityCodeRequest request) {
            return base.Channel.xrTaxStatementByEntityCode(request);
        }
        
        public string xrTaxStatementByEntityCode(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string entityCodeList, bool onlyCitySticker, string printer) {
            xrTaxStatementByEntityCodeRequest inValue = new xrTaxStatementByEntityCodeRequest();
            inValue.Body = new xrTaxStatementByEntityCodeRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.entityCodeList = entityCodeList;
            inValue.Body.onlyCitySticker = onlyCitySticker;
            inValue.Body.printer = printer;
            xrTaxStatementByEntityCodeResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementByEntityCode(inValue);
            return retVal.Body.xrTaxStatementByEntityCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementByEntityCodeResponse> braleLinServiceSoap.xrTaxStatementByEntityCodeAsync(xrTaxStatementByEntityCodeRequest request) {
            return base.Channel.xrTaxStatementByEntityCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementByEntityCodeResponse> xrTaxStatementByEntityCodeAsync(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string entityCodeList, bool onlyCitySticker, string printer) {
            xrTaxStatementByEntityCodeRequest inValue = new xrTaxStatementByEntityCodeRequest();
            inValue.Body = new xrTaxStatementByEntityCodeRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.entityCodeList = entityCodeList;
            inValue.Body.onlyCitySticker = onlyCitySticker;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementByEntityCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementCourtOrderResponse braleLinServiceSoap.xrTaxStatementCourtOrder(xrTaxStatementCourtOrderRequest request) {
            return base.Channel.xrTaxStatementCourtOrder(request);
        }
        
        public string xrTaxStatementCourtOrder(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string lenderCode, string printer) {
            xrTaxStatementCourtOrderRequest inValue = new xrTaxStatementCourtOrderRequest();
            inValue.Body = new xrTaxStatementCourtOrderRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.printer = printer;
            xrTaxStatementCourtOrderResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementCourtOrder(inValue);
            return retVal.Body.xrTaxStatementCourtOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementCourtOrderResponse> braleLinServiceSoap.xrTaxStatementCourtOrderAsync(xrTaxStatementCourtOrderRequest request) {
            return base.Channel.xrTaxStatementCourtOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementCourtOrderResponse> xrTaxStatementCourtOrderAsync(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string lenderCode, string printer) {
            xrTaxStatementCourtOrderRequest inValue = new xrTaxStatementCourtOrderRequest();
            inValue.Body = new xrTaxStatementCourtOrderRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementCourtOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementSingleResponse braleLinServiceSoap.xrTaxStatementSingle(xrTaxStatementSingleRequest request) {
            return base.Channel.xrTaxStatementSingle(request);
        }
        
        public string xrTaxStatementSingle(string detailID, string printer) {
            xrTaxStatementSingleRequest inValue = new xrTaxStatementSingleRequest();
            inValue.Body = new xrTaxStatementSingleRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            xrTaxStatementSingleResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementSingle(inValue);
            return retVal.Body.xrTaxStatementSingleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementSingleResponse> braleLinServiceSoap.xrTaxStatementSingleAsync(xrTaxStatementSingleRequest request) {
            return base.Channel.xrTaxStatementSingleAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementSingleResponse> xrTaxStatementSingleAsync(string detailID, string printer) {
            xrTaxStatementSingleRequest inValue = new xrTaxStatementSingleRequest();
            inValue.Body = new xrTaxStatementSingleRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementSingleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrTaxStatementSingleByDateResponse braleLinServiceSoap.xrTaxStatementSingleByDate(xrTaxStatementSingleByDateRequest request) {
            return base.Channel.xrTaxStatementSingleByDate(request);
        }
        
        public string xrTaxStatementSingleByDate(string detailID, System.DateTime calcDate, string printer) {
            xrTaxStatementSingleByDateRequest inValue = new xrTaxStatementSingleByDateRequest();
            inValue.Body = new xrTaxStatementSingleByDateRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            xrTaxStatementSingleByDateResponse retVal = ((braleLinServiceSoap)(this)).xrTaxStatementSingleByDate(inValue);
            return retVal.Body.xrTaxStatementSingleByDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrTaxStatementSingleByDateResponse> braleLinServiceSoap.xrTaxStatementSingleByDateAsync(xrTaxStatementSingleByDateRequest request) {
            return base.Channel.xrTaxStatementSingleByDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrTaxStatementSingleByDateResponse> xrTaxStatementSingleByDateAsync(string detailID, System.DateTime calcDate, string printer) {
            xrTaxStatementSingleByDateRequest inValue = new xrTaxStatementSingleByDateRequest();
            inValue.Body = new xrTaxStatementSingleByDateRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.calcDate = calcDate;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrTaxStatementSingleByDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrPIAStatementsResponse braleLinServiceSoap.xrPIAStatements(xrPIAStatementsRequest request) {
            return base.Channel.xrPIAStatements(request);
        }
        
        public string xrPIAStatements(string taxyear, System.DateTime due_by, string printer) {
            xrPIAStatementsRequest inValue = new xrPIAStatementsRequest();
            inValue.Body = new xrPIAStatementsRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.due_by = due_by;
            inValue.Body.printer = printer;
            xrPIAStatementsResponse retVal = ((braleLinServiceSoap)(this)).xrPIAStatements(inValue);
            return retVal.Body.xrPIAStatementsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrPIAStatementsResponse> braleLinServiceSoap.xrPIAStatementsAsync(xrPIAStatementsRequest request) {
            return base.Channel.xrPIAStatementsAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrPIAStatementsResponse> xrPIAStatementsAsync(string taxyear, System.DateTime due_by, string printer) {
            xrPIAStatementsRequest inValue = new xrPIAStatementsRequest();
            inValue.Body = new xrPIAStatementsRequestBody();
            inValue.Body.taxyear = taxyear;
            inValue.Body.due_by = due_by;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrPIAStatementsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebReceiptResponse braleLinServiceSoap.WebReceipt(WebReceiptRequest request) {
            return base.Channel.WebReceipt(request);
        }
        
        public ArrayOfString WebReceipt(string detailID, string connectionName) {
            WebReceiptRequest inValue = new WebReceiptRequest();
            inValue.Body = new WebReceiptRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.connectionName = connectionName;
            WebReceiptResponse retVal = ((braleLinServiceSoap)(this)).WebReceipt(inValue);
            return retVal.Body.WebReceiptResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebReceiptResponse> braleLinServiceSoap.WebReceiptAsync(WebReceiptRequest request) {
            return base.Channel.WebReceiptAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebReceiptResponse> WebReceiptAsync(string detailID, string connectionName) {
            WebReceiptRequest inValue = new WebReceiptRequest();
            inValue.Body = new WebReceiptRequestBody();
            inValue.Body.detailID = detailID;
            inValue.Body.connectionName = connectionName;
            return ((braleLinServiceSoap)(this)).WebReceiptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TaxStatement_RiceExportResponse braleLinServiceSoap.TaxStatement_RiceExport(TaxStatement_RiceExportRequest request) {
            return base.Channel.TaxStatement_RiceExport(request);
        }
        
        public string TaxStatement_RiceExport(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string lenderCode) {
            TaxStatement_RiceExportRequest inValue = new TaxStatement_RiceExportRequest();
            inValue.Body = new TaxStatement_RiceExportRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.lenderCode = lenderCode;
            TaxStatement_RiceExportResponse retVal = ((braleLinServiceSoap)(this)).TaxStatement_RiceExport(inValue);
            return retVal.Body.TaxStatement_RiceExportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<TaxStatement_RiceExportResponse> braleLinServiceSoap.TaxStatement_RiceExportAsync(TaxStatement_RiceExportRequest request) {
            return base.Channel.TaxStatement_RiceExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<TaxStatement_RiceExportResponse> TaxStatement_RiceExportAsync(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string lenderCode) {
            TaxStatement_RiceExportRequest inValue = new TaxStatement_RiceExportRequest();
            inValue.Body = new TaxStatement_RiceExportRequestBody();
            inValue.Body.tax_year = tax_year;
            inValue.Body.search_type = search_type;
            inValue.Body.sortByParcel = sortByParcel;
            inValue.Body.lenderCode = lenderCode;
            return ((braleLinServiceSoap)(this)).TaxStatement_RiceExportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        xrLenderParcelListResponse braleLinServiceSoap.xrLenderParcelList(xrLenderParcelListRequest request) {
            return base.Channel.xrLenderParcelList(request);
        }
        
        public string xrLenderParcelList(string lenderCode, string tax_year, string printer) {
            xrLenderParcelListRequest inValue = new xrLenderParcelListRequest();
            inValue.Body = new xrLenderParcelListRequestBody();
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.tax_year = tax_year;
            inValue.Body.printer = printer;
            xrLenderParcelListResponse retVal = ((braleLinServiceSoap)(this)).xrLenderParcelList(inValue);
            return retVal.Body.xrLenderParcelListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<xrLenderParcelListResponse> braleLinServiceSoap.xrLenderParcelListAsync(xrLenderParcelListRequest request) {
            return base.Channel.xrLenderParcelListAsync(request);
        }
        
        public System.Threading.Tasks.Task<xrLenderParcelListResponse> xrLenderParcelListAsync(string lenderCode, string tax_year, string printer) {
            xrLenderParcelListRequest inValue = new xrLenderParcelListRequest();
            inValue.Body = new xrLenderParcelListRequestBody();
            inValue.Body.lenderCode = lenderCode;
            inValue.Body.tax_year = tax_year;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).xrLenderParcelListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NightlyOnlinePaymentExportResponse braleLinServiceSoap.NightlyOnlinePaymentExport(NightlyOnlinePaymentExportRequest request) {
            return base.Channel.NightlyOnlinePaymentExport(request);
        }
        
        public string NightlyOnlinePaymentExport() {
            NightlyOnlinePaymentExportRequest inValue = new NightlyOnlinePaymentExportRequest();
            inValue.Body = new NightlyOnlinePaymentExportRequestBody();
            NightlyOnlinePaymentExportResponse retVal = ((braleLinServiceSoap)(this)).NightlyOnlinePaymentExport(inValue);
            return retVal.Body.NightlyOnlinePaymentExportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<NightlyOnlinePaymentExportResponse> braleLinServiceSoap.NightlyOnlinePaymentExportAsync(NightlyOnlinePaymentExportRequest request) {
            return base.Channel.NightlyOnlinePaymentExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<NightlyOnlinePaymentExportResponse> NightlyOnlinePaymentExportAsync() {
            NightlyOnlinePaymentExportRequest inValue = new NightlyOnlinePaymentExportRequest();
            inValue.Body = new NightlyOnlinePaymentExportRequestBody();
            return ((braleLinServiceSoap)(this)).NightlyOnlinePaymentExportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processNightlyOnlinePaymentsResponse braleLinServiceSoap.processNightlyOnlinePayments(processNightlyOnlinePaymentsRequest request) {
            return base.Channel.processNightlyOnlinePayments(request);
        }
        
        public string processNightlyOnlinePayments() {
            processNightlyOnlinePaymentsRequest inValue = new processNightlyOnlinePaymentsRequest();
            inValue.Body = new processNightlyOnlinePaymentsRequestBody();
            processNightlyOnlinePaymentsResponse retVal = ((braleLinServiceSoap)(this)).processNightlyOnlinePayments(inValue);
            return retVal.Body.processNightlyOnlinePaymentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsResponse> braleLinServiceSoap.processNightlyOnlinePaymentsAsync(processNightlyOnlinePaymentsRequest request) {
            return base.Channel.processNightlyOnlinePaymentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<processNightlyOnlinePaymentsResponse> processNightlyOnlinePaymentsAsync() {
            processNightlyOnlinePaymentsRequest inValue = new processNightlyOnlinePaymentsRequest();
            inValue.Body = new processNightlyOnlinePaymentsRequestBody();
            return ((braleLinServiceSoap)(this)).processNightlyOnlinePaymentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processNightlyOnlinePaymentsWithPassedCredentialsResponse braleLinServiceSoap.processNightlyOnlinePaymentsWithPassedCredentials(processNightlyOnlinePaymentsWithPassedCredentialsRequest request) {
            return base.Channel.processNightlyOnlinePaymentsWithPassedCredentials(request);
        }
        
        public string processNightlyOnlinePaymentsWithPassedCredentials(ArrayOfString credentials) {
            processNightlyOnlinePaymentsWithPassedCredentialsRequest inValue = new processNightlyOnlinePaymentsWithPassedCredentialsRequest();
            inValue.Body = new processNightlyOnlinePaymentsWithPassedCredentialsRequestBody();
            inValue.Body.credentials = credentials;
            processNightlyOnlinePaymentsWithPassedCredentialsResponse retVal = ((braleLinServiceSoap)(this)).processNightlyOnlinePaymentsWithPassedCredentials(inValue);
            return retVal.Body.processNightlyOnlinePaymentsWithPassedCredentialsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsWithPassedCredentialsResponse> braleLinServiceSoap.processNightlyOnlinePaymentsWithPassedCredentialsAsync(processNightlyOnlinePaymentsWithPassedCredentialsRequest request) {
            return base.Channel.processNightlyOnlinePaymentsWithPassedCredentialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<processNightlyOnlinePaymentsWithPassedCredentialsResponse> processNightlyOnlinePaymentsWithPassedCredentialsAsync(ArrayOfString credentials) {
            processNightlyOnlinePaymentsWithPassedCredentialsRequest inValue = new processNightlyOnlinePaymentsWithPassedCredentialsRequest();
            inValue.Body = new processNightlyOnlinePaymentsWithPassedCredentialsRequestBody();
            inValue.Body.credentials = credentials;
            return ((braleLinServiceSoap)(this)).processNightlyOnlinePaymentsWithPassedCredentialsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processNightlyOnlinePaymentsFileResponse braleLinServiceSoap.processNightlyOnlinePaymentsFile(processNightlyOnlinePaymentsFileRequest request) {
            return base.Channel.processNightlyOnlinePaymentsFile(request);
        }
        
        public string processNightlyOnlinePaymentsFile(string filename) {
            processNightlyOnlinePaymentsFileRequest inValue = new processNightlyOnlinePaymentsFileRequest();
            inValue.Body = new processNightlyOnlinePaymentsFileRequestBody();
            inValue.Body.filename = filename;
            processNightlyOnlinePaymentsFileResponse retVal = ((braleLinServiceSoap)(this)).processNightlyOnlinePaymentsFile(inValue);
            return retVal.Body.processNightlyOnlinePaymentsFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsFileResponse> braleLinServiceSoap.processNightlyOnlinePaymentsFileAsync(processNightlyOnlinePaymentsFileRequest request) {
            return base.Channel.processNightlyOnlinePaymentsFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<processNightlyOnlinePaymentsFileResponse> processNightlyOnlinePaymentsFileAsync(string filename) {
            processNightlyOnlinePaymentsFileRequest inValue = new processNightlyOnlinePaymentsFileRequest();
            inValue.Body = new processNightlyOnlinePaymentsFileRequestBody();
            inValue.Body.filename = filename;
            return ((braleLinServiceSoap)(this)).processNightlyOnlinePaymentsFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        courtAddOnReceiptRepResponse braleLinServiceSoap.courtAddOnReceiptRep(courtAddOnReceiptRepRequest request) {
            return base.Channel.courtAddOnReceiptRep(request);
        }
        
        public void courtAddOnReceiptRep(string acctNum, string addOnDate, string taxYear, string name, string addr1, string addr2, string cityStateZip, string totalValuation, decimal taxAmount, string lateAssmFee, decimal totalAmount, int courtId, ArrayOfPersRec listOfPersRecItems, string otherVal, string addOnReason, decimal merchLic, decimal cityStkr, string printer) {
            courtAddOnReceiptRepRequest inValue = new courtAddOnReceiptRepRequest();
            inValue.Body = new courtAddOnReceiptRepRequestBody();
            inValue.Body.acctNum = acctNum;
            inValue.Body.addOnDate = addOnDate;
            inValue.Body.taxYear = taxYear;
            inValue.Body.name = name;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.cityStateZip = cityStateZip;
            inValue.Body.totalValuation = totalValuation;
            inValue.Body.taxAmount = taxAmount;
            inValue.Body.lateAssmFee = lateAssmFee;
            inValue.Body.totalAmount = totalAmount;
            inValue.Body.courtId = courtId;
            inValue.Body.listOfPersRecItems = listOfPersRecItems;
            inValue.Body.otherVal = otherVal;
            inValue.Body.addOnReason = addOnReason;
            inValue.Body.merchLic = merchLic;
            inValue.Body.cityStkr = cityStkr;
            inValue.Body.printer = printer;
            ((braleLinServiceSoap)(this)).courtAddOnReceiptRep(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<courtAddOnReceiptRepResponse> braleLinServiceSoap.courtAddOnReceiptRepAsync(courtAddOnReceiptRepRequest request) {
            return base.Channel.courtAddOnReceiptRepAsync(request);
        }
        
        public System.Threading.Tasks.Task<courtAddOnReceiptRepResponse> courtAddOnReceiptRepAsync(string acctNum, string addOnDate, string taxYear, string name, string addr1, string addr2, string cityStateZip, string totalValuation, decimal taxAmount, string lateAssmFee, decimal totalAmount, int courtId, ArrayOfPersRec listOfPersRecItems, string otherVal, string addOnReason, decimal merchLic, decimal cityStkr, string printer) {
            courtAddOnReceiptRepRequest inValue = new courtAddOnReceiptRepRequest();
            inValue.Body = new courtAddOnReceiptRepRequestBody();
            inValue.Body.acctNum = acctNum;
            inValue.Body.addOnDate = addOnDate;
            inValue.Body.taxYear = taxYear;
            inValue.Body.name = name;
            inValue.Body.addr1 = addr1;
            inValue.Body.addr2 = addr2;
            inValue.Body.cityStateZip = cityStateZip;
            inValue.Body.totalValuation = totalValuation;
            inValue.Body.taxAmount = taxAmount;
            inValue.Body.lateAssmFee = lateAssmFee;
            inValue.Body.totalAmount = totalAmount;
            inValue.Body.courtId = courtId;
            inValue.Body.listOfPersRecItems = listOfPersRecItems;
            inValue.Body.otherVal = otherVal;
            inValue.Body.addOnReason = addOnReason;
            inValue.Body.merchLic = merchLic;
            inValue.Body.cityStkr = cityStkr;
            inValue.Body.printer = printer;
            return ((braleLinServiceSoap)(this)).courtAddOnReceiptRepAsync(inValue);
        }
    }
}
