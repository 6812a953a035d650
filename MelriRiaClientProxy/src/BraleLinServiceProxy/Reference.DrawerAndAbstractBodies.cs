namespace MelriRiaClientProxy.BraleLinServiceProxy
{

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports-vendor.example/")]
    public partial class drawerGetDrawerListByDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string drawerID;
        
        public drawerGetDrawerListByDateRequestBody() {
        }
        
        public drawerGetDrawerListByDateRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string drawerID) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.drawerID = drawerID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports-vendor.example/")]
    public partial class monthlyReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime _dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime _dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool _detailedExport;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SEARCH_TYPES searchType;
        
        public monthlyReportRequestBody() {
        }
        
        public monthlyReportRequestBody(string taxYear, System.DateTime _dateStart, System.DateTime _dateEnd, bool _detailedExport, SEARCH_TYPES searchType) {
            this.taxYear = taxYear;
            this._dateStart = _dateStart;
            this._dateEnd = _dateEnd;
            this._detailedExport = _detailedExport;
            this.searchType = searchType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports-vendor.example/")]
    public partial class xrAbatementRepRequestBody {
        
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
        
        public xrAbatementRepRequestBody() {
        }
        
        public xrAbatementRepRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.searchType = searchType;
            this.totalsOnly = totalsOnly;
            this.sortByAlpha = sortByAlpha;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports-vendor.example/")]
    public partial class xrAbstractRepRequestBody {
        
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
        public PROTEST_REPORTING_TYPE protest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;
        
        public xrAbstractRepRequestBody() {
        }
        
        public xrAbstractRepRequestBody(string taxYear, System.DateTime dateStart, System.DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, PROTEST_REPORTING_TYPE protest, string printer) {
            this.taxYear = taxYear;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.searchType = searchType;
            this.totalsOnly = totalsOnly;
            this.protest = protest;
            this.printer = printer;
        }
    }
}
