namespace MelriRiaClientProxy.CopsServiceProxy
{

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopsSearchItem", Namespace="http://selremex.example/")]
    public partial class CopsSearchItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string detailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string icoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acctField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string zipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fmtParcelNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deedAcresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxyearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string valuationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lateFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string agValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string otherValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string merchLicValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityStkrValField;
        
        private bool ppCommAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string legalDesc1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string legalDesc2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string townshipField;
        
        private bool canFwdTaxyearField;
        
        private bool pdfullField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string detailId {
            get {
                return this.detailIdField;
            }
            set {
                if ((object.ReferenceEquals(this.detailIdField, value) != true)) {
                    this.detailIdField = value;
                    this.RaisePropertyChanged("detailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string entityCode {
            get {
                return this.entityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.entityCodeField, value) != true)) {
                    this.entityCodeField = value;
                    this.RaisePropertyChanged("entityCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string acct {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string addr {
            get {
                return this.addrField;
            }
            set {
                if ((object.ReferenceEquals(this.addrField, value) != true)) {
                    this.addrField = value;
                    this.RaisePropertyChanged("addr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string fmtParcelNum {
            get {
                return this.fmtParcelNumField;
            }
            set {
                if ((object.ReferenceEquals(this.fmtParcelNumField, value) != true)) {
                    this.fmtParcelNumField = value;
                    this.RaisePropertyChanged("fmtParcelNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string deedAcres {
            get {
                return this.deedAcresField;
            }
            set {
                if ((object.ReferenceEquals(this.deedAcresField, value) != true)) {
                    this.deedAcresField = value;
                    this.RaisePropertyChanged("deedAcres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string taxyear {
            get {
                return this.taxyearField;
            }
            set {
                if ((object.ReferenceEquals(this.taxyearField, value) != true)) {
                    this.taxyearField = value;
                    this.RaisePropertyChanged("taxyear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string valuation {
            get {
                return this.valuationField;
            }
            set {
                if ((object.ReferenceEquals(this.valuationField, value) != true)) {
                    this.valuationField = value;
                    this.RaisePropertyChanged("valuation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string lateFee {
            get {
                return this.lateFeeField;
            }
            set {
                if ((object.ReferenceEquals(this.lateFeeField, value) != true)) {
                    this.lateFeeField = value;
                    this.RaisePropertyChanged("lateFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string resVal {
            get {
                return this.resValField;
            }
            set {
                if ((object.ReferenceEquals(this.resValField, value) != true)) {
                    this.resValField = value;
                    this.RaisePropertyChanged("resVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string agVal {
            get {
                return this.agValField;
            }
            set {
                if ((object.ReferenceEquals(this.agValField, value) != true)) {
                    this.agValField = value;
                    this.RaisePropertyChanged("agVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string commVal {
            get {
                return this.commValField;
            }
            set {
                if ((object.ReferenceEquals(this.commValField, value) != true)) {
                    this.commValField = value;
                    this.RaisePropertyChanged("commVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string otherVal {
            get {
                return this.otherValField;
            }
            set {
                if ((object.ReferenceEquals(this.otherValField, value) != true)) {
                    this.otherValField = value;
                    this.RaisePropertyChanged("otherVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string merchLicVal {
            get {
                return this.merchLicValField;
            }
            set {
                if ((object.ReferenceEquals(this.merchLicValField, value) != true)) {
                    this.merchLicValField = value;
                    this.RaisePropertyChanged("merchLicVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string cityStkrVal {
            get {
                return this.cityStkrValField;
            }
            set {
                if ((object.ReferenceEquals(this.cityStkrValField, value) != true)) {
                    this.cityStkrValField = value;
                    this.RaisePropertyChanged("cityStkrVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public bool ppCommAccount {
            get {
                return this.ppCommAccountField;
            }
            set {
                if ((this.ppCommAccountField.Equals(value) != true)) {
                    this.ppCommAccountField = value;
                    this.RaisePropertyChanged("ppCommAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string legalDesc1 {
            get {
                return this.legalDesc1Field;
            }
            set {
                if ((object.ReferenceEquals(this.legalDesc1Field, value) != true)) {
                    this.legalDesc1Field = value;
                    this.RaisePropertyChanged("legalDesc1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string legalDesc2 {
            get {
                return this.legalDesc2Field;
            }
            set {
                if ((object.ReferenceEquals(this.legalDesc2Field, value) != true)) {
                    this.legalDesc2Field = value;
                    this.RaisePropertyChanged("legalDesc2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string township {
            get {
                return this.townshipField;
            }
            set {
                if ((object.ReferenceEquals(this.townshipField, value) != true)) {
                    this.townshipField = value;
                    this.RaisePropertyChanged("township");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public bool canFwdTaxyear {
            get {
                return this.canFwdTaxyearField;
            }
            set {
                if ((this.canFwdTaxyearField.Equals(value) != true)) {
                    this.canFwdTaxyearField = value;
                    this.RaisePropertyChanged("canFwdTaxyear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public bool pdfull {
            get {
                return this.pdfullField;
            }
            set {
                if ((this.pdfullField.Equals(value) != true)) {
                    this.pdfullField = value;
                    this.RaisePropertyChanged("pdfull");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopsCourtOverride", Namespace="http://selremex.example/")]
    public partial class CopsCourtOverride : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int res_valField;
        
        private int ag_valField;
        
        private int comm_valField;
        
        private decimal overrideTotalField;
        
        private bool exactFitField;
        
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
        public int res_val {
            get {
                return this.res_valField;
            }
            set {
                if ((this.res_valField.Equals(value) != true)) {
                    this.res_valField = value;
                    this.RaisePropertyChanged("res_val");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int ag_val {
            get {
                return this.ag_valField;
            }
            set {
                if ((this.ag_valField.Equals(value) != true)) {
                    this.ag_valField = value;
                    this.RaisePropertyChanged("ag_val");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int comm_val {
            get {
                return this.comm_valField;
            }
            set {
                if ((this.comm_valField.Equals(value) != true)) {
                    this.comm_valField = value;
                    this.RaisePropertyChanged("comm_val");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal overrideTotal {
            get {
                return this.overrideTotalField;
            }
            set {
                if ((this.overrideTotalField.Equals(value) != true)) {
                    this.overrideTotalField = value;
                    this.RaisePropertyChanged("overrideTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool exactFit {
            get {
                return this.exactFitField;
            }
            set {
                if ((this.exactFitField.Equals(value) != true)) {
                    this.exactFitField = value;
                    this.RaisePropertyChanged("exactFit");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopsResponse", Namespace="http://selremex.example/")]
    public partial class CopsResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private MelriRiaClientProxy.CopsServiceProxy.CODE codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageField;
        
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
        public MelriRiaClientProxy.CopsServiceProxy.CODE code {
            get {
                return this.codeField;
            }
            set {
                if ((this.codeField.Equals(value) != true)) {
                    this.codeField = value;
                    this.RaisePropertyChanged("code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                if ((object.ReferenceEquals(this.messageField, value) != true)) {
                    this.messageField = value;
                    this.RaisePropertyChanged("message");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CappsCourtOrder", Namespace="http://selremex.example/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsCourtOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersProp[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersProp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersPropItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPersPropItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsAddOn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.COURT_TYPES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsAbatement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.SOURCE_TYPE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CappsPropDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CappsPropEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsSearchResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsSearchItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsSearchItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsCourtOverride))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CODE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CappsOwner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CappsOrigDists))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.ArrayOfInt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsEntityCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.realRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.inquiryAcct))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.persRecList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.ArrayOfPersRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.persRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateList))]
    public partial class CappsCourtOrder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime courtDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelriRiaClientProxy.CopsServiceProxy.CappsOwner ownerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelriRiaClientProxy.CopsServiceProxy.CappsOrigDists origDistsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToDeleteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToChangeField;
        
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
        public System.DateTime courtDate {
            get {
                return this.courtDateField;
            }
            set {
                if ((this.courtDateField.Equals(value) != true)) {
                    this.courtDateField = value;
                    this.RaisePropertyChanged("courtDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public MelriRiaClientProxy.CopsServiceProxy.CappsOwner owner {
            get {
                return this.ownerField;
            }
            set {
                if ((object.ReferenceEquals(this.ownerField, value) != true)) {
                    this.ownerField = value;
                    this.RaisePropertyChanged("owner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public MelriRiaClientProxy.CopsServiceProxy.CappsOrigDists origDists {
            get {
                return this.origDistsField;
            }
            set {
                if ((object.ReferenceEquals(this.origDistsField, value) != true)) {
                    this.origDistsField = value;
                    this.RaisePropertyChanged("origDists");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToAdd {
            get {
                return this.listOfPropToAddField;
            }
            set {
                if ((object.ReferenceEquals(this.listOfPropToAddField, value) != true)) {
                    this.listOfPropToAddField = value;
                    this.RaisePropertyChanged("listOfPropToAdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToDelete {
            get {
                return this.listOfPropToDeleteField;
            }
            set {
                if ((object.ReferenceEquals(this.listOfPropToDeleteField, value) != true)) {
                    this.listOfPropToDeleteField = value;
                    this.RaisePropertyChanged("listOfPropToDelete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public MelriRiaClientProxy.CopsServiceProxy.ArrayOfAnyType listOfPropToChange {
            get {
                return this.listOfPropToChangeField;
            }
            set {
                if ((object.ReferenceEquals(this.listOfPropToChangeField, value) != true)) {
                    this.listOfPropToChangeField = value;
                    this.RaisePropertyChanged("listOfPropToChange");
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
