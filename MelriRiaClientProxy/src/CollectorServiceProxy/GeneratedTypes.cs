// Service contracts of the Collector web service (008 Collector.cs), which has no operations.
namespace MelriRiaClientProxy.CollectorServiceProxy {
    [System.ServiceModel.ServiceContract(Namespace="http://collector.example", ConfigurationName="CollectorServiceProxy.CollectorSoap")] public interface CollectorSoap { }
    [System.ServiceModel.ServiceContract(Namespace="http://collector.example", ConfigurationName="CollectorServiceProxy.CollectorSoap12")] public interface CollectorSoap12 { }
}
