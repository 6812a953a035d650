namespace MelriRiaClientProxy.CollectorServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CollectorSoapClient : System.ServiceModel.ClientBase<MelriRiaClientProxy.CollectorServiceProxy.CollectorSoap>, MelriRiaClientProxy.CollectorServiceProxy.CollectorSoap {

        public CollectorSoapClient() {
        }

        public CollectorSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public CollectorSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public CollectorSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public CollectorSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CollectorSoap12Client : System.ServiceModel.ClientBase<MelriRiaClientProxy.CollectorServiceProxy.CollectorSoap12>, MelriRiaClientProxy.CollectorServiceProxy.CollectorSoap12 {

        public CollectorSoap12Client() {
        }

        public CollectorSoap12Client(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public CollectorSoap12Client(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public CollectorSoap12Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public CollectorSoap12Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
    }
}
