namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCT_TYPES", Namespace="http://taxoffice.example/")]
    public enum ACCT_TYPES {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAL,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PP,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MISC,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEVEE,
    }
}
