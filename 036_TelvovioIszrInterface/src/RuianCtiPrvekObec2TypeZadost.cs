using System;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObec2:v1")]
public partial class RuianCtiPrvekObec2TypeZadost {
    
    private CtiObecDotazType ruianCtiPrvekObec2DataField;

    /// <remarks/>
    public CtiObecDotazType RuianCtiPrvekObec2Data {
        get {
            return this.ruianCtiPrvekObec2DataField;
        }
        set {
            this.ruianCtiPrvekObec2DataField = value;
        }
    }
}
}
