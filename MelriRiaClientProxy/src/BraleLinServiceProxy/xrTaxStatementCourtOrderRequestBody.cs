using System.Runtime.Serialization;

using MelriRiaClientProxy.BraleLinServiceProxy;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.example/")]
    public class xrTaxStatementCourtOrderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string tax_year;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool sortByParcel;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string lenderCode;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string printer;
        
        public xrTaxStatementCourtOrderRequestBody() {
        }
        public xrTaxStatementCourtOrderRequestBody(
                    string tax_year, 
                    MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type, 
                    bool sortByParcel, 
                    string lenderCode, 
                    string printer) {
            this.tax_year = tax_year;
            this.search_type = search_type;
            this.sortByParcel = sortByParcel;
            this.lenderCode = lenderCode;
            this.printer = printer;
        }
    }
}
