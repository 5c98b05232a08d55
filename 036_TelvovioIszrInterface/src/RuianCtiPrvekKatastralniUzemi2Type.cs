using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekKatastralniUzemi2:v1")]
[System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekKatastralniUzemi2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekKatastralniUzemi2:v1", IsNullable=false)]
public partial class RuianCtiPrvekKatastralniUzemi2Type : IszrZadostAbstractType {
    
    private RuianCtiPrvekKatastralniUzemi2TypeZadost zadostField;

    /// <remarks/>
    public RuianCtiPrvekKatastralniUzemi2TypeZadost Zadost {
        get {
            return this.zadostField;
        }
        set {
            this.zadostField = value;
        }
    }
}
}
