namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/")]
    public class calculateFeesIntPPRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int taxyear;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int entitycode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal tax;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal latePen;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public decimal vehFees;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int vehCount;

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal merch;

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public decimal totFees;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public feeCalcSource calcSource;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int uniqId;
        
        public calculateFeesIntPPRequestBody() {
        }
        
        public calculateFeesIntPPRequestBody(string token, string auth, int taxyear, int entitycode, decimal tax, decimal latePen, decimal vehFees, int vehCount, decimal merch, decimal totFees, System.DateTime calcDate, feeCalcSource calcSource, int uniqId) {
            this.token = token;
            this.auth = auth;
            this.taxyear = taxyear;
            this.entitycode = entitycode;
            this.tax = tax;
            this.latePen = latePen;
            this.vehFees = vehFees;
            this.vehCount = vehCount;
            this.merch = merch;
            this.totFees = totFees;
            this.calcDate = calcDate;
            this.calcSource = calcSource;
            this.uniqId = uniqId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/")]
    public class calculateFeesIntRealRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal origTax;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal drainage;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal pubcost;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public feeCalcSource calcSource;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int uniqId;
        
        public calculateFeesIntRealRequestBody() {
        }
        
        public calculateFeesIntRealRequestBody(string token, string auth, int taxyear, decimal origTax, decimal drainage, decimal pubcost, System.DateTime calcDate, feeCalcSource calcSource, int uniqId) {
            this.token = token;
            this.auth = auth;
            this.taxyear = taxyear;
            this.origTax = origTax;
            this.drainage = drainage;
            this.pubcost = pubcost;
            this.calcDate = calcDate;
            this.calcSource = calcSource;
            this.uniqId = uniqId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/")]
    public class calculateFeesIntDrainageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal origTax;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public feeCalcSource calcSource;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int uniqId;
        
        public calculateFeesIntDrainageRequestBody() {
        }
        
        public calculateFeesIntDrainageRequestBody(string token, string auth, int taxyear, decimal origTax, System.DateTime calcDate, feeCalcSource calcSource, int uniqId) {
            this.token = token;
            this.auth = auth;
            this.taxyear = taxyear;
            this.origTax = origTax;
            this.calcDate = calcDate;
            this.calcSource = calcSource;
            this.uniqId = uniqId;
        }
    }
}
