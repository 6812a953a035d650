namespace MelriRiaClientProxy.TracxServiceProxy {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="pdfPrintInfo", Namespace="http://tracx.example/")]
    public class pdfPrintInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pdfNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pdfPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportArgsField;
        
        private System.DateTime printTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drawerIDField;
        
        private bool printedField;
        
        private int printInfoIDField;
        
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
        public string pdfName {
            get {
                return this.pdfNameField;
            }
            set {
                if ((object.ReferenceEquals(this.pdfNameField, value) != true)) {
                    this.pdfNameField = value;
                    this.RaisePropertyChanged("pdfName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string pdfPath {
            get {
                return this.pdfPathField;
            }
            set {
                if ((object.ReferenceEquals(this.pdfPathField, value) != true)) {
                    this.pdfPathField = value;
                    this.RaisePropertyChanged("pdfPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string reportArgs {
            get {
                return this.reportArgsField;
            }
            set {
                if ((object.ReferenceEquals(this.reportArgsField, value) != true)) {
                    this.reportArgsField = value;
                    this.RaisePropertyChanged("reportArgs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime printTime {
            get {
                return this.printTimeField;
            }
            set {
                if ((this.printTimeField.Equals(value) != true)) {
                    this.printTimeField = value;
                    this.RaisePropertyChanged("printTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string drawerID {
            get {
                return this.drawerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.drawerIDField, value) != true)) {
                    this.drawerIDField = value;
                    this.RaisePropertyChanged("drawerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool printed {
            get {
                return this.printedField;
            }
            set {
                if ((this.printedField.Equals(value) != true)) {
                    this.printedField = value;
                    this.RaisePropertyChanged("printed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int printInfoID {
            get {
                return this.printInfoIDField;
            }
            set {
                if ((this.printInfoIDField.Equals(value) != true)) {
                    this.printInfoIDField = value;
                    this.RaisePropertyChanged("printInfoID");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class testDBSchemaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sourceConnString;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string destConnString;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ignoreauto;
        
        public testDBSchemaRequestBody() {
        }
        
        public testDBSchemaRequestBody(string sourceConnString, string destConnString, bool ignoreauto) {
            this.sourceConnString = sourceConnString;
            this.destConnString = destConnString;
            this.ignoreauto = ignoreauto;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class testPIASearchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PIAAcctID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string parcelID;
        
        public testPIASearchRequestBody() {
        }
        
        public testPIASearchRequestBody(int PIAAcctID, int taxYear, string parcelID) {
            this.PIAAcctID = PIAAcctID;
            this.taxYear = taxYear;
            this.parcelID = parcelID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tracx.example/")]
    public class updatePendingCourtOrderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int detailId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int courtId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int clerkCode;
        
        public updatePendingCourtOrderRequestBody() {
        }
        
        public updatePendingCourtOrderRequestBody(int detailId, int courtId, int clerkCode) {
            this.detailId = detailId;
            this.courtId = courtId;
            this.clerkCode = clerkCode;
        }
    }
}
