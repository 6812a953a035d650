namespace MelriRiaClientProxy.BraleLinServiceProxy {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class xrLenderParcelListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string lenderCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string printer;

        public xrLenderParcelListRequestBody() {
        }
        
        public xrLenderParcelListRequestBody(string lenderCode, string tax_year, string printer) {
            this.lenderCode = lenderCode;
            this.tax_year = tax_year;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class courtAddOnReceiptRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string acctNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string addOnDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string addr1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string addr2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string cityStateZip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string totalValuation;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal taxAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string lateAssmFee;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public decimal totalAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int courtId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public ArrayOfPersRec listOfPersRecItems;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string otherVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string addOnReason;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public decimal merchLic;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public decimal cityStkr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string printer;

        public courtAddOnReceiptRepRequestBody() {
        }
        
        public courtAddOnReceiptRepRequestBody(string acctNum, string addOnDate, string taxYear, string name, string addr1, string addr2, string cityStateZip, string totalValuation, decimal taxAmount, string lateAssmFee, decimal totalAmount, int courtId, ArrayOfPersRec listOfPersRecItems, string otherVal, string addOnReason, decimal merchLic, decimal cityStkr, string printer) {
            this.acctNum = acctNum;
            this.addOnDate = addOnDate;
            this.taxYear = taxYear;
            this.name = name;
            this.addr1 = addr1;
            this.addr2 = addr2;
            this.cityStateZip = cityStateZip;
            this.totalValuation = totalValuation;
            this.taxAmount = taxAmount;
            this.lateAssmFee = lateAssmFee;
            this.totalAmount = totalAmount;
            this.courtId = courtId;
            this.listOfPersRecItems = listOfPersRecItems;
            this.otherVal = otherVal;
            this.addOnReason = addOnReason;
            this.merchLic = merchLic;
            this.cityStkr = cityStkr;
            this.printer = printer;
        }
    }
}
