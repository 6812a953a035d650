namespace MelriRiaClientProxy.TracxServiceProxy
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://service.example/")]
    public class acctSetEmailRequestBody
    {
        [DataMember(Order = 0)]
        public int uid;
        
        [DataMember(Order = 1)]
        public int taxyear;
        
        [DataMember(Order = 2)]
        public MelriRiaClientProxy.TracxServiceProxy.ACCT_TYPES type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order = 3)]
        public string email;
        
        public acctSetEmailRequestBody()
        {
        }
        
        public acctSetEmailRequestBody(int uid, int taxyear, MelriRiaClientProxy.TracxServiceProxy.ACCT_TYPES type, string email)
        {
            this.uid = uid;
            this.taxyear = taxyear;
            this.type = type;
            this.email = email;
        }
    }
}
