namespace MelriRiaClientProxy.CopsServiceProxy
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class evtanixRealPropTransferRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string inCareOf;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string addr1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string addr2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string city;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string state;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string zip;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.DateTime date;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string parcelNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string courtDocId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string reason;
        
        public evtanixRealPropTransferRequestBody() {
        }
        
        public evtanixRealPropTransferRequestBody(string token, string auth, string name, string inCareOf, string addr1, string addr2, string city, string state, string zip, System.DateTime date, string parcelNum, int taxYear, string courtDocId, string reason) {
            this.token = token;
            this.auth = auth;
            this.name = name;
            this.inCareOf = inCareOf;
            this.addr1 = addr1;
            this.addr2 = addr2;
            this.city = city;
            this.state = state;
            this.zip = zip;
            this.date = date;
            this.parcelNum = parcelNum;
            this.taxYear = taxYear;
            this.courtDocId = courtDocId;
            this.reason = reason;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class evtanixRealPropAddOnRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string parcelNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int resValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int agValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int comValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime date;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string courtDocId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string reason;
        
        public evtanixRealPropAddOnRequestBody() {
        }
        
        public evtanixRealPropAddOnRequestBody(string token, string auth, string parcelNum, int taxYear, int resValue, int agValue, int comValue, System.DateTime date, string courtDocId, string reason) {
            this.token = token;
            this.auth = auth;
            this.parcelNum = parcelNum;
            this.taxYear = taxYear;
            this.resValue = resValue;
            this.agValue = agValue;
            this.comValue = comValue;
            this.date = date;
            this.courtDocId = courtDocId;
            this.reason = reason;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class evtanixRealPropAbateRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string parcelNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int taxYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int resVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int agVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int commVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime date;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string courtDocNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string reason;
        
        public evtanixRealPropAbateRequestBody() {
        }
        
        public evtanixRealPropAbateRequestBody(string token, string auth, string parcelNum, int taxYear, int resVal, int agVal, int commVal, System.DateTime date, string courtDocNum, string reason) {
            this.token = token;
            this.auth = auth;
            this.parcelNum = parcelNum;
            this.taxYear = taxYear;
            this.resVal = resVal;
            this.agVal = agVal;
            this.commVal = commVal;
            this.date = date;
            this.courtDocNum = courtDocNum;
            this.reason = reason;
        }
    }
}
