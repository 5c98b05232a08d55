namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRosZmenOsobu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RosZmenOsobu2", Namespace="urn:cz:isvs:iszr:schemas:IszrRosZmenOsobu2:v1", IsNullable=false)]
    public partial class RosZmenOsobu2Type : IszrZadostAbstractType {
        
        // The rest of the request (its schema is not in the code) passes on as it came.
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
