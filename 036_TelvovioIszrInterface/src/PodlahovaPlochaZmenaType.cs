using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenaTypy:v1")]
public partial class PodlahovaPlochaZmenaType {
    
    private int puvodniHodnotaField;
    
    private bool puvodniHodnotaFieldSpecified;
    
    private int novaHodnotaField;
    
    private bool novaHodnotaFieldSpecified;
    
    private bool nullovatHodnotuField;
    
    private bool nullovatHodnotuFieldSpecified;
    
    public int PuvodniHodnota {
        get {
            return this.puvodniHodnotaField;
        }
        set {
            this.puvodniHodnotaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore]
    public bool PuvodniHodnotaSpecified {
        get {
            return this.puvodniHodnotaFieldSpecified;
        }
        set {
            this.puvodniHodnotaFieldSpecified = value;
        }
    }

    public int NovaHodnota {
        get {
            return this.novaHodnotaField;
        }
        set {
            this.novaHodnotaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore]
    public bool NovaHodnotaSpecified {
        get {
            return this.novaHodnotaFieldSpecified;
        }
        set {
            this.novaHodnotaFieldSpecified = value;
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
