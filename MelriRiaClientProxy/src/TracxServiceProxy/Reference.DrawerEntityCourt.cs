namespace MelriRiaClientProxy.TracxServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="drawer", Namespace="http://selremex.example/")]
    [System.SerializableAttribute()]
    public class drawer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        private System.Nullable<System.DateTime> openField;
        
        private System.Nullable<System.DateTime> closeField;
        
        private decimal cashField;
        
        private decimal checkField;
        
        private decimal creditField;
        
        private decimal openCashField;
        
        private decimal totalField;
        
        private bool isopenField;
        
        private int rowIdField;
        
        private int openUserIdField;
        
        private int closeUserIdField;
        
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
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> open {
            get {
                return this.openField;
            }
            set {
                if ((this.openField.Equals(value) != true)) {
                    this.openField = value;
                    this.RaisePropertyChanged("open");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<System.DateTime> close {
            get {
                return this.closeField;
            }
            set {
                if ((this.closeField.Equals(value) != true)) {
                    this.closeField = value;
                    this.RaisePropertyChanged("close");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal cash {
            get {
                return this.cashField;
            }
            set {
                if ((this.cashField.Equals(value) != true)) {
                    this.cashField = value;
                    this.RaisePropertyChanged("cash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public decimal check {
            get {
                return this.checkField;
            }
            set {
                if ((this.checkField.Equals(value) != true)) {
                    this.checkField = value;
                    this.RaisePropertyChanged("check");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public decimal credit {
            get {
                return this.creditField;
            }
            set {
                if ((this.creditField.Equals(value) != true)) {
                    this.creditField = value;
                    this.RaisePropertyChanged("credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public decimal openCash {
            get {
                return this.openCashField;
            }
            set {
                if ((this.openCashField.Equals(value) != true)) {
                    this.openCashField = value;
                    this.RaisePropertyChanged("openCash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public bool isopen {
            get {
                return this.isopenField;
            }
            set {
                if ((this.isopenField.Equals(value) != true)) {
                    this.isopenField = value;
                    this.RaisePropertyChanged("isopen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int rowId {
            get {
                return this.rowIdField;
            }
            set {
                if ((this.rowIdField.Equals(value) != true)) {
                    this.rowIdField = value;
                    this.RaisePropertyChanged("rowId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int openUserId {
            get {
                return this.openUserIdField;
            }
            set {
                if ((this.openUserIdField.Equals(value) != true)) {
                    this.openUserIdField = value;
                    this.RaisePropertyChanged("openUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int closeUserId {
            get {
                return this.closeUserIdField;
            }
            set {
                if ((this.closeUserIdField.Equals(value) != true)) {
                    this.closeUserIdField = value;
                    this.RaisePropertyChanged("closeUserId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="entity", Namespace="http://selremex.example/")]
    [System.SerializableAttribute()]
    public class entity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string groupCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string groupDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entityDescField;
        
        private int feeField;
        
        private int feeRateField;
        
        private int curYearField;
        
        private decimal curRateField;
        
        private decimal calcAmtField;
        
        private decimal tifAmtField;
        
        private bool tifAppliesField;
        
        private bool hideField;
        
        private bool showOnlyRealField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfEntityYear yearsField;
        
        private decimal CalcInterestField;
        
        private decimal CommissionRateField;
        
        private decimal AssessmentRateField;
        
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
        public string groupCode {
            get {
                return this.groupCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.groupCodeField, value) != true)) {
                    this.groupCodeField = value;
                    this.RaisePropertyChanged("groupCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string groupDesc {
            get {
                return this.groupDescField;
            }
            set {
                if ((object.ReferenceEquals(this.groupDescField, value) != true)) {
                    this.groupDescField = value;
                    this.RaisePropertyChanged("groupDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string entityDesc {
            get {
                return this.entityDescField;
            }
            set {
                if ((object.ReferenceEquals(this.entityDescField, value) != true)) {
                    this.entityDescField = value;
                    this.RaisePropertyChanged("entityDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int fee {
            get {
                return this.feeField;
            }
            set {
                if ((this.feeField.Equals(value) != true)) {
                    this.feeField = value;
                    this.RaisePropertyChanged("fee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int feeRate {
            get {
                return this.feeRateField;
            }
            set {
                if ((this.feeRateField.Equals(value) != true)) {
                    this.feeRateField = value;
                    this.RaisePropertyChanged("feeRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int curYear {
            get {
                return this.curYearField;
            }
            set {
                if ((this.curYearField.Equals(value) != true)) {
                    this.curYearField = value;
                    this.RaisePropertyChanged("curYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal curRate {
            get {
                return this.curRateField;
            }
            set {
                if ((this.curRateField.Equals(value) != true)) {
                    this.curRateField = value;
                    this.RaisePropertyChanged("curRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal calcAmt {
            get {
                return this.calcAmtField;
            }
            set {
                if ((this.calcAmtField.Equals(value) != true)) {
                    this.calcAmtField = value;
                    this.RaisePropertyChanged("calcAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal tifAmt {
            get {
                return this.tifAmtField;
            }
            set {
                if ((this.tifAmtField.Equals(value) != true)) {
                    this.tifAmtField = value;
                    this.RaisePropertyChanged("tifAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public bool tifApplies {
            get {
                return this.tifAppliesField;
            }
            set {
                if ((this.tifAppliesField.Equals(value) != true)) {
                    this.tifAppliesField = value;
                    this.RaisePropertyChanged("tifApplies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public bool hide {
            get {
                return this.hideField;
            }
            set {
                if ((this.hideField.Equals(value) != true)) {
                    this.hideField = value;
                    this.RaisePropertyChanged("hide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public bool showOnlyReal {
            get {
                return this.showOnlyRealField;
            }
            set {
                if ((this.showOnlyRealField.Equals(value) != true)) {
                    this.showOnlyRealField = value;
                    this.RaisePropertyChanged("showOnlyReal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public ArrayOfEntityYear years {
            get {
                return this.yearsField;
            }
            set {
                if ((object.ReferenceEquals(this.yearsField, value) != true)) {
                    this.yearsField = value;
                    this.RaisePropertyChanged("years");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal CalcInterest {
            get {
                return this.CalcInterestField;
            }
            set {
                if ((this.CalcInterestField.Equals(value) != true)) {
                    this.CalcInterestField = value;
                    this.RaisePropertyChanged("CalcInterest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public decimal CommissionRate {
            get {
                return this.CommissionRateField;
            }
            set {
                if ((this.CommissionRateField.Equals(value) != true)) {
                    this.CommissionRateField = value;
                    this.RaisePropertyChanged("CommissionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public decimal AssessmentRate {
            get {
                return this.AssessmentRateField;
            }
            set {
                if ((this.AssessmentRateField.Equals(value) != true)) {
                    this.AssessmentRateField = value;
                    this.RaisePropertyChanged("AssessmentRate");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="courtList", Namespace="http://selremex.example/")]
    [System.SerializableAttribute()]
    public class courtList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfCourtDetails courtRecsField;
        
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
        public ArrayOfCourtDetails courtRecs {
            get {
                return this.courtRecsField;
            }
            set {
                if ((object.ReferenceEquals(this.courtRecsField, value) != true)) {
                    this.courtRecsField = value;
                    this.RaisePropertyChanged("courtRecs");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="courtDetails", Namespace="http://selremex.example/")]
    [System.SerializableAttribute()]
    public class courtDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int crtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string crtDocIdField;
        
        private COURT_TYPES crtTypeField;
        
        private int valuationField;
        
        private int resValField;
        
        private int agValField;
        
        private int comValField;
        
        private decimal amtField;
        
        private decimal resAmtField;
        
        private decimal agAmtField;
        
        private decimal comAmtField;
        
        private decimal lateFeeField;
        
        private decimal cityStkrField;
        
        private decimal merchField;
        
        private decimal cidField;
        
        private System.DateTime dateField;
        
        private System.DateTime approvedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noteField;
        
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
        public int crtId {
            get {
                return this.crtIdField;
            }
            set {
                if ((this.crtIdField.Equals(value) != true)) {
                    this.crtIdField = value;
                    this.RaisePropertyChanged("crtId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string crtDocId {
            get {
                return this.crtDocIdField;
            }
            set {
                if ((object.ReferenceEquals(this.crtDocIdField, value) != true)) {
                    this.crtDocIdField = value;
                    this.RaisePropertyChanged("crtDocId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public COURT_TYPES crtType {
            get {
                return this.crtTypeField;
            }
            set {
                if ((this.crtTypeField.Equals(value) != true)) {
                    this.crtTypeField = value;
                    this.RaisePropertyChanged("crtType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int resVal {
            get {
                return this.resValField;
            }
            set {
                if ((this.resValField.Equals(value) != true)) {
                    this.resValField = value;
                    this.RaisePropertyChanged("resVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int agVal {
            get {
                return this.agValField;
            }
            set {
                if ((this.agValField.Equals(value) != true)) {
                    this.agValField = value;
                    this.RaisePropertyChanged("agVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int comVal {
            get {
                return this.comValField;
            }
            set {
                if ((this.comValField.Equals(value) != true)) {
                    this.comValField = value;
                    this.RaisePropertyChanged("comVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public decimal amt {
            get {
                return this.amtField;
            }
            set {
                if ((this.amtField.Equals(value) != true)) {
                    this.amtField = value;
                    this.RaisePropertyChanged("amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public decimal resAmt {
            get {
                return this.resAmtField;
            }
            set {
                if ((this.resAmtField.Equals(value) != true)) {
                    this.resAmtField = value;
                    this.RaisePropertyChanged("resAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public decimal agAmt {
            get {
                return this.agAmtField;
            }
            set {
                if ((this.agAmtField.Equals(value) != true)) {
                    this.agAmtField = value;
                    this.RaisePropertyChanged("agAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public decimal comAmt {
            get {
                return this.comAmtField;
            }
            set {
                if ((this.comAmtField.Equals(value) != true)) {
                    this.comAmtField = value;
                    this.RaisePropertyChanged("comAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public decimal lateFee {
            get {
                return this.lateFeeField;
            }
            set {
                if ((this.lateFeeField.Equals(value) != true)) {
                    this.lateFeeField = value;
                    this.RaisePropertyChanged("lateFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public decimal cityStkr {
            get {
                return this.cityStkrField;
            }
            set {
                if ((this.cityStkrField.Equals(value) != true)) {
                    this.cityStkrField = value;
                    this.RaisePropertyChanged("cityStkr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public decimal cid {
            get {
                return this.cidField;
            }
            set {
                if ((this.cidField.Equals(value) != true)) {
                    this.cidField = value;
                    this.RaisePropertyChanged("cid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                if ((this.dateField.Equals(value) != true)) {
                    this.dateField = value;
                    this.RaisePropertyChanged("date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.DateTime approvedDate {
            get {
                return this.approvedDateField;
            }
            set {
                if ((this.approvedDateField.Equals(value) != true)) {
                    this.approvedDateField = value;
                    this.RaisePropertyChanged("approvedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                if ((object.ReferenceEquals(this.reasonField, value) != true)) {
                    this.reasonField = value;
                    this.RaisePropertyChanged("reason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="miscType", Namespace="http://selremex.example/")]
    [System.SerializableAttribute()]
    public class miscType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descField;
        
        private bool rolloverField;
        
        private decimal defAmtField;
        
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
        public string desc {
            get {
                return this.descField;
            }
            set {
                if ((object.ReferenceEquals(this.descField, value) != true)) {
                    this.descField = value;
                    this.RaisePropertyChanged("desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool rollover {
            get {
                return this.rolloverField;
            }
            set {
                if ((this.rolloverField.Equals(value) != true)) {
                    this.rolloverField = value;
                    this.RaisePropertyChanged("rollover");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal defAmt {
            get {
                return this.defAmtField;
            }
            set {
                if ((this.defAmtField.Equals(value) != true)) {
                    this.defAmtField = value;
                    this.RaisePropertyChanged("defAmt");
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
