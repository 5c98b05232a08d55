namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRobVypisVyuzitiPoskytnuti:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobVypisVyuzitiPoskytnuti", Namespace="urn:cz:isvs:iszr:schemas:IszrRobVypisVyuzitiPoskytnuti:v1", IsNullable=false)]
    public partial class RobVypisVyuzitiPoskytnutiType : IszrZadostAbstractType {
    }
}
