using System;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiMomc:v2")]
public partial class CtiMomcDotazType {
    
    private int kodField;

    private MomcPolozkyType pozadovaneUdajeField;

    /// <remarks/>
    public int Kod {
        get {
            return this.kodField;
        }
        set {
            this.kodField = value;
        }
    }

    /// <remarks/>
    public MomcPolozkyType PozadovaneUdaje {
        get {
            return this.pozadovaneUdajeField;
        }
        set {
            this.pozadovaneUdajeField = value;
        }
    }
}
}
