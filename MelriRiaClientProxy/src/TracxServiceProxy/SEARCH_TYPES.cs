namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEARCH_TYPES", Namespace="http://taxoffice.example/")]
    public enum SEARCH_TYPES {
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REALPP,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REALLEVEE,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALL,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MERCHANT_LICENSE_ONLY,
    }
}
