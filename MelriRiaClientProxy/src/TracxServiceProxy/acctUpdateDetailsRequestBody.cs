namespace MelriRiaClientProxy.TracxServiceProxy
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://service.example/")]
    public class acctUpdateDetailsRequestBody
    {
        [DataMember(Order = 0)]
        public int userID;
        
        [DataMember(Order = 1)]
        public int uid;
        
        [DataMember(Order = 2)]
        public int taxyear;
        
        [DataMember(Order = 3)]
        public int type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 4)]
        public string uname;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 5)]
        public string uico;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 6)]
        public string uaddr1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 7)]
        public string uaddr2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 8)]
        public string ucity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 9)]
        public string ustate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 10)]
        public string uzip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 11)]
        public string unote;
        
        [DataMember(Order = 12)]
        public bool uPIA;
        
        [DataMember(Order = 13)]
        public bool updatePrior;
        
        [DataMember(Order = 14)]
        public bool updateAll;
        
        public acctUpdateDetailsRequestBody()
        {
        }
        
        public acctUpdateDetailsRequestBody(int userID, int uid, int taxyear, int type, string uname, string uico, string uaddr1, string uaddr2, string ucity, string ustate, string uzip, string unote, bool uPIA, bool updatePrior, bool updateAll)
        {
            this.userID = userID;
            this.uid = uid;
            this.taxyear = taxyear;
            this.type = type;
            this.uname = uname;
            this.uico = uico;
            this.uaddr1 = uaddr1;
            this.uaddr2 = uaddr2;
            this.ucity = ucity;
            this.ustate = ustate;
            this.uzip = uzip;
            this.unote = unote;
            this.uPIA = uPIA;
            this.updatePrior = updatePrior;
            this.updateAll = updateAll;
        }
    }
}
