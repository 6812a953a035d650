namespace MelriRiaClientProxy.TracxServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="feeCalcSource", Namespace="http://taxoffice.example/")]
    public enum feeCalcSource {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSPECIFIED,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REGULAR_POST,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REGULAR_POST_SELECTED,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCAN_POST,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIA_POST,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIA_POST_SELECTED,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LENDER_POST,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LENDER_POST_SELECTED,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INQUIRY,
    }
}
