namespace MelriRiaClientProxy.TracxServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://service.example/", ItemName="string")]
    [System.SerializableAttribute()]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfAnyType", Namespace="http://service.example/", ItemName="anyType")]
    [System.SerializableAttribute()]
    public class ArrayOfAnyType : System.Collections.Generic.List<object> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CappsCourtOrderFailure", Namespace="http://service.example/")]
    [System.SerializableAttribute()]
    public class CappsCourtOrderFailure : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string filePathField;
        
        private int camaOwnerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string camaOwnerNameField;
        
        private int camaCourtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string courtDocNumField;
        
        private int procCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string errorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string errorStackField;
        
        private System.DateTime timeField;
        
        private ACCT_TYPES courttypeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string filePath {
            get {
                return this.filePathField;
            }
            set {
                if ((object.ReferenceEquals(this.filePathField, value) != true)) {
                    this.filePathField = value;
                    this.RaisePropertyChanged("filePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int camaOwnerId {
            get {
                return this.camaOwnerIdField;
            }
            set {
                if ((this.camaOwnerIdField.Equals(value) != true)) {
                    this.camaOwnerIdField = value;
                    this.RaisePropertyChanged("camaOwnerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string camaOwnerName {
            get {
                return this.camaOwnerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.camaOwnerNameField, value) != true)) {
                    this.camaOwnerNameField = value;
                    this.RaisePropertyChanged("camaOwnerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int camaCourtId {
            get {
                return this.camaCourtIdField;
            }
            set {
                if ((this.camaCourtIdField.Equals(value) != true)) {
                    this.camaCourtIdField = value;
                    this.RaisePropertyChanged("camaCourtId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string courtDocNum {
            get {
                return this.courtDocNumField;
            }
            set {
                if ((object.ReferenceEquals(this.courtDocNumField, value) != true)) {
                    this.courtDocNumField = value;
                    this.RaisePropertyChanged("courtDocNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int procCode {
            get {
                return this.procCodeField;
            }
            set {
                if ((this.procCodeField.Equals(value) != true)) {
                    this.procCodeField = value;
                    this.RaisePropertyChanged("procCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.errorMessageField, value) != true)) {
                    this.errorMessageField = value;
                    this.RaisePropertyChanged("errorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string errorStack {
            get {
                return this.errorStackField;
            }
            set {
                if ((object.ReferenceEquals(this.errorStackField, value) != true)) {
                    this.errorStackField = value;
                    this.RaisePropertyChanged("errorStack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                if ((this.timeField.Equals(value) != true)) {
                    this.timeField = value;
                    this.RaisePropertyChanged("time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public ACCT_TYPES courttype {
            get {
                return this.courttypeField;
            }
            set {
                if ((this.courttypeField.Equals(value) != true)) {
                    this.courttypeField = value;
                    this.RaisePropertyChanged("courttype");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CopsCourtOrder", Namespace="http://service.example/")]
    [System.SerializableAttribute()]
    public class CopsCourtOrder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> acct_idField;
        
        private System.Nullable<int> acct_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_careOfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_addr1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_addr2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_cityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_zipField;
        
        private System.Nullable<System.DateTime> acct_addOnDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_noteField;
        
        private System.Nullable<uint> detail_idField;
        
        private System.Nullable<int> detail_taxYearField;
        
        private System.Nullable<uint> detail_entityCodeField;
        
        private System.Nullable<uint> detail_pdFullField;
        
        private System.Nullable<uint> parcel_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcel_numberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcel_fmtNumberField;
        
        private System.Nullable<uint> court_idField;
        
        private System.Nullable<int> court_typeField;
        
        private System.Nullable<int> court_valField;
        
        private System.Nullable<decimal> court_amtField;
        
        private System.Nullable<int> court_resValField;
        
        private System.Nullable<decimal> court_resAmtField;
        
        private System.Nullable<int> court_agValField;
        
        private System.Nullable<decimal> court_agAmtField;
        
        private System.Nullable<int> court_comValField;
        
        private System.Nullable<decimal> court_comAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string court_reasonField;
        
        private System.Nullable<int> court_enteredByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string court_docIdField;
        
        private System.Nullable<decimal> court_lateAssdPenField;
        
        private System.Nullable<decimal> court_lateFilePenField;
        
        private System.Nullable<decimal> court_cityStickerField;
        
        private System.Nullable<decimal> court_merchLicenseField;
        
        private System.Nullable<decimal> court_cidField;
        
        private System.Nullable<int> court_splitRefField;
        
        private int court_clerkCodeField;
        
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
        public System.Nullable<int> acct_id {
            get {
                return this.acct_idField;
            }
            set {
                if ((this.acct_idField.Equals(value) != true)) {
                    this.acct_idField = value;
                    this.RaisePropertyChanged("acct_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> acct_type {
            get {
                return this.acct_typeField;
            }
            set {
                if ((this.acct_typeField.Equals(value) != true)) {
                    this.acct_typeField = value;
                    this.RaisePropertyChanged("acct_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string acct_name {
            get {
                return this.acct_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_nameField, value) != true)) {
                    this.acct_nameField = value;
                    this.RaisePropertyChanged("acct_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string acct_careOf {
            get {
                return this.acct_careOfField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_careOfField, value) != true)) {
                    this.acct_careOfField = value;
                    this.RaisePropertyChanged("acct_careOf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string acct_addr1 {
            get {
                return this.acct_addr1Field;
            }
            set {
                if ((object.ReferenceEquals(this.acct_addr1Field, value) != true)) {
                    this.acct_addr1Field = value;
                    this.RaisePropertyChanged("acct_addr1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string acct_addr2 {
            get {
                return this.acct_addr2Field;
            }
            set {
                if ((object.ReferenceEquals(this.acct_addr2Field, value) != true)) {
                    this.acct_addr2Field = value;
                    this.RaisePropertyChanged("acct_addr2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string acct_city {
            get {
                return this.acct_cityField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_cityField, value) != true)) {
                    this.acct_cityField = value;
                    this.RaisePropertyChanged("acct_city");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string acct_state {
            get {
                return this.acct_stateField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_stateField, value) != true)) {
                    this.acct_stateField = value;
                    this.RaisePropertyChanged("acct_state");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string acct_zip {
            get {
                return this.acct_zipField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_zipField, value) != true)) {
                    this.acct_zipField = value;
                    this.RaisePropertyChanged("acct_zip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.Nullable<System.DateTime> acct_addOnDate {
            get {
                return this.acct_addOnDateField;
            }
            set {
                if ((this.acct_addOnDateField.Equals(value) != true)) {
                    this.acct_addOnDateField = value;
                    this.RaisePropertyChanged("acct_addOnDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string acct_note {
            get {
                return this.acct_noteField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_noteField, value) != true)) {
                    this.acct_noteField = value;
                    this.RaisePropertyChanged("acct_note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public System.Nullable<uint> detail_id {
            get {
                return this.detail_idField;
            }
            set {
                if ((this.detail_idField.Equals(value) != true)) {
                    this.detail_idField = value;
                    this.RaisePropertyChanged("detail_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public System.Nullable<int> detail_taxYear {
            get {
                return this.detail_taxYearField;
            }
            set {
                if ((this.detail_taxYearField.Equals(value) != true)) {
                    this.detail_taxYearField = value;
                    this.RaisePropertyChanged("detail_taxYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.Nullable<uint> detail_entityCode {
            get {
                return this.detail_entityCodeField;
            }
            set {
                if ((this.detail_entityCodeField.Equals(value) != true)) {
                    this.detail_entityCodeField = value;
                    this.RaisePropertyChanged("detail_entityCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.Nullable<uint> detail_pdFull {
            get {
                return this.detail_pdFullField;
            }
            set {
                if ((this.detail_pdFullField.Equals(value) != true)) {
                    this.detail_pdFullField = value;
                    this.RaisePropertyChanged("detail_pdFull");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.Nullable<uint> parcel_id {
            get {
                return this.parcel_idField;
            }
            set {
                if ((this.parcel_idField.Equals(value) != true)) {
                    this.parcel_idField = value;
                    this.RaisePropertyChanged("parcel_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string parcel_number {
            get {
                return this.parcel_numberField;
            }
            set {
                if ((object.ReferenceEquals(this.parcel_numberField, value) != true)) {
                    this.parcel_numberField = value;
                    this.RaisePropertyChanged("parcel_number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string parcel_fmtNumber {
            get {
                return this.parcel_fmtNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.parcel_fmtNumberField, value) != true)) {
                    this.parcel_fmtNumberField = value;
                    this.RaisePropertyChanged("parcel_fmtNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public System.Nullable<uint> court_id {
            get {
                return this.court_idField;
            }
            set {
                if ((this.court_idField.Equals(value) != true)) {
                    this.court_idField = value;
                    this.RaisePropertyChanged("court_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public System.Nullable<int> court_type {
            get {
                return this.court_typeField;
            }
            set {
                if ((this.court_typeField.Equals(value) != true)) {
                    this.court_typeField = value;
                    this.RaisePropertyChanged("court_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public System.Nullable<int> court_val {
            get {
                return this.court_valField;
            }
            set {
                if ((this.court_valField.Equals(value) != true)) {
                    this.court_valField = value;
                    this.RaisePropertyChanged("court_val");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public System.Nullable<decimal> court_amt {
            get {
                return this.court_amtField;
            }
            set {
                if ((this.court_amtField.Equals(value) != true)) {
                    this.court_amtField = value;
                    this.RaisePropertyChanged("court_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public System.Nullable<int> court_resVal {
            get {
                return this.court_resValField;
            }
            set {
                if ((this.court_resValField.Equals(value) != true)) {
                    this.court_resValField = value;
                    this.RaisePropertyChanged("court_resVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public System.Nullable<decimal> court_resAmt {
            get {
                return this.court_resAmtField;
            }
            set {
                if ((this.court_resAmtField.Equals(value) != true)) {
                    this.court_resAmtField = value;
                    this.RaisePropertyChanged("court_resAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public System.Nullable<int> court_agVal {
            get {
                return this.court_agValField;
            }
            set {
                if ((this.court_agValField.Equals(value) != true)) {
                    this.court_agValField = value;
                    this.RaisePropertyChanged("court_agVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public System.Nullable<decimal> court_agAmt {
            get {
                return this.court_agAmtField;
            }
            set {
                if ((this.court_agAmtField.Equals(value) != true)) {
                    this.court_agAmtField = value;
                    this.RaisePropertyChanged("court_agAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public System.Nullable<int> court_comVal {
            get {
                return this.court_comValField;
            }
            set {
                if ((this.court_comValField.Equals(value) != true)) {
                    this.court_comValField = value;
                    this.RaisePropertyChanged("court_comVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.Nullable<decimal> court_comAmt {
            get {
                return this.court_comAmtField;
            }
            set {
                if ((this.court_comAmtField.Equals(value) != true)) {
                    this.court_comAmtField = value;
                    this.RaisePropertyChanged("court_comAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string court_reason {
            get {
                return this.court_reasonField;
            }
            set {
                if ((object.ReferenceEquals(this.court_reasonField, value) != true)) {
                    this.court_reasonField = value;
                    this.RaisePropertyChanged("court_reason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<int> court_enteredBy {
            get {
                return this.court_enteredByField;
            }
            set {
                if ((this.court_enteredByField.Equals(value) != true)) {
                    this.court_enteredByField = value;
                    this.RaisePropertyChanged("court_enteredBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string court_docId {
            get {
                return this.court_docIdField;
            }
            set {
                if ((object.ReferenceEquals(this.court_docIdField, value) != true)) {
                    this.court_docIdField = value;
                    this.RaisePropertyChanged("court_docId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public System.Nullable<decimal> court_lateAssdPen {
            get {
                return this.court_lateAssdPenField;
            }
            set {
                if ((this.court_lateAssdPenField.Equals(value) != true)) {
                    this.court_lateAssdPenField = value;
                    this.RaisePropertyChanged("court_lateAssdPen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public System.Nullable<decimal> court_lateFilePen {
            get {
                return this.court_lateFilePenField;
            }
            set {
                if ((this.court_lateFilePenField.Equals(value) != true)) {
                    this.court_lateFilePenField = value;
                    this.RaisePropertyChanged("court_lateFilePen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public System.Nullable<decimal> court_citySticker {
            get {
                return this.court_cityStickerField;
            }
            set {
                if ((this.court_cityStickerField.Equals(value) != true)) {
                    this.court_cityStickerField = value;
                    this.RaisePropertyChanged("court_citySticker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public System.Nullable<decimal> court_merchLicense {
            get {
                return this.court_merchLicenseField;
            }
            set {
                if ((this.court_merchLicenseField.Equals(value) != true)) {
                    this.court_merchLicenseField = value;
                    this.RaisePropertyChanged("court_merchLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public System.Nullable<decimal> court_cid {
            get {
                return this.court_cidField;
            }
            set {
                if ((this.court_cidField.Equals(value) != true)) {
                    this.court_cidField = value;
                    this.RaisePropertyChanged("court_cid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public System.Nullable<int> court_splitRef {
            get {
                return this.court_splitRefField;
            }
            set {
                if ((this.court_splitRefField.Equals(value) != true)) {
                    this.court_splitRefField = value;
                    this.RaisePropertyChanged("court_splitRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public int court_clerkCode {
            get {
                return this.court_clerkCodeField;
            }
            set {
                if ((this.court_clerkCodeField.Equals(value) != true)) {
                    this.court_clerkCodeField = value;
                    this.RaisePropertyChanged("court_clerkCode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="clientData", Namespace="http://service.example/")]
    [System.SerializableAttribute()]
    public class clientData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelFormatField;
        
        private bool commaSeparatorField;
        
        private int lockTimeoutField;
        
        private bool lockPostingDateField;
        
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
        public string parcelFormat {
            get {
                return this.parcelFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.parcelFormatField, value) != true)) {
                    this.parcelFormatField = value;
                    this.RaisePropertyChanged("parcelFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool commaSeparator {
            get {
                return this.commaSeparatorField;
            }
            set {
                if ((this.commaSeparatorField.Equals(value) != true)) {
                    this.commaSeparatorField = value;
                    this.RaisePropertyChanged("commaSeparator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int lockTimeout {
            get {
                return this.lockTimeoutField;
            }
            set {
                if ((this.lockTimeoutField.Equals(value) != true)) {
                    this.lockTimeoutField = value;
                    this.RaisePropertyChanged("lockTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool lockPostingDate {
            get {
                return this.lockPostingDateField;
            }
            set {
                if ((this.lockPostingDateField.Equals(value) != true)) {
                    this.lockPostingDateField = value;
                    this.RaisePropertyChanged("lockPostingDate");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="user", Namespace="http://service.example/")]
    [System.SerializableAttribute()]
    public class user : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string initialsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string authField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private userPermissions permissionsField;
        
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
        public string un {
            get {
                return this.unField;
            }
            set {
                if ((object.ReferenceEquals(this.unField, value) != true)) {
                    this.unField = value;
                    this.RaisePropertyChanged("un");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fName {
            get {
                return this.fNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fNameField, value) != true)) {
                    this.fNameField = value;
                    this.RaisePropertyChanged("fName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string lName {
            get {
                return this.lNameField;
            }
            set {
                if ((object.ReferenceEquals(this.lNameField, value) != true)) {
                    this.lNameField = value;
                    this.RaisePropertyChanged("lName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string initials {
            get {
                return this.initialsField;
            }
            set {
                if ((object.ReferenceEquals(this.initialsField, value) != true)) {
                    this.initialsField = value;
                    this.RaisePropertyChanged("initials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string auth {
            get {
                return this.authField;
            }
            set {
                if ((object.ReferenceEquals(this.authField, value) != true)) {
                    this.authField = value;
                    this.RaisePropertyChanged("auth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string pwd {
            get {
                return this.pwdField;
            }
            set {
                if ((object.ReferenceEquals(this.pwdField, value) != true)) {
                    this.pwdField = value;
                    this.RaisePropertyChanged("pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public userPermissions permissions {
            get {
                return this.permissionsField;
            }
            set {
                if ((object.ReferenceEquals(this.permissionsField, value) != true)) {
                    this.permissionsField = value;
                    this.RaisePropertyChanged("permissions");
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
