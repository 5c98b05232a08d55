using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenVO:v1")]
public partial class VOZmenaType {
    
    private int kodField;
    
    private Kod3ZmenaType cisloField;
    
    private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
    
    private Kod6ZmenaType momcKodField;
    
    private NespravnyZmenaType nespravnyField;
    
    private Kod6ZmenaType obecKodField;
    
    private DatumCasZmenaType platiOdField;
    
    private PoznamkaZmenaType poznamkaField;
    
    private ZmenaGrafikyZmenaType zmenaGrafikyField;
    
    public int Kod {
        get {
            return this.kodField;
        }
        set {
            this.kodField = value;
        }
    }
    
    public Kod3ZmenaType Cislo {
        get {
            return this.cisloField;
        }
        set {
            this.cisloField = value;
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

    public Kod6ZmenaType MomcKod {
        get {
            return this.momcKodField;
        }
        set {
            this.momcKodField = value;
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
    
    public Kod6ZmenaType ObecKod {
        get {
            return this.obecKodField;
        }
        set {
            this.obecKodField = value;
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
    
    public PoznamkaZmenaType Poznamka {
        get {
            return this.poznamkaField;
        }
        set {
            this.poznamkaField = value;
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
}
