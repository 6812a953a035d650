namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COURT_TYPES", Namespace="http://taxoffice.example/")]
    public enum COURT_TYPES {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADDON,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABATE,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REVERT,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VENDOR,
    }
}
