namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrDelinquentRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime cutOff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string onlyEntity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string onlyDrainage;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool orderbyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string printer;
        
        public xrDelinquentRepRequestBody() {
        }
        
        public xrDelinquentRepRequestBody(string taxYear, System.DateTime cutOff, SEARCH_TYPES searchType, string onlyEntity, string onlyDrainage, bool totalsOnly, bool orderbyDue, string printer) {
            this.taxYear = taxYear;
            this.cutOff = cutOff;
            this.searchType = searchType;
            this.onlyEntity = onlyEntity;
            this.onlyDrainage = onlyDrainage;
            this.totalsOnly = totalsOnly;
            this.orderbyDue = orderbyDue;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrDelinquentSummaryRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime start;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime cutOff;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SEARCH_TYPES searchType;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string printer;

        public xrDelinquentSummaryRepRequestBody() {
        }
        
        public xrDelinquentSummaryRepRequestBody(System.DateTime start, System.DateTime cutOff, SEARCH_TYPES searchType, string printer) {
            this.start = start;
            this.cutOff = cutOff;
            this.searchType = searchType;
            this.printer = printer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrDelinquentNoticeRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime mailDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool taxSaleOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal pubcost;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool includepubcost;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;
        
        public xrDelinquentNoticeRepRequestBody() {
        }
        
        public xrDelinquentNoticeRepRequestBody(System.DateTime calcDate, System.DateTime mailDate, SEARCH_TYPES type, bool taxSaleOnly, decimal pubcost, bool includepubcost, string printer) {
            this.calcDate = calcDate;
            this.mailDate = mailDate;
            this.type = type;
            this.taxSaleOnly = taxSaleOnly;
            this.pubcost = pubcost;
            this.includepubcost = includepubcost;
            this.printer = printer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrDelinquentTaxSaleRepRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public decimal pubCost;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string printer;
        
        public xrDelinquentTaxSaleRepRequestBody() {
        }
        
        public xrDelinquentTaxSaleRepRequestBody(System.DateTime calcDate, decimal pubCost, string printer) {
            this.calcDate = calcDate;
            this.pubCost = pubCost;
            this.printer = printer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrCertificateOfSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaxSaleCertificateInfo purchaseInfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaxSaleBiddersDto bidder;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfSearchItem parcelList;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string printer;
        
        public xrCertificateOfSaleRequestBody() {
        }
        
        public xrCertificateOfSaleRequestBody(TaxSaleCertificateInfo purchaseInfo, TaxSaleBiddersDto bidder, ArrayOfSearchItem parcelList, string printer) {
            this.purchaseInfo = purchaseInfo;
            this.bidder = bidder;
            this.parcelList = parcelList;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://reports.example/")]
    public class xrDistributionRepRequestBody {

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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool partialProtest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string printer;
        
        public xrDistributionRepRequestBody() {
        }
        
        public xrDistributionRepRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, bool partialProtest, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.year = year;
            this.searchType = searchType;
            this.resolvedProtest = resolvedProtest;
            this.partialProtest = partialProtest;
            this.printer = printer;
        }
    }
}
