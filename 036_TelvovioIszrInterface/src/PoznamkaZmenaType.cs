using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
public partial class PoznamkaZmenaType {
    
    private string puvodniHodnotaField;
    
    private string novaHodnotaField;
    
    private bool nullovatHodnotuField;
    
    private bool nullovatHodnotuFieldSpecified;
    
    public string PuvodniHodnota {
        get {
            return this.puvodniHodnotaField;
        }
        set {
            this.puvodniHodnotaField = value;
        }
    }
    
    public string NovaHodnota {
        get {
            return this.novaHodnotaField;
        }
        set {
            this.novaHodnotaField = value;
        }
    }

    public bool NullovatHodnotu {
        get {
            return this.nullovatHodnotuField;
        }
        set {
            this.nullovatHodnotuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore]
    public bool NullovatHodnotuSpecified {
        get {
            return this.nullovatHodnotuFieldSpecified;
        }
        set {
            this.nullovatHodnotuFieldSpecified = value;
        }
    }
}
