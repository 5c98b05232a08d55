#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml/3.2")]
    public enum AggregationType {
        
        /// <remarks/>
        set,
        
        /// <remarks/>
        bag,
        
        /// <remarks/>
        sequence,
        
        /// <remarks/>
        array,
        
        /// <remarks/>
        record,
        
        /// <remarks/>
        table,
    }
}

#pragma warning restore 1591
