namespace MelriRiaClientProxy.TracxServiceProxy {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchParcelRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string parcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool piaAccts;

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool dummyParcels;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int pageIndx;
        
        public doSearchParcelRequestBody() {
        }
        
        public doSearchParcelRequestBody(string token, string auth, string parcel, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.parcel = parcel;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.taxyear = taxyear;
            this.piaAccts = piaAccts;
            this.dummyParcels = dummyParcels;
            this.pageIndx = pageIndx;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchPropAddRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string prop;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool piaAccts;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool dummyParcels;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int pageIndx;
        
        public doSearchPropAddRequestBody() {
        }
        
        public doSearchPropAddRequestBody(string token, string auth, string prop, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.prop = prop;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.taxyear = taxyear;
            this.piaAccts = piaAccts;
            this.dummyParcels = dummyParcels;
            this.pageIndx = pageIndx;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchLenderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string lender;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int pageIndx;
        
        public doSearchLenderRequestBody() {
        }
        
        public doSearchLenderRequestBody(string token, string auth, string lender, bool bOnlyDue, SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.lender = lender;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.pageIndx = pageIndx;
        }
    }
}
