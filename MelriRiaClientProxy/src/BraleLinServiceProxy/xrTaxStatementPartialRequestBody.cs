using System.Runtime.Serialization;

using MelriRiaClientProxy.BraleLinServiceProxy;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.example/")]
    public class xrTaxStatementPartialRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string tax_year;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool sortByParcel;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int start;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int end;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string lenderCode;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;
        
        public xrTaxStatementPartialRequestBody() {
        }
        public xrTaxStatementPartialRequestBody(
                    string tax_year, 
                    MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type, 
                    bool sortByParcel, 
                    int start, 
                    int end, 
                    string lenderCode, 
                    string printer) {
            this.tax_year = tax_year;
            this.search_type = search_type;
            this.sortByParcel = sortByParcel;
            this.start = start;
            this.end = end;
            this.lenderCode = lenderCode;
            this.printer = printer;
        }
    }
}
