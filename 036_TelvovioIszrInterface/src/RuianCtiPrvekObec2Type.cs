using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObec2:v1")]
[System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekObec2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObec2:v1", IsNullable=false)]
public partial class RuianCtiPrvekObec2Type : IszrZadostAbstractType {
    
    private RuianCtiPrvekObec2TypeZadost zadostField;

    /// <remarks/>
    public RuianCtiPrvekObec2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
