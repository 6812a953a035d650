namespace MelriRiaClientProxy.TracxServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tax-records.example/")]
    public class updatePIAValuationRequestBody : object {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int detailID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string res_val;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ag_val;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string comm_val;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string pp_val;
        
        public updatePIAValuationRequestBody() {
        }
        
        public updatePIAValuationRequestBody(int detailID, string res_val, string ag_val, string comm_val, string pp_val) {
            this.detailID = detailID;
            this.res_val = res_val;
            this.ag_val = ag_val;
            this.comm_val = comm_val;
            this.pp_val = pp_val;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tax-records.example/")]
    public class refundUnpaidPIAAccountsRequestBody : object {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int paymentnum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string drawer;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool removePIAstatus;
        
        public refundUnpaidPIAAccountsRequestBody() {
        }
        
        public refundUnpaidPIAAccountsRequestBody(int taxyear, int paymentnum, string drawer, bool removePIAstatus) {
            this.taxyear = taxyear;
            this.paymentnum = paymentnum;
            this.drawer = drawer;
            this.removePIAstatus = removePIAstatus;
        }
    }
}
