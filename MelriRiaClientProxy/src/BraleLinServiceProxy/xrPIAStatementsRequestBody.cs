using System;
using System.Runtime.Serialization;

using MelriRiaClientProxy.BraleLinServiceProxy;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.example/")]
    public class xrPIAStatementsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxyear;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime due_by;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string printer;
        
        public xrPIAStatementsRequestBody() {
        }
        public xrPIAStatementsRequestBody(string taxyear, System.DateTime due_by, string printer) {
            this.taxyear = taxyear;
            this.due_by = due_by;
            this.printer = printer;
        }
    }
}
