using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenAdresniMisto:v1")]
public partial class AdresniMistoZmenaType {
    
    private int kodField;
    
    private NespravnyZmenaType nespravnyField;
    
    private PscZmenaType pscField;
    
    private Kod7ZmenaType uliceKodField;
    
    private Kod9ZmenaType stavebniObjektKodField;
    
    private CisloOrientacniZmenaType cisloOrientacniHodnotaField;
    
    private CisloOrPismenoZmenaType cisloOrientacniPismenoField;
    
    private DatumCasZmenaType platiOdField;
    
    private ZmenaGrafikyZmenaType zmenaGrafikyField;
    
    private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
    
    private CisloDomovniZmenaType cisloDomovniField;
    
    private Kod6ZmenaType vOKodField;
    
    public int Kod {
        get {
            return this.kodField;
        }
        set {
            this.kodField = value;
        }
    }
    
    public NespravnyZmenaType Nespravny {
        get {
            return this.nespravnyField;
        }
        set {
            this.nespravnyField = value;
        }
    }
    
    public PscZmenaType Psc {
        get {
            return this.pscField;
        }
        set {
            this.pscField = value;
        }
    }
    
    public Kod7ZmenaType UliceKod {
        get {
            return this.uliceKodField;
        }
        set {
            this.uliceKodField = value;
        }
    }
    
    public Kod9ZmenaType StavebniObjektKod {
        get {
            return this.stavebniObjektKodField;
        }
        set {
            this.stavebniObjektKodField = value;
        }
    }
    
    public CisloOrientacniZmenaType CisloOrientacniHodnota {
        get {
            return this.cisloOrientacniHodnotaField;
        }
        set {
            this.cisloOrientacniHodnotaField = value;
        }
    }
    
    public CisloOrPismenoZmenaType CisloOrientacniPismeno {
        get {
            return this.cisloOrientacniPismenoField;
        }
        set {
            this.cisloOrientacniPismenoField = value;
        }
    }
    
    public DatumCasZmenaType PlatiOd {
        get {
            return this.platiOdField;
        }
        set {
            this.platiOdField = value;
        }
    }
    
    public ZmenaGrafikyZmenaType ZmenaGrafiky {
        get {
            return this.zmenaGrafikyField;
        }
        set {
            this.zmenaGrafikyField = value;
        }
    }
    
    public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
        get {
            return this.globalniIdNavrhuZmenyField;
        }
        set {
            this.globalniIdNavrhuZmenyField = value;
        }
    }
    
    public CisloDomovniZmenaType CisloDomovni {
        get {
            return this.cisloDomovniField;
        }
        set {
            this.cisloDomovniField = value;
        }
    }
    
    public Kod6ZmenaType VOKod {
        get {
            return this.vOKodField;
        }
        set {
            this.vOKodField = value;
        }
    }
}
