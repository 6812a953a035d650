namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrPrintReceiptRotRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string trans_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string acct_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string acct_type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string detailID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string printer;
        
        public xrPrintReceiptRotRequestBody() {
        }
        
        public xrPrintReceiptRotRequestBody(string trans_id, string acct_id, string acct_type, string taxyear, string detailID, string printer) {
            this.trans_id = trans_id;
            this.acct_id = acct_id;
            this.acct_type = acct_type;
            this.taxyear = taxyear;
            this.detailID = detailID;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrPrintTrusteeReceiptsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string printer;
        
        public xrPrintTrusteeReceiptsRequestBody() {
        }
        
        public xrPrintTrusteeReceiptsRequestBody(string tax_year, System.DateTime calcDate, string printer) {
            this.tax_year = tax_year;
            this.calcDate = calcDate;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrPrintUnpaidStatementRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string detail_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string printer;
        
        public xrPrintUnpaidStatementRequestBody() {
        }
        
        public xrPrintUnpaidStatementRequestBody(string detail_id, string tax_year, System.DateTime calcDate, string printer) {
            this.detail_id = detail_id;
            this.tax_year = tax_year;
            this.calcDate = calcDate;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrPrintAddonStatementsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public System.DateTime dateStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.DateTime dateEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string printer;
        
        public xrPrintAddonStatementsRequestBody() {
        }
        
        public xrPrintAddonStatementsRequestBody(System.DateTime dateStart, System.DateTime dateEnd, string printer) {
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrMerchantLicensesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string detailID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string printer;
        
        public xrMerchantLicensesRequestBody() {
        }
        
        public xrMerchantLicensesRequestBody(string taxyear, string detailID, string printer) {
            this.taxyear = taxyear;
            this.detailID = detailID;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrMerchantLicenseBooksRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string reporttype;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string printer;
        
        public xrMerchantLicenseBooksRequestBody() {
        }
        
        public xrMerchantLicenseBooksRequestBody(string taxyear, string reporttype, string printer) {
            this.taxyear = taxyear;
            this.reporttype = reporttype;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrTaxBookRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public SEARCH_TYPES searchType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public bool sortByParcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string onlyEntity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public bool listPP;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 6)]
        public string printer;
        
        public xrTaxBookRequestBody() {
        }
        
        public xrTaxBookRequestBody(string tax_year, SEARCH_TYPES searchType, bool sortByParcel, string onlyEntity, bool totalsOnly, bool listPP, string printer) {
            this.tax_year = tax_year;
            this.searchType = searchType;
            this.sortByParcel = sortByParcel;
            this.onlyEntity = onlyEntity;
            this.totalsOnly = totalsOnly;
            this.listPP = listPP;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrDrainageTaxBookRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool sortByParcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string leveeDistrict;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool totalsOnly;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string printer;
        
        public xrDrainageTaxBookRequestBody() {
        }
        
        public xrDrainageTaxBookRequestBody(string tax_year, bool sortByParcel, string leveeDistrict, bool totalsOnly, string printer) {
            this.tax_year = tax_year;
            this.sortByParcel = sortByParcel;
            this.leveeDistrict = leveeDistrict;
            this.totalsOnly = totalsOnly;
            this.printer = printer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://taxreports.example/")]
    public class xrTaxStatementRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string tax_year;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public SEARCH_TYPES search_type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public bool _sortByParcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string _lenderCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string printer;
        
        public xrTaxStatementRequestBody() {
        }
        
        public xrTaxStatementRequestBody(string tax_year, SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {
            this.tax_year = tax_year;
            this.search_type = search_type;
            this._sortByParcel = _sortByParcel;
            this._lenderCode = _lenderCode;
            this.printer = printer;
        }
    }
}
