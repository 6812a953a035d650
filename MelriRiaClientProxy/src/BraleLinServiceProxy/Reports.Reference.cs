namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrConsolidatedDistributionRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string singleEntity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool printItemized;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool resolvedProtest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string printer;
        
        public xrConsolidatedDistributionRepRequestBody() {
        }
        
        public xrConsolidatedDistributionRepRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string singleEntity, bool printItemized, bool resolvedProtest, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.singleEntity = singleEntity;
            this.printItemized = printItemized;
            this.resolvedProtest = resolvedProtest;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrTIFDistributionRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool resolvedProtest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string printer;
        
        public xrTIFDistributionRepRequestBody() {
        }
        
        public xrTIFDistributionRepRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string taxyear, bool resolvedProtest, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.taxyear = taxyear;
            this.resolvedProtest = resolvedProtest;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrPIADistributionRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string printer;
        
        public xrPIADistributionRepRequestBody() {
        }
        
        public xrPIADistributionRepRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.year = year;
            this.searchType = searchType;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrDistributionSurtaxRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool resolvedProtest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string printer;
        
        public xrDistributionSurtaxRepRequestBody() {
        }
        
        public xrDistributionSurtaxRepRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.year = year;
            this.searchType = searchType;
            this.resolvedProtest = resolvedProtest;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrDrawerClosingRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string drawer;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string printer;
        
        public xrDrawerClosingRepRequestBody() {
        }
        
        public xrDrawerClosingRepRequestBody(string drawer, System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            this.drawer = drawer;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrDrawerOpenRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string drawer;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string printer;
        
        public xrDrawerOpenRepRequestBody() {
        }
        
        public xrDrawerOpenRepRequestBody(string drawer, System.DateTime dateStart, string printer) {
            this.drawer = drawer;
            this.dateStart = dateStart;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrTransactionRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string transStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string transEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string drawer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string printer;
        
        public xrTransactionRepRequestBody() {
        }
        
        public xrTransactionRepRequestBody(string transStart, string transEnd, string drawer, string printer) {
            this.transStart = transStart;
            this.transEnd = transEnd;
            this.drawer = drawer;
            this.printer = printer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrPrintReceiptRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string trans_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string acct_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string acct_type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string detailID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int copies;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;
        
        public xrPrintReceiptRequestBody() {
        }
        
        public xrPrintReceiptRequestBody(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, int copies, string printer) {
            this.trans_id = trans_id;
            this.acct_id = acct_id;
            this.acct_type = acct_type;
            this.taxyear = taxyear;
            this.detailID = detailID;
            this.copies = copies;
            this.printer = printer;
        }
    }
}
