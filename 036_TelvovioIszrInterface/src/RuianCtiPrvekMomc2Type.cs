using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekMomc2:v1")]
[System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekMomc2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekMomc2:v1", IsNullable=false)]
public partial class RuianCtiPrvekMomc2Type : IszrZadostAbstractType {
    
    private RuianCtiPrvekMomc2TypeZadost zadostField;

    /// <remarks/>
    public RuianCtiPrvekMomc2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
