namespace MelriRiaClientProxy.TracxReportingProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://selremex.com/", ConfigurationName="TracxReportingProxy.reportingSoap")]
    public interface reportingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxReportingProxy.getReportsResponse getReports(MelriRiaClientProxy.TracxReportingProxy.getReportsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/getReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxReportingProxy.getReportResponse getReport(MelriRiaClientProxy.TracxReportingProxy.getReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/printers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxReportingProxy.printersResponse printers(MelriRiaClientProxy.TracxReportingProxy.printersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://selremex.com/test", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelriRiaClientProxy.TracxReportingProxy.testResponse test(MelriRiaClientProxy.TracxReportingProxy.testRequest request);
    }
}
