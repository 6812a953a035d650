namespace MelriRiaClientProxy.TracxServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class parcelDetailUpdateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int userID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string oldparcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public decimal oldyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public MelriRiaClientProxy.TracxServiceProxy.parcelInfo updateParcel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public MelriRiaClientProxy.TracxServiceProxy.detailInfo updateDetail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public MelriRiaClientProxy.TracxServiceProxy.ArrayOfDrainageDetailRecord listOfDrainageRecords;
        
        public parcelDetailUpdateRequestBody() {
        }
        
        public parcelDetailUpdateRequestBody(int userID, string oldparcel, decimal oldyear, MelriRiaClientProxy.TracxServiceProxy.parcelInfo updateParcel, MelriRiaClientProxy.TracxServiceProxy.detailInfo updateDetail, MelriRiaClientProxy.TracxServiceProxy.ArrayOfDrainageDetailRecord listOfDrainageRecords) {
            this.userID = userID;
            this.oldparcel = oldparcel;
            this.oldyear = oldyear;
            this.updateParcel = updateParcel;
            this.updateDetail = updateDetail;
            this.listOfDrainageRecords = listOfDrainageRecords;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class perspropUpdateDetailsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int uid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string utype;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int uyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string umake;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string udescrip;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int uvalue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ulookup;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ucode;
        
        public perspropUpdateDetailsRequestBody() {
        }
        
        public perspropUpdateDetailsRequestBody(int uid, string utype, int uyear, string umake, string udescrip, int uvalue, string ulookup, string ucode) {
            this.uid = uid;
            this.utype = utype;
            this.uyear = uyear;
            this.umake = umake;
            this.udescrip = udescrip;
            this.uvalue = uvalue;
            this.ulookup = ulookup;
            this.ucode = ucode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool piaAccts;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool dummyParcels;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int pageIndx;
        
        public doSearchNameRequestBody() {
        }
        
        public doSearchNameRequestBody(string token, string auth, string name, bool bOnlyDue, MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.name = name;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.taxyear = taxyear;
            this.piaAccts = piaAccts;
            this.dummyParcels = dummyParcels;
            this.pageIndx = pageIndx;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchAcctRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string acct;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string taxyear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool piaAccts;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool dummyParcels;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int pageIndx;
        
        public doSearchAcctRequestBody() {
        }
        
        public doSearchAcctRequestBody(string token, string auth, string acct, bool bOnlyDue, MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, string taxyear, bool piaAccts, bool dummyParcels, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.acct = acct;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.taxyear = taxyear;
            this.piaAccts = piaAccts;
            this.dummyParcels = dummyParcels;
            this.pageIndx = pageIndx;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class doSearchAddonRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string addon;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bOnlyDue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool bUniq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int searchNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime calcDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int pageIndx;
        
        public doSearchAddonRequestBody() {
        }
        
        public doSearchAddonRequestBody(string token, string auth, string addon, bool bOnlyDue, MelriRiaClientProxy.TracxServiceProxy.SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, int pageIndx) {
            this.token = token;
            this.auth = auth;
            this.addon = addon;
            this.bOnlyDue = bOnlyDue;
            this.type = type;
            this.bUniq = bUniq;
            this.searchNum = searchNum;
            this.calcDate = calcDate;
            this.pageIndx = pageIndx;
        }
    }
}
