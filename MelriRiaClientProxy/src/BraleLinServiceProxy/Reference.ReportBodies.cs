namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrAbstractRepSingleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string onlyEntity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;

        public xrAbstractRepSingleRequestBody() {
        }
        
        public xrAbstractRepSingleRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, string onlyEntity, bool totalsOnly, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.searchType = searchType;
            this.onlyEntity = onlyEntity;
            this.totalsOnly = totalsOnly;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrAbstractRepDrainageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string drainageDistrict;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string printer;

        public xrAbstractRepDrainageRequestBody() {
        }
        
        public xrAbstractRepDrainageRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string drainageDistrict, bool totalsOnly, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.drainageDistrict = drainageDistrict;
            this.totalsOnly = totalsOnly;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrMiscDistributionRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string printer;

        public xrMiscDistributionRepRequestBody() {
        }
        
        public xrMiscDistributionRepRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.printer = printer;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrRefundRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string printer;

        public xrRefundRepRequestBody() {
        }
        
        public xrRefundRepRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.type = type;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrPIAcollectionsRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool allActiveAccounts;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;

        public xrPIAcollectionsRepRequestBody() {
        }
        
        public xrPIAcollectionsRepRequestBody(string taxyear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES type, bool totalsOnly, bool allActiveAccounts, string printer) {
            this.taxyear = taxyear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.type = type;
            this.totalsOnly = totalsOnly;
            this.allActiveAccounts = allActiveAccounts;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrMassCourtReceiptRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SEARCH_TYPES searchType;

        public xrMassCourtReceiptRequestBody() {
        }

        public xrMassCourtReceiptRequestBody(System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.searchType = searchType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class xrAddonRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool sortByAlpha;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;

        public xrAddonRepRequestBody() {
        }
        
        public xrAddonRepRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.searchType = searchType;
            this.totalsOnly = totalsOnly;
            this.sortByAlpha = sortByAlpha;
            this.printer = printer;
        }
    }
}
