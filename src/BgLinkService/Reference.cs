namespace BgLink2APIInternal.BgLinkService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductType", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public enum ProductType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LB = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AGN = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KI = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUS = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FHO = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BGI = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIS = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TT = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EGI = 13,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusCategory", Namespace="urn:bgc.bankgirolink.webservice/v2")]
    public enum StatusCategory {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approved,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted,
    }
}
