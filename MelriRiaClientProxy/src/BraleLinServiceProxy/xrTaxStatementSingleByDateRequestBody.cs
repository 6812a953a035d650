using System;
using System.Runtime.Serialization;

using MelriRiaClientProxy.BraleLinServiceProxy;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.example/")]
    public class xrTaxStatementSingleByDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string detailID;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime calcDate;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string printer;
        
        public xrTaxStatementSingleByDateRequestBody() {
        }
        public xrTaxStatementSingleByDateRequestBody(
                    string detailID, 
                    System.DateTime calcDate, 
                    string printer) {
            this.detailID = detailID;
            this.calcDate = calcDate;
            this.printer = printer;
        }
    }
}
