using System;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekKatastralniUzemi2:v1")]
public partial class RuianCtiPrvekKatastralniUzemi2TypeZadost {
    
    private CtiKatastralniUzemiDotazType ruianCtiPrvekKatastralniUzemi2DataField;

    /// <remarks/>
    public CtiKatastralniUzemiDotazType RuianCtiPrvekKatastralniUzemi2Data {
        get {
            return this.ruianCtiPrvekKatastralniUzemi2DataField;
        }
        set {
            this.ruianCtiPrvekKatastralniUzemi2DataField = value;
        }
    }
}
}
