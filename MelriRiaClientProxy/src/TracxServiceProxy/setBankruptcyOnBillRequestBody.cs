#pragma warning disable 1591

namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://service-host.example/")]
    public class setBankruptcyOnBillRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int detailId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bankrupt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string note;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime bankruptDate;
        
        public setBankruptcyOnBillRequestBody() {
        }
        
        public setBankruptcyOnBillRequestBody(int detailId, bool bankrupt, string type, string note, System.DateTime bankruptDate) {
            this.detailId = detailId;
            this.bankrupt = bankrupt;
            this.type = type;
            this.note = note;
            this.bankruptDate = bankruptDate;
        }
    }
}

#pragma warning restore 1591
