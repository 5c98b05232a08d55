namespace Telvovio.Pap.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KodVZNaProfiluType", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public partial class KodVZNaProfiluType1 : IdentifikatorType {
    }
}
