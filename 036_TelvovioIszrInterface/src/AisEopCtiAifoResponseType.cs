namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo:v2")]
  [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiAifoResponse", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo:v2", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AisEopCtiAifoResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private SeznamIdAdresType seznamIdAdresField;
    
    private AisEopCtiAifoDataResponseType eopOdpovedField;
    
    private string verzeZadostiField;
    
    /// <remarks/>
    public OdpovedInfoType OdpovedInfo {
      get {
        return this.odpovedInfoField;
      }
      set {
        this.odpovedInfoField = value;
      }
    }
    
    /// <remarks/>
    public MapaAifoType MapaAifo {
      get {
        return this.mapaAifoField;
      }
      set {
        this.mapaAifoField = value;
      }
    }
    
    /// <remarks/>
    public SeznamIdAdresType SeznamIdAdres {
      get {
        return this.seznamIdAdresField;
      }
      set {
        this.seznamIdAdresField = value;
      }
    }
    
    /// <remarks/>
    public AisEopCtiAifoDataResponseType EopOdpoved {
      get {
        return this.eopOdpovedField;
      }
      set {
        this.eopOdpovedField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string verzeZadosti {
      get {
        return this.verzeZadostiField;
      }
      set {
        this.verzeZadostiField = value;
      }
    }
  }
}
