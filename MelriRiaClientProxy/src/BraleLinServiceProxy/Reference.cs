namespace MelriRiaClientProxy.BraleLinServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="searchItem", Namespace="http://taxservice.example/")]
    [System.SerializableAttribute()]
    public class searchItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int acctIdField;
        
        private ACCT_TYPES typeField;
        
        private int detailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noteField;
        
        private bool pendingCourtField;
        
        private decimal origAmtField;
        
        private decimal baseAmtDueField;
        
        private int yearField;
        
        private int endyearField;
        
        private decimal ppTotFeesField;
        
        private decimal latePenField;
        
        private decimal vehFeeField;
        
        private decimal pubcostField;
        
        private decimal totalDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private realFees realFeesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ppFees ppFeesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private drainFees leveeFeesField;
        
        private int persTotalField;
        
        private int resField;
        
        private int agField;
        
        private int commField;
        
        private int realTotalField;
        
        private decimal acresField;
        
        private decimal drainageField;
        
        private int entitycodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string zipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string icoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        private int piaField;
        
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
        public int acctId {
            get {
                return this.acctIdField;
            }
            set {
                if ((this.acctIdField.Equals(value) != true)) {
                    this.acctIdField = value;
                    this.RaisePropertyChanged("acctId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ACCT_TYPES type {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string parcelNum {
            get {
                return this.parcelNumField;
            }
            set {
                if ((object.ReferenceEquals(this.parcelNumField, value) != true)) {
                    this.parcelNumField = value;
                    this.RaisePropertyChanged("parcelNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string parcelAddr {
            get {
                return this.parcelAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.parcelAddrField, value) != true)) {
                    this.parcelAddrField = value;
                    this.RaisePropertyChanged("parcelAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                if ((object.ReferenceEquals(this.addressField, value) != true)) {
                    this.addressField = value;
                    this.RaisePropertyChanged("address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool pendingCourt {
            get {
                return this.pendingCourtField;
            }
            set {
                if ((this.pendingCourtField.Equals(value) != true)) {
                    this.pendingCourtField = value;
                    this.RaisePropertyChanged("pendingCourt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal origAmt {
            get {
                return this.origAmtField;
            }
            set {
                if ((this.origAmtField.Equals(value) != true)) {
                    this.origAmtField = value;
                    this.RaisePropertyChanged("origAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public decimal baseAmtDue {
            get {
                return this.baseAmtDueField;
            }
            set {
                if ((this.baseAmtDueField.Equals(value) != true)) {
                    this.baseAmtDueField = value;
                    this.RaisePropertyChanged("baseAmtDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public int endyear {
            get {
                return this.endyearField;
            }
            set {
                if ((this.endyearField.Equals(value) != true)) {
                    this.endyearField = value;
                    this.RaisePropertyChanged("endyear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal ppTotFees {
            get {
                return this.ppTotFeesField;
            }
            set {
                if ((this.ppTotFeesField.Equals(value) != true)) {
                    this.ppTotFeesField = value;
                    this.RaisePropertyChanged("ppTotFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal latePen {
            get {
                return this.latePenField;
            }
            set {
                if ((this.latePenField.Equals(value) != true)) {
                    this.latePenField = value;
                    this.RaisePropertyChanged("latePen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public decimal totalDue {
            get {
                return this.totalDueField;
            }
            set {
                if ((this.totalDueField.Equals(value) != true)) {
                    this.totalDueField = value;
                    this.RaisePropertyChanged("totalDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public realFees realFees {
            get {
                return this.realFeesField;
            }
            set {
                if ((object.ReferenceEquals(this.realFeesField, value) != true)) {
                    this.realFeesField = value;
                    this.RaisePropertyChanged("realFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public ppFees ppFees {
            get {
                return this.ppFeesField;
            }
            set {
                if ((object.ReferenceEquals(this.ppFeesField, value) != true)) {
                    this.ppFeesField = value;
                    this.RaisePropertyChanged("ppFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public drainFees leveeFees {
            get {
                return this.leveeFeesField;
            }
            set {
                if ((object.ReferenceEquals(this.leveeFeesField, value) != true)) {
                    this.leveeFeesField = value;
                    this.RaisePropertyChanged("leveeFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public int persTotal {
            get {
                return this.persTotalField;
            }
            set {
                if ((this.persTotalField.Equals(value) != true)) {
                    this.persTotalField = value;
                    this.RaisePropertyChanged("persTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public int res {
            get {
                return this.resField;
            }
            set {
                if ((this.resField.Equals(value) != true)) {
                    this.resField = value;
                    this.RaisePropertyChanged("res");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int ag {
            get {
                return this.agField;
            }
            set {
                if ((this.agField.Equals(value) != true)) {
                    this.agField = value;
                    this.RaisePropertyChanged("ag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public int comm {
            get {
                return this.commField;
            }
            set {
                if ((this.commField.Equals(value) != true)) {
                    this.commField = value;
                    this.RaisePropertyChanged("comm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public int realTotal {
            get {
                return this.realTotalField;
            }
            set {
                if ((this.realTotalField.Equals(value) != true)) {
                    this.realTotalField = value;
                    this.RaisePropertyChanged("realTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public decimal acres {
            get {
                return this.acresField;
            }
            set {
                if ((this.acresField.Equals(value) != true)) {
                    this.acresField = value;
                    this.RaisePropertyChanged("acres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public int entitycode {
            get {
                return this.entitycodeField;
            }
            set {
                if ((this.entitycodeField.Equals(value) != true)) {
                    this.entitycodeField = value;
                    this.RaisePropertyChanged("entitycode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                if ((object.ReferenceEquals(this.cityField, value) != true)) {
                    this.cityField = value;
                    this.RaisePropertyChanged("city");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                if ((object.ReferenceEquals(this.stateField, value) != true)) {
                    this.stateField = value;
                    this.RaisePropertyChanged("state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                if ((object.ReferenceEquals(this.zipField, value) != true)) {
                    this.zipField = value;
                    this.RaisePropertyChanged("zip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string ico {
            get {
                return this.icoField;
            }
            set {
                if ((object.ReferenceEquals(this.icoField, value) != true)) {
                    this.icoField = value;
                    this.RaisePropertyChanged("ico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                if ((object.ReferenceEquals(this.emailField, value) != true)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public int pia {
            get {
                return this.piaField;
            }
            set {
                if ((this.piaField.Equals(value) != true)) {
                    this.piaField = value;
                    this.RaisePropertyChanged("pia");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="realFees", Namespace="http://taxservice.example/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(drainFees))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ppFees))]
    public class realFees : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal clerkField;
        
        private decimal collField;
        
        private decimal interestField;
        
        private decimal commissionField;
        
        private decimal totalFeesField;
        
        private decimal receiptFeesInterestField;
        
        private decimal totalField;
        
        private decimal pubcostField;
        
        private int uniqIdField;
        
        private feeCalcSource sourceField;
        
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
        public decimal clerk {
            get {
                return this.clerkField;
            }
            set {
                if ((this.clerkField.Equals(value) != true)) {
                    this.clerkField = value;
                    this.RaisePropertyChanged("clerk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal coll {
            get {
                return this.collField;
            }
            set {
                if ((this.collField.Equals(value) != true)) {
                    this.collField = value;
                    this.RaisePropertyChanged("coll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal interest {
            get {
                return this.interestField;
            }
            set {
                if ((this.interestField.Equals(value) != true)) {
                    this.interestField = value;
                    this.RaisePropertyChanged("interest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal commission {
            get {
                return this.commissionField;
            }
            set {
                if ((this.commissionField.Equals(value) != true)) {
                    this.commissionField = value;
                    this.RaisePropertyChanged("commission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public decimal receiptFeesInterest {
            get {
                return this.receiptFeesInterestField;
            }
            set {
                if ((this.receiptFeesInterestField.Equals(value) != true)) {
                    this.receiptFeesInterestField = value;
                    this.RaisePropertyChanged("receiptFeesInterest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public decimal total {
            get {
                return this.totalField;
            }
            set {
                if ((this.totalField.Equals(value) != true)) {
                    this.totalField = value;
                    this.RaisePropertyChanged("total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int uniqId {
            get {
                return this.uniqIdField;
            }
            set {
                if ((this.uniqIdField.Equals(value) != true)) {
                    this.uniqIdField = value;
                    this.RaisePropertyChanged("uniqId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public feeCalcSource source {
            get {
                return this.sourceField;
            }
            set {
                if ((this.sourceField.Equals(value) != true)) {
                    this.sourceField = value;
                    this.RaisePropertyChanged("source");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ppFees", Namespace="http://taxservice.example/")]
    [System.SerializableAttribute()]
    public class ppFees : realFees {
        
        private decimal lfField;
        
        private decimal vehLateFeeField;
        
        private int vehCountField;
        
        private decimal merchField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal lf {
            get {
                return this.lfField;
            }
            set {
                if ((this.lfField.Equals(value) != true)) {
                    this.lfField = value;
                    this.RaisePropertyChanged("lf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal vehLateFee {
            get {
                return this.vehLateFeeField;
            }
            set {
                if ((this.vehLateFeeField.Equals(value) != true)) {
                    this.vehLateFeeField = value;
                    this.RaisePropertyChanged("vehLateFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="persRec", Namespace="http://taxservice.example/")]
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
