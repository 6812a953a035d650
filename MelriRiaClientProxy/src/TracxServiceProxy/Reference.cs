namespace MelriRiaClientProxy.TracxServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="realRec", Namespace="http://selremex.com/")]
    [System.SerializableAttribute()]
    public class realRec : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int detailIdField;
        
        private int entityField;
        
        private int yearField;
        
        private decimal agValueField;
        
        private decimal resValueField;
        
        private decimal commValueField;
        
        private decimal origTaxField;
        
        private decimal taxPdField;
        
        private decimal baseDueField;
        
        private bool protestField;
        
        private System.Nullable<System.DateTime> protestDateField;
        
        private System.Nullable<System.DateTime> protestResolvedField;
        
        private decimal basePdField;
        
        private decimal drainageField;
        
        private decimal drainageBaseField;
        
        private decimal courtAmtField;
        
        private int courtResValField;
        
        private int courtAgValField;
        
        private int courtComValField;
        
        private decimal feesField;
        
        private decimal pubcostField;
        
        private int transIdField;
        
        private System.DateTime datePdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelField;
        
        private int parcelRowIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string legalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string legal2Field;
        
        private double acreageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string secField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string twnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rngField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lenderCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxSaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string situsAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string situsDirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string situsStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string situsSuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string situsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noteField;
        
        private int pdFullField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private inquiryAcct acctField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int detailId {
            get {
                return this.detailIdField;
            }
            set {
                if ((this.detailIdField.Equals(value) != true)) {
                    this.detailIdField = value;
                    this.RaisePropertyChanged("detailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int entity {
            get {
                return this.entityField;
            }
            set {
                if ((this.entityField.Equals(value) != true)) {
                    this.entityField = value;
                    this.RaisePropertyChanged("entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int year {
            get {
                return this.yearField;
            }
            set {
                if ((this.yearField.Equals(value) != true)) {
                    this.yearField = value;
                    this.RaisePropertyChanged("year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal agValue {
            get {
                return this.agValueField;
            }
            set {
                if ((this.agValueField.Equals(value) != true)) {
                    this.agValueField = value;
                    this.RaisePropertyChanged("agValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public decimal resValue {
            get {
                return this.resValueField;
            }
            set {
                if ((this.resValueField.Equals(value) != true)) {
                    this.resValueField = value;
                    this.RaisePropertyChanged("resValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public decimal commValue {
            get {
                return this.commValueField;
            }
            set {
                if ((this.commValueField.Equals(value) != true)) {
                    this.commValueField = value;
                    this.RaisePropertyChanged("commValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public decimal origTax {
            get {
                return this.origTaxField;
            }
            set {
                if ((this.origTaxField.Equals(value) != true)) {
                    this.origTaxField = value;
                    this.RaisePropertyChanged("origTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public decimal taxPd {
            get {
                return this.taxPdField;
            }
            set {
                if ((this.taxPdField.Equals(value) != true)) {
                    this.taxPdField = value;
                    this.RaisePropertyChanged("taxPd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal baseDue {
            get {
                return this.baseDueField;
            }
            set {
                if ((this.baseDueField.Equals(value) != true)) {
                    this.baseDueField = value;
                    this.RaisePropertyChanged("baseDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool protest {
            get {
                return this.protestField;
            }
            set {
                if ((this.protestField.Equals(value) != true)) {
                    this.protestField = value;
                    this.RaisePropertyChanged("protest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public System.Nullable<System.DateTime> protestDate {
            get {
                return this.protestDateField;
            }
            set {
                if ((this.protestDateField.Equals(value) != true)) {
                    this.protestDateField = value;
                    this.RaisePropertyChanged("protestDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public System.Nullable<System.DateTime> protestResolved {
            get {
                return this.protestResolvedField;
            }
            set {
                if ((this.protestResolvedField.Equals(value) != true)) {
                    this.protestResolvedField = value;
                    this.RaisePropertyChanged("protestResolved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public decimal basePd {
            get {
                return this.basePdField;
            }
            set {
                if ((this.basePdField.Equals(value) != true)) {
                    this.basePdField = value;
                    this.RaisePropertyChanged("basePd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public decimal drainage {
            get {
                return this.drainageField;
            }
            set {
                if ((this.drainageField.Equals(value) != true)) {
                    this.drainageField = value;
                    this.RaisePropertyChanged("drainage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal drainageBase {
            get {
                return this.drainageBaseField;
            }
            set {
                if ((this.drainageBaseField.Equals(value) != true)) {
                    this.drainageBaseField = value;
                    this.RaisePropertyChanged("drainageBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal courtAmt {
            get {
                return this.courtAmtField;
            }
            set {
                if ((this.courtAmtField.Equals(value) != true)) {
                    this.courtAmtField = value;
                    this.RaisePropertyChanged("courtAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int courtResVal {
            get {
                return this.courtResValField;
            }
            set {
                if ((this.courtResValField.Equals(value) != true)) {
                    this.courtResValField = value;
                    this.RaisePropertyChanged("courtResVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int courtAgVal {
            get {
                return this.courtAgValField;
            }
            set {
                if ((this.courtAgValField.Equals(value) != true)) {
                    this.courtAgValField = value;
                    this.RaisePropertyChanged("courtAgVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public int courtComVal {
            get {
                return this.courtComValField;
            }
            set {
                if ((this.courtComValField.Equals(value) != true)) {
                    this.courtComValField = value;
                    this.RaisePropertyChanged("courtComVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public decimal fees {
            get {
                return this.feesField;
            }
            set {
                if ((this.feesField.Equals(value) != true)) {
                    this.feesField = value;
                    this.RaisePropertyChanged("fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public decimal pubcost {
            get {
                return this.pubcostField;
            }
            set {
                if ((this.pubcostField.Equals(value) != true)) {
                    this.pubcostField = value;
                    this.RaisePropertyChanged("pubcost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public int transId {
            get {
                return this.transIdField;
            }
            set {
                if ((this.transIdField.Equals(value) != true)) {
                    this.transIdField = value;
                    this.RaisePropertyChanged("transId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public System.DateTime datePd {
            get {
                return this.datePdField;
            }
            set {
                if ((this.datePdField.Equals(value) != true)) {
                    this.datePdField = value;
                    this.RaisePropertyChanged("datePd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string parcel {
            get {
                return this.parcelField;
            }
            set {
                if ((object.ReferenceEquals(this.parcelField, value) != true)) {
                    this.parcelField = value;
                    this.RaisePropertyChanged("parcel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int parcelRowId {
            get {
                return this.parcelRowIdField;
            }
            set {
                if ((this.parcelRowIdField.Equals(value) != true)) {
                    this.parcelRowIdField = value;
                    this.RaisePropertyChanged("parcelRowId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string legal {
            get {
                return this.legalField;
            }
            set {
                if ((object.ReferenceEquals(this.legalField, value) != true)) {
                    this.legalField = value;
                    this.RaisePropertyChanged("legal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string legal2 {
            get {
                return this.legal2Field;
            }
            set {
                if ((object.ReferenceEquals(this.legal2Field, value) != true)) {
                    this.legal2Field = value;
                    this.RaisePropertyChanged("legal2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public double acreage {
            get {
                return this.acreageField;
            }
            set {
                if ((this.acreageField.Equals(value) != true)) {
                    this.acreageField = value;
                    this.RaisePropertyChanged("acreage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string sec {
            get {
                return this.secField;
            }
            set {
                if ((object.ReferenceEquals(this.secField, value) != true)) {
                    this.secField = value;
                    this.RaisePropertyChanged("sec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string twn {
            get {
                return this.twnField;
            }
            set {
                if ((object.ReferenceEquals(this.twnField, value) != true)) {
                    this.twnField = value;
                    this.RaisePropertyChanged("twn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string rng {
            get {
                return this.rngField;
            }
            set {
                if ((object.ReferenceEquals(this.rngField, value) != true)) {
                    this.rngField = value;
                    this.RaisePropertyChanged("rng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string tif {
            get {
                return this.tifField;
            }
            set {
                if ((object.ReferenceEquals(this.tifField, value) != true)) {
                    this.tifField = value;
                    this.RaisePropertyChanged("tif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string lenderCode {
            get {
                return this.lenderCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.lenderCodeField, value) != true)) {
                    this.lenderCodeField = value;
                    this.RaisePropertyChanged("lenderCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string taxSale {
            get {
                return this.taxSaleField;
            }
            set {
                if ((object.ReferenceEquals(this.taxSaleField, value) != true)) {
                    this.taxSaleField = value;
                    this.RaisePropertyChanged("taxSale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string situsAddr {
            get {
                return this.situsAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.situsAddrField, value) != true)) {
                    this.situsAddrField = value;
                    this.RaisePropertyChanged("situsAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string situsDir {
            get {
                return this.situsDirField;
            }
            set {
                if ((object.ReferenceEquals(this.situsDirField, value) != true)) {
                    this.situsDirField = value;
                    this.RaisePropertyChanged("situsDir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string situsStreet {
            get {
                return this.situsStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.situsStreetField, value) != true)) {
                    this.situsStreetField = value;
                    this.RaisePropertyChanged("situsStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string situsSuffix {
            get {
                return this.situsSuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.situsSuffixField, value) != true)) {
                    this.situsSuffixField = value;
                    this.RaisePropertyChanged("situsSuffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string situs {
            get {
                return this.situsField;
            }
            set {
                if ((object.ReferenceEquals(this.situsField, value) != true)) {
                    this.situsField = value;
                    this.RaisePropertyChanged("situs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                if ((object.ReferenceEquals(this.noteField, value) != true)) {
                    this.noteField = value;
                    this.RaisePropertyChanged("note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public int pdFull {
            get {
                return this.pdFullField;
            }
            set {
                if ((this.pdFullField.Equals(value) != true)) {
                    this.pdFullField = value;
                    this.RaisePropertyChanged("pdFull");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public inquiryAcct acct {
            get {
                return this.acctField;
            }
            set {
                if ((object.ReferenceEquals(this.acctField, value) != true)) {
                    this.acctField = value;
                    this.RaisePropertyChanged("acct");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="persRecList", Namespace="http://selremex.com/")]
    [System.SerializableAttribute()]
    public class persRecList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int detailIdField;
        
        private int entityField;
        
        private int taxyearField;
        
        private decimal origTaxField;
        
        private decimal taxPdField;
        
        private decimal baseDueField;
        
        private bool protestField;
        
        private System.Nullable<System.DateTime> protestDateField;
        
        private System.Nullable<System.DateTime> protestResolvedField;
        
        private decimal basePdField;
        
        private decimal courtAmtField;
        
        private int courtValField;
        
        private System.DateTime datePdField;
        
        private int transIdField;
        
        private int totalValuationField;
        
        private decimal totalFeesField;
        
        private decimal latePenaltyField;
        
        private decimal merchField;
        
        private decimal vehFeeField;
        
        private int vehCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noteField;
        
        private int pdFullField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private inquiryAcct acctField;
        
        private bool changeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfPersRec persRecordsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int detailId {
            get {
                return this.detailIdField;
            }
            set {
                if ((this.detailIdField.Equals(value) != true)) {
                    this.detailIdField = value;
                    this.RaisePropertyChanged("detailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int entity {
            get {
                return this.entityField;
            }
            set {
                if ((this.entityField.Equals(value) != true)) {
                    this.entityField = value;
                    this.RaisePropertyChanged("entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int taxyear {
            get {
                return this.taxyearField;
            }
            set {
                if ((this.taxyearField.Equals(value) != true)) {
                    this.taxyearField = value;
                    this.RaisePropertyChanged("taxyear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal origTax {
            get {
                return this.origTaxField;
            }
            set {
                if ((this.origTaxField.Equals(value) != true)) {
                    this.origTaxField = value;
                    this.RaisePropertyChanged("origTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public decimal taxPd {
            get {
                return this.taxPdField;
            }
            set {
                if ((this.taxPdField.Equals(value) != true)) {
                    this.taxPdField = value;
                    this.RaisePropertyChanged("taxPd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public decimal baseDue {
            get {
                return this.baseDueField;
            }
            set {
                if ((this.baseDueField.Equals(value) != true)) {
                    this.baseDueField = value;
                    this.RaisePropertyChanged("baseDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool protest {
            get {
                return this.protestField;
            }
            set {
                if ((this.protestField.Equals(value) != true)) {
                    this.protestField = value;
                    this.RaisePropertyChanged("protest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.Nullable<System.DateTime> protestDate {
            get {
                return this.protestDateField;
            }
            set {
                if ((this.protestDateField.Equals(value) != true)) {
                    this.protestDateField = value;
                    this.RaisePropertyChanged("protestDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.Nullable<System.DateTime> protestResolved {
            get {
                return this.protestResolvedField;
            }
            set {
                if ((this.protestResolvedField.Equals(value) != true)) {
                    this.protestResolvedField = value;
                    this.RaisePropertyChanged("protestResolved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal basePd {
            get {
                return this.basePdField;
            }
            set {
                if ((this.basePdField.Equals(value) != true)) {
                    this.basePdField = value;
                    this.RaisePropertyChanged("basePd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal courtAmt {
            get {
                return this.courtAmtField;
            }
            set {
                if ((this.courtAmtField.Equals(value) != true)) {
                    this.courtAmtField = value;
                    this.RaisePropertyChanged("courtAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int courtVal {
            get {
                return this.courtValField;
            }
            set {
                if ((this.courtValField.Equals(value) != true)) {
                    this.courtValField = value;
                    this.RaisePropertyChanged("courtVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public System.DateTime datePd {
            get {
                return this.datePdField;
            }
            set {
                if ((this.datePdField.Equals(value) != true)) {
                    this.datePdField = value;
                    this.RaisePropertyChanged("datePd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public int transId {
            get {
                return this.transIdField;
            }
            set {
                if ((this.transIdField.Equals(value) != true)) {
                    this.transIdField = value;
                    this.RaisePropertyChanged("transId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int totalValuation {
            get {
                return this.totalValuationField;
            }
            set {
                if ((this.totalValuationField.Equals(value) != true)) {
                    this.totalValuationField = value;
                    this.RaisePropertyChanged("totalValuation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal totalFees {
            get {
                return this.totalFeesField;
            }
            set {
                if ((this.totalFeesField.Equals(value) != true)) {
                    this.totalFeesField = value;
                    this.RaisePropertyChanged("totalFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public decimal latePenalty {
            get {
                return this.latePenaltyField;
            }
            set {
                if ((this.latePenaltyField.Equals(value) != true)) {
                    this.latePenaltyField = value;
                    this.RaisePropertyChanged("latePenalty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public decimal merch {
            get {
                return this.merchField;
            }
            set {
                if ((this.merchField.Equals(value) != true)) {
                    this.merchField = value;
                    this.RaisePropertyChanged("merch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public decimal vehFee {
            get {
                return this.vehFeeField;
            }
            set {
                if ((this.vehFeeField.Equals(value) != true)) {
                    this.vehFeeField = value;
                    this.RaisePropertyChanged("vehFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int vehCount {
            get {
                return this.vehCountField;
            }
            set {
                if ((this.vehCountField.Equals(value) != true)) {
                    this.vehCountField = value;
                    this.RaisePropertyChanged("vehCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                if ((object.ReferenceEquals(this.noteField, value) != true)) {
                    this.noteField = value;
                    this.RaisePropertyChanged("note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public int pdFull {
            get {
                return this.pdFullField;
            }
            set {
                if ((this.pdFullField.Equals(value) != true)) {
                    this.pdFullField = value;
                    this.RaisePropertyChanged("pdFull");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public inquiryAcct acct {
            get {
                return this.acctField;
            }
            set {
                if ((object.ReferenceEquals(this.acctField, value) != true)) {
                    this.acctField = value;
                    this.RaisePropertyChanged("acct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public bool change {
            get {
                return this.changeField;
            }
            set {
                if ((this.changeField.Equals(value) != true)) {
                    this.changeField = value;
                    this.RaisePropertyChanged("change");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public ArrayOfPersRec persRecords {
            get {
                return this.persRecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.persRecordsField, value) != true)) {
                    this.persRecordsField = value;
                    this.RaisePropertyChanged("persRecords");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfPersRec", Namespace="http://selremex.com/", ItemName="persRec")]
    [System.SerializableAttribute()]
    public class ArrayOfPersRec : System.Collections.Generic.List<TracxServiceProxy.persRec> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="persRec", Namespace="http://selremex.com/")]
    [System.SerializableAttribute()]
    public class persRec : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string makeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string modelField;
        
        private int yearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string code6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string propDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vinField;
        
        private int valuationField;
        
        private int baseValuationField;
        
        private decimal taxamtField;
        
        private bool bCourtField;
        
        private bool pdFullField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField.Equals(value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string make {
            get {
                return this.makeField;
            }
            set {
                if ((object.ReferenceEquals(this.makeField, value) != true)) {
                    this.makeField = value;
                    this.RaisePropertyChanged("make");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string model {
            get {
                return this.modelField;
            }
            set {
                if ((object.ReferenceEquals(this.modelField, value) != true)) {
                    this.modelField = value;
                    this.RaisePropertyChanged("model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int year {
            get {
                return this.yearField;
            }
            set {
                if ((this.yearField.Equals(value) != true)) {
                    this.yearField = value;
                    this.RaisePropertyChanged("year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string code6 {
            get {
                return this.code6Field;
            }
            set {
                if ((object.ReferenceEquals(this.code6Field, value) != true)) {
                    this.code6Field = value;
                    this.RaisePropertyChanged("code6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string propDesc {
            get {
                return this.propDescField;
            }
            set {
                if ((object.ReferenceEquals(this.propDescField, value) != true)) {
                    this.propDescField = value;
                    this.RaisePropertyChanged("propDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string vin {
            get {
                return this.vinField;
            }
            set {
                if ((object.ReferenceEquals(this.vinField, value) != true)) {
                    this.vinField = value;
                    this.RaisePropertyChanged("vin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int valuation {
            get {
                return this.valuationField;
            }
            set {
                if ((this.valuationField.Equals(value) != true)) {
                    this.valuationField = value;
                    this.RaisePropertyChanged("valuation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int baseValuation {
            get {
                return this.baseValuationField;
            }
            set {
                if ((this.baseValuationField.Equals(value) != true)) {
                    this.baseValuationField = value;
                    this.RaisePropertyChanged("baseValuation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal taxamt {
            get {
                return this.taxamtField;
            }
            set {
                if ((this.taxamtField.Equals(value) != true)) {
                    this.taxamtField = value;
                    this.RaisePropertyChanged("taxamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public bool bCourt {
            get {
                return this.bCourtField;
            }
            set {
                if ((this.bCourtField.Equals(value) != true)) {
                    this.bCourtField = value;
                    this.RaisePropertyChanged("bCourt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public bool pdFull {
            get {
                return this.pdFullField;
            }
            set {
                if ((this.pdFullField.Equals(value) != true)) {
                    this.pdFullField = value;
                    this.RaisePropertyChanged("pdFull");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
