namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://selremex.com/", ConfigurationName="BraleLinServiceProxy.braleLinServiceSoap")]
    public interface braleLinServiceSoap {
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/sysInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sysInfoResponse sysInfo(sysInfoRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/sysInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sysInfoResponse> sysInfoAsync(sysInfoRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/SwitchReportingConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SwitchReportingConfigResponse SwitchReportingConfig(SwitchReportingConfigRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/SwitchReportingConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SwitchReportingConfigResponse> SwitchReportingConfigAsync(SwitchReportingConfigRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEntityGroupsResponse getEntityGroups(getEntityGroupsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEntityGroupsResponse> getEntityGroupsAsync(getEntityGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCurrentTaxyear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int getCurrentTaxyear();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getCurrentTaxyear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<int> getCurrentTaxyearAsync();
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEntityCodesResponse getEntityCodes(getEntityCodesRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEntityCodesResponse> getEntityCodesAsync(getEntityCodesRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityDescForGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEntityDescForGroupResponse getEntityDescForGroup(getEntityDescForGroupRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getEntityDescForGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getEntityDescForGroupResponse> getEntityDescForGroupAsync(getEntityDescForGroupRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getLender", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLenderResponse getLender(getLenderRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getLender", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getLenderResponse> getLenderAsync(getLenderRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getDrawerIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDrawerIDsResponse getDrawerIDs(getDrawerIDsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getDrawerIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getDrawerIDsResponse> getDrawerIDsAsync(getDrawerIDsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getDrainageDistricts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDrainageDistrictsResponse getDrainageDistricts(getDrainageDistrictsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getDrainageDistricts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getDrainageDistrictsResponse> getDrainageDistrictsAsync(getDrainageDistrictsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/drawerGetDrawerListByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        drawerGetDrawerListByDateResponse drawerGetDrawerListByDate(drawerGetDrawerListByDateRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/drawerGetDrawerListByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<drawerGetDrawerListByDateResponse> drawerGetDrawerListByDateAsync(drawerGetDrawerListByDateRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/monthlyReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        monthlyReportResponse monthlyReport(monthlyReportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/monthlyReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<monthlyReportResponse> monthlyReportAsync(monthlyReportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbatementRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrAbatementRepResponse xrAbatementRep(xrAbatementRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbatementRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrAbatementRepResponse> xrAbatementRepAsync(xrAbatementRepRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool xrTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<bool> xrTestAsync();
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrAbstractRepResponse xrAbstractRep(xrAbstractRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrAbstractRepResponse> xrAbstractRepAsync(xrAbstractRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRepSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrAbstractRepSingleResponse xrAbstractRepSingle(xrAbstractRepSingleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRepSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrAbstractRepSingleResponse> xrAbstractRepSingleAsync(xrAbstractRepSingleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRepDrainage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrAbstractRepDrainageResponse xrAbstractRepDrainage(xrAbstractRepDrainageRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAbstractRepDrainage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrAbstractRepDrainageResponse> xrAbstractRepDrainageAsync(xrAbstractRepDrainageRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMiscDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrMiscDistributionRepResponse xrMiscDistributionRep(xrMiscDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMiscDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrMiscDistributionRepResponse> xrMiscDistributionRepAsync(xrMiscDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrRefundRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrRefundRepResponse xrRefundRep(xrRefundRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrRefundRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrRefundRepResponse> xrRefundRepAsync(xrRefundRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIAcollectionsRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPIAcollectionsRepResponse xrPIAcollectionsRep(xrPIAcollectionsRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIAcollectionsRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPIAcollectionsRepResponse> xrPIAcollectionsRepAsync(xrPIAcollectionsRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrCourtReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrCourtReceiptResponse xrCourtReceipt(xrCourtReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrCourtReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrCourtReceiptResponse> xrCourtReceiptAsync(xrCourtReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMassCourtReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrMassCourtReceiptResponse xrMassCourtReceipt(xrMassCourtReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMassCourtReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrMassCourtReceiptResponse> xrMassCourtReceiptAsync(xrMassCourtReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAddonRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrAddonRepResponse xrAddonRep(xrAddonRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrAddonRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrAddonRepResponse> xrAddonRepAsync(xrAddonRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPendingCourtRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPendingCourtRepResponse xrPendingCourtRep(xrPendingCourtRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPendingCourtRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPendingCourtRepResponse> xrPendingCourtRepAsync(xrPendingCourtRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentYears", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDelinquentYearsResponse xrDelinquentYears(xrDelinquentYearsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentYears", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDelinquentYearsResponse> xrDelinquentYearsAsync(xrDelinquentYearsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDelinquentRepResponse xrDelinquentRep(xrDelinquentRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDelinquentRepResponse> xrDelinquentRepAsync(xrDelinquentRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentSummaryRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDelinquentSummaryRepResponse xrDelinquentSummaryRep(xrDelinquentSummaryRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentSummaryRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDelinquentSummaryRepResponse> xrDelinquentSummaryRepAsync(xrDelinquentSummaryRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentNoticeRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDelinquentNoticeRepResponse xrDelinquentNoticeRep(xrDelinquentNoticeRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentNoticeRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDelinquentNoticeRepResponse> xrDelinquentNoticeRepAsync(xrDelinquentNoticeRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentTaxSaleRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDelinquentTaxSaleRepResponse xrDelinquentTaxSaleRep(xrDelinquentTaxSaleRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDelinquentTaxSaleRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDelinquentTaxSaleRepResponse> xrDelinquentTaxSaleRepAsync(xrDelinquentTaxSaleRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxSalePublication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxSalePublicationResponse xrTaxSalePublication(xrTaxSalePublicationRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxSalePublication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxSalePublicationResponse> xrTaxSalePublicationAsync(xrTaxSalePublicationRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxSaleBidderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxSaleBidderListResponse xrTaxSaleBidderList(xrTaxSaleBidderListRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxSaleBidderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxSaleBidderListResponse> xrTaxSaleBidderListAsync(xrTaxSaleBidderListRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrCertificateOfSale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrCertificateOfSaleResponse xrCertificateOfSale(xrCertificateOfSaleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrCertificateOfSale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrCertificateOfSaleResponse> xrCertificateOfSaleAsync(xrCertificateOfSaleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDistributionRepResponse xrDistributionRep(xrDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDistributionRepResponse> xrDistributionRepAsync(xrDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrConsolidatedDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrConsolidatedDistributionRepResponse xrConsolidatedDistributionRep(xrConsolidatedDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrConsolidatedDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrConsolidatedDistributionRepResponse> xrConsolidatedDistributionRepAsync(xrConsolidatedDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTIFDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTIFDistributionRepResponse xrTIFDistributionRep(xrTIFDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTIFDistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTIFDistributionRepResponse> xrTIFDistributionRepAsync(xrTIFDistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIADistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPIADistributionRepResponse xrPIADistributionRep(xrPIADistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIADistributionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPIADistributionRepResponse> xrPIADistributionRepAsync(xrPIADistributionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDistributionSurtaxRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDistributionSurtaxRepResponse xrDistributionSurtaxRep(xrDistributionSurtaxRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDistributionSurtaxRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDistributionSurtaxRepResponse> xrDistributionSurtaxRepAsync(xrDistributionSurtaxRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrawerClosingRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDrawerClosingRepResponse xrDrawerClosingRep(xrDrawerClosingRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrawerClosingRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDrawerClosingRepResponse> xrDrawerClosingRepAsync(xrDrawerClosingRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrawerOpenRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDrawerOpenRepResponse xrDrawerOpenRep(xrDrawerOpenRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrawerOpenRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDrawerOpenRepResponse> xrDrawerOpenRepAsync(xrDrawerOpenRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTransactionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTransactionRepResponse xrTransactionRep(xrTransactionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTransactionRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTransactionRepResponse> xrTransactionRepAsync(xrTransactionRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPrintReceiptResponse xrPrintReceipt(xrPrintReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPrintReceiptResponse> xrPrintReceiptAsync(xrPrintReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintReceiptRot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPrintReceiptRotResponse xrPrintReceiptRot(xrPrintReceiptRotRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintReceiptRot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPrintReceiptRotResponse> xrPrintReceiptRotAsync(xrPrintReceiptRotRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintTrusteeReceipts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPrintTrusteeReceiptsResponse xrPrintTrusteeReceipts(xrPrintTrusteeReceiptsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintTrusteeReceipts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPrintTrusteeReceiptsResponse> xrPrintTrusteeReceiptsAsync(xrPrintTrusteeReceiptsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintUnpaidStatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPrintUnpaidStatementResponse xrPrintUnpaidStatement(xrPrintUnpaidStatementRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintUnpaidStatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPrintUnpaidStatementResponse> xrPrintUnpaidStatementAsync(xrPrintUnpaidStatementRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintAddonStatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPrintAddonStatementsResponse xrPrintAddonStatements(xrPrintAddonStatementsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPrintAddonStatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPrintAddonStatementsResponse> xrPrintAddonStatementsAsync(xrPrintAddonStatementsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMerchantLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrMerchantLicensesResponse xrMerchantLicenses(xrMerchantLicensesRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMerchantLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrMerchantLicensesResponse> xrMerchantLicensesAsync(xrMerchantLicensesRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMerchantLicenseBooks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrMerchantLicenseBooksResponse xrMerchantLicenseBooks(xrMerchantLicenseBooksRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrMerchantLicenseBooks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrMerchantLicenseBooksResponse> xrMerchantLicenseBooksAsync(xrMerchantLicenseBooksRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxBookResponse xrTaxBook(xrTaxBookRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxBookResponse> xrTaxBookAsync(xrTaxBookRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrainageTaxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrDrainageTaxBookResponse xrDrainageTaxBook(xrDrainageTaxBookRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrDrainageTaxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrDrainageTaxBookResponse> xrDrainageTaxBookAsync(xrDrainageTaxBookRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementResponse xrTaxStatement(xrTaxStatementRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementResponse> xrTaxStatementAsync(xrTaxStatementRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSegmented", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementSegmentedResponse xrTaxStatementSegmented(xrTaxStatementSegmentedRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSegmented", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementSegmentedResponse> xrTaxStatementSegmentedAsync(xrTaxStatementSegmentedRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementPartial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementPartialResponse xrTaxStatementPartial(xrTaxStatementPartialRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementPartial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementPartialResponse> xrTaxStatementPartialAsync(xrTaxStatementPartialRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementByEntityCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementByEntityCodeResponse xrTaxStatementByEntityCode(xrTaxStatementByEntityCodeRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementByEntityCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementByEntityCodeResponse> xrTaxStatementByEntityCodeAsync(xrTaxStatementByEntityCodeRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementCourtOrderResponse xrTaxStatementCourtOrder(xrTaxStatementCourtOrderRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementCourtOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementCourtOrderResponse> xrTaxStatementCourtOrderAsync(xrTaxStatementCourtOrderRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementSingleResponse xrTaxStatementSingle(xrTaxStatementSingleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSingle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementSingleResponse> xrTaxStatementSingleAsync(xrTaxStatementSingleRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSingleByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrTaxStatementSingleByDateResponse xrTaxStatementSingleByDate(xrTaxStatementSingleByDateRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrTaxStatementSingleByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrTaxStatementSingleByDateResponse> xrTaxStatementSingleByDateAsync(xrTaxStatementSingleByDateRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIAStatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrPIAStatementsResponse xrPIAStatements(xrPIAStatementsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrPIAStatements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrPIAStatementsResponse> xrPIAStatementsAsync(xrPIAStatementsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/WebReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WebReceiptResponse WebReceipt(WebReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/WebReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<WebReceiptResponse> WebReceiptAsync(WebReceiptRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/TaxStatement_RiceExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxStatement_RiceExportResponse TaxStatement_RiceExport(TaxStatement_RiceExportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/TaxStatement_RiceExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<TaxStatement_RiceExportResponse> TaxStatement_RiceExportAsync(TaxStatement_RiceExportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrLenderParcelList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        xrLenderParcelListResponse xrLenderParcelList(xrLenderParcelListRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/xrLenderParcelList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<xrLenderParcelListResponse> xrLenderParcelListAsync(xrLenderParcelListRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/NightlyOnlinePaymentExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NightlyOnlinePaymentExportResponse NightlyOnlinePaymentExport(NightlyOnlinePaymentExportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/NightlyOnlinePaymentExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<NightlyOnlinePaymentExportResponse> NightlyOnlinePaymentExportAsync(NightlyOnlinePaymentExportRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        processNightlyOnlinePaymentsResponse processNightlyOnlinePayments(processNightlyOnlinePaymentsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsResponse> processNightlyOnlinePaymentsAsync(processNightlyOnlinePaymentsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePaymentsWithPassedCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        processNightlyOnlinePaymentsWithPassedCredentialsResponse processNightlyOnlinePaymentsWithPassedCredentials(processNightlyOnlinePaymentsWithPassedCredentialsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePaymentsWithPassedCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsWithPassedCredentialsResponse> processNightlyOnlinePaymentsWithPassedCredentialsAsync(processNightlyOnlinePaymentsWithPassedCredentialsRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePaymentsFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        processNightlyOnlinePaymentsFileResponse processNightlyOnlinePaymentsFile(processNightlyOnlinePaymentsFileRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/processNightlyOnlinePaymentsFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<processNightlyOnlinePaymentsFileResponse> processNightlyOnlinePaymentsFileAsync(processNightlyOnlinePaymentsFileRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/courtAddOnReceiptRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        courtAddOnReceiptRepResponse courtAddOnReceiptRep(courtAddOnReceiptRepRequest request);
        
        // CODEGEN: Generating message contract since element name request from namespace http://selremex.com/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/courtAddOnReceiptRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<courtAddOnReceiptRepResponse> courtAddOnReceiptRepAsync(courtAddOnReceiptRepRequest request);
    }
}
