namespace MelriRiaClientProxy.BraleLinServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCT_TYPES", Namespace="http://selremex.com/")]
    public enum ACCT_TYPES {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAL,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MISC,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEVEE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEARCH_TYPES", Namespace="http://selremex.com/")]
    public enum SEARCH_TYPES {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAL,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MISC,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEVEE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REALPP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REALLEVEE,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALL,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MERCHANT_LICENSE_ONLY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="feeCalcSource", Namespace="http://selremex.com/")]
    public enum feeCalcSource {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSPECIFIED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REGULAR_POST,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REGULAR_POST_SELECTED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCAN_POST,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIA_POST,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIA_POST_SELECTED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LENDER_POST,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LENDER_POST_SELECTED,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INQUIRY,
    }
}
