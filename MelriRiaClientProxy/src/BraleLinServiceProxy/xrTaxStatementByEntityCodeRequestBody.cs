using System.Runtime.Serialization;

using MelriRiaClientProxy.BraleLinServiceProxy;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.example/")]
    public class xrTaxStatementByEntityCodeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string tax_year;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool sortByParcel;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string entityCodeList;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool onlyCitySticker;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string printer;
        
        public xrTaxStatementByEntityCodeRequestBody() {
        }
        public xrTaxStatementByEntityCodeRequestBody(
                    string tax_year, 
                    MelriRiaClientProxy.BraleLinServiceProxy.SEARCH_TYPES search_type, 
                    bool sortByParcel, 
                    string entityCodeList, 
                    bool onlyCitySticker, 
                    string printer) {
            this.tax_year = tax_year;
            this.search_type = search_type;
            this.sortByParcel = sortByParcel;
            this.entityCodeList = entityCodeList;
            this.onlyCitySticker = onlyCitySticker;
            this.printer = printer;
        }
    }
}
