namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1")]
[System.Xml.Serialization.XmlRootAttribute("RobVlozObyvatele2Data", Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1", IsNullable=false)]
public partial class RobVlozObyvatele2DataType : RobVlozObyvateleDataType {
    
    private RodnePrijmeniStavType rodnePrijmeniField;
    
    private OmezeniSvepravnostiStavType omezeniSvepravnostiField;
    
    private RodinnyStavPartnerstviStavType rodinnyStavPartnerstviField;
    
    private PohlaviStavType pohlaviField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public RodnePrijmeniStavType RodnePrijmeni {
        get {
            return this.rodnePrijmeniField;
        }
        set {
            this.rodnePrijmeniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public OmezeniSvepravnostiStavType OmezeniSvepravnosti {
        get {
            return this.omezeniSvepravnostiField;
        }
        set {
            this.omezeniSvepravnostiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public RodinnyStavPartnerstviStavType RodinnyStavPartnerstvi {
        get {
            return this.rodinnyStavPartnerstviField;
        }
        set {
            this.rodinnyStavPartnerstviField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PohlaviStavType Pohlavi {
        get {
            return this.pohlaviField;
        }
        set {
            this.pohlaviField = value;
        }
    }
}
}
