using System;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekMomc2:v1")]
public partial class RuianCtiPrvekMomc2TypeZadost {
    
    private CtiMomcDotazType ruianCtiPrvekMomc2DataField;

    /// <remarks/>
    public CtiMomcDotazType RuianCtiPrvekMomc2Data {
        get {
            return this.ruianCtiPrvekMomc2DataField;
        }
        set {
            this.ruianCtiPrvekMomc2DataField = value;
        }
    }
}
}
