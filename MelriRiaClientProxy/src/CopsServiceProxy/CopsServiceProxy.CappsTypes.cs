namespace MelriRiaClientProxy.CopsServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CappsOwner", Namespace="http://taxservice.example/")]
    public class CappsOwner : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string recordTypeField;
        
        private int taxYearField;
        
        private int ownerIdField;
        
        private int courtOrderIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string orderTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string orderNumberField;
        
        private bool isNewOwnerField;
        
        private bool isDistrictChangeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string addr1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string addr2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string cityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string stateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string zipField;
        
        private int priorAssdField;
        
        private int newAssdField;
        
        private bool penaltyFlagField;
        
        private decimal penaltyAmtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group4Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group5Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group6Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group7Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group8Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string notesField;
        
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
        public string recordType {
            get {
                return this.recordTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.recordTypeField, value) != true)) {
                    this.recordTypeField = value;
                    this.RaisePropertyChanged("recordType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int taxYear {
            get {
                return this.taxYearField;
            }
            set {
                if ((this.taxYearField.Equals(value) != true)) {
                    this.taxYearField = value;
                    this.RaisePropertyChanged("taxYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int ownerId {
            get {
                return this.ownerIdField;
            }
            set {
                if ((this.ownerIdField.Equals(value) != true)) {
                    this.ownerIdField = value;
                    this.RaisePropertyChanged("ownerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int courtOrderId {
            get {
                return this.courtOrderIdField;
            }
            set {
                if ((this.courtOrderIdField.Equals(value) != true)) {
                    this.courtOrderIdField = value;
                    this.RaisePropertyChanged("courtOrderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.orderTypeField, value) != true)) {
                    this.orderTypeField = value;
                    this.RaisePropertyChanged("orderType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string orderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.orderNumberField, value) != true)) {
                    this.orderNumberField = value;
                    this.RaisePropertyChanged("orderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool isNewOwner {
            get {
                return this.isNewOwnerField;
            }
            set {
                if ((this.isNewOwnerField.Equals(value) != true)) {
                    this.isNewOwnerField = value;
                    this.RaisePropertyChanged("isNewOwner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public bool isDistrictChange {
            get {
                return this.isDistrictChangeField;
            }
            set {
                if ((this.isDistrictChangeField.Equals(value) != true)) {
                    this.isDistrictChangeField = value;
                    this.RaisePropertyChanged("isDistrictChange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string addr1 {
            get {
                return this.addr1Field;
            }
            set {
                if ((object.ReferenceEquals(this.addr1Field, value) != true)) {
                    this.addr1Field = value;
                    this.RaisePropertyChanged("addr1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string addr2 {
            get {
                return this.addr2Field;
            }
            set {
                if ((object.ReferenceEquals(this.addr2Field, value) != true)) {
                    this.addr2Field = value;
                    this.RaisePropertyChanged("addr2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int priorAssd {
            get {
                return this.priorAssdField;
            }
            set {
                if ((this.priorAssdField.Equals(value) != true)) {
                    this.priorAssdField = value;
                    this.RaisePropertyChanged("priorAssd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int newAssd {
            get {
                return this.newAssdField;
            }
            set {
                if ((this.newAssdField.Equals(value) != true)) {
                    this.newAssdField = value;
                    this.RaisePropertyChanged("newAssd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public bool penaltyFlag {
            get {
                return this.penaltyFlagField;
            }
            set {
                if ((this.penaltyFlagField.Equals(value) != true)) {
                    this.penaltyFlagField = value;
                    this.RaisePropertyChanged("penaltyFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public decimal penaltyAmt {
            get {
                return this.penaltyAmtField;
            }
            set {
                if ((this.penaltyAmtField.Equals(value) != true)) {
                    this.penaltyAmtField = value;
                    this.RaisePropertyChanged("penaltyAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string group1 {
            get {
                return this.group1Field;
            }
            set {
                if ((object.ReferenceEquals(this.group1Field, value) != true)) {
                    this.group1Field = value;
                    this.RaisePropertyChanged("group1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string group2 {
            get {
                return this.group2Field;
            }
            set {
                if ((object.ReferenceEquals(this.group2Field, value) != true)) {
                    this.group2Field = value;
                    this.RaisePropertyChanged("group2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string group3 {
            get {
                return this.group3Field;
            }
            set {
                if ((object.ReferenceEquals(this.group3Field, value) != true)) {
                    this.group3Field = value;
                    this.RaisePropertyChanged("group3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string group4 {
            get {
                return this.group4Field;
            }
            set {
                if ((object.ReferenceEquals(this.group4Field, value) != true)) {
                    this.group4Field = value;
                    this.RaisePropertyChanged("group4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string group5 {
            get {
                return this.group5Field;
            }
            set {
                if ((object.ReferenceEquals(this.group5Field, value) != true)) {
                    this.group5Field = value;
                    this.RaisePropertyChanged("group5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string group6 {
            get {
                return this.group6Field;
            }
            set {
                if ((object.ReferenceEquals(this.group6Field, value) != true)) {
                    this.group6Field = value;
                    this.RaisePropertyChanged("group6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string group7 {
            get {
                return this.group7Field;
            }
            set {
                if ((object.ReferenceEquals(this.group7Field, value) != true)) {
                    this.group7Field = value;
                    this.RaisePropertyChanged("group7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string group8 {
            get {
                return this.group8Field;
            }
            set {
                if ((object.ReferenceEquals(this.group8Field, value) != true)) {
                    this.group8Field = value;
                    this.RaisePropertyChanged("group8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string notes {
            get {
                return this.notesField;
            }
            set {
                if ((object.ReferenceEquals(this.notesField, value) != true)) {
                    this.notesField = value;
                    this.RaisePropertyChanged("notes");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CappsOrigDists", Namespace="http://taxservice.example/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrayOfAnyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsCourtOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ACCT_TYPES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersPropCourt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersPropCourt[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersProp[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersProp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersPropItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPersPropItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsAddOn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(COURT_TYPES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsAbatement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPPAbateItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPPAbateItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SOURCE_TYPE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CappsPropDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CappsPropEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsSearchResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsSearchItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsSearchItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsCourtOverride))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CODE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CappsCourtOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CappsOwner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrayOfInt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsEntityCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(realRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(inquiryAcct))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(persRecList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrayOfPersRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(persRec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopsPPAbateList))]
    public class CappsOrigDists : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string recordTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group4Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group5Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group6Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group7Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string group8Field;
        
        private int tracxEntityCodeOverrideField;
        
        [System.Runtime.Serialization.OptionalField()]
        private ArrayOfAnyType asRawArrayListField;
        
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
        public string recordType {
            get {
                return this.recordTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.recordTypeField, value) != true)) {
                    this.recordTypeField = value;
                    this.RaisePropertyChanged("recordType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string group1 {
            get {
                return this.group1Field;
            }
            set {
                if ((object.ReferenceEquals(this.group1Field, value) != true)) {
                    this.group1Field = value;
                    this.RaisePropertyChanged("group1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string group2 {
            get {
                return this.group2Field;
            }
            set {
                if ((object.ReferenceEquals(this.group2Field, value) != true)) {
                    this.group2Field = value;
                    this.RaisePropertyChanged("group2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string group3 {
            get {
                return this.group3Field;
            }
            set {
                if ((object.ReferenceEquals(this.group3Field, value) != true)) {
                    this.group3Field = value;
                    this.RaisePropertyChanged("group3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string group4 {
            get {
                return this.group4Field;
            }
            set {
                if ((object.ReferenceEquals(this.group4Field, value) != true)) {
                    this.group4Field = value;
                    this.RaisePropertyChanged("group4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string group5 {
            get {
                return this.group5Field;
            }
            set {
                if ((object.ReferenceEquals(this.group5Field, value) != true)) {
                    this.group5Field = value;
                    this.RaisePropertyChanged("group5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string group6 {
            get {
                return this.group6Field;
            }
            set {
                if ((object.ReferenceEquals(this.group6Field, value) != true)) {
                    this.group6Field = value;
                    this.RaisePropertyChanged("group6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string group7 {
            get {
                return this.group7Field;
            }
            set {
                if ((object.ReferenceEquals(this.group7Field, value) != true)) {
                    this.group7Field = value;
                    this.RaisePropertyChanged("group7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string group8 {
            get {
                return this.group8Field;
            }
            set {
                if ((object.ReferenceEquals(this.group8Field, value) != true)) {
                    this.group8Field = value;
                    this.RaisePropertyChanged("group8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int tracxEntityCodeOverride {
            get {
                return this.tracxEntityCodeOverrideField;
            }
            set {
                if ((this.tracxEntityCodeOverrideField.Equals(value) != true)) {
                    this.tracxEntityCodeOverrideField = value;
                    this.RaisePropertyChanged("tracxEntityCodeOverride");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public ArrayOfAnyType asRawArrayList {
            get {
                return this.asRawArrayListField;
            }
            set {
                if ((object.ReferenceEquals(this.asRawArrayListField, value) != true)) {
                    this.asRawArrayListField = value;
                    this.RaisePropertyChanged("asRawArrayList");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfInt", Namespace="http://taxservice.example/", ItemName="int")]
    public class ArrayOfInt : System.Collections.Generic.List<int> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopsEntityCode", Namespace="http://taxservice.example/")]
    public class CopsEntityCode : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string nameField;
        
        private bool chargeCityStkrField;
        
        private int cityStkrStartYearField;
        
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
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool chargeCityStkr {
            get {
                return this.chargeCityStkrField;
            }
            set {
                if ((this.chargeCityStkrField.Equals(value) != true)) {
                    this.chargeCityStkrField = value;
                    this.RaisePropertyChanged("chargeCityStkr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int cityStkrStartYear {
            get {
                return this.cityStkrStartYearField;
            }
            set {
                if ((this.cityStkrStartYearField.Equals(value) != true)) {
                    this.cityStkrStartYearField = value;
                    this.RaisePropertyChanged("cityStkrStartYear");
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
