namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo:v2")]
  [System.Xml.Serialization.XmlRootAttribute("AisEopSyncCtiAifo", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo:v2", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AisEopCtiAifoType {
    
    private ZadostInfoType zadostInfoField;
    
    private AutorizaceType autorizaceInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private SeznamIdAdresType seznamIdAdresField;
    
    private AisSeCtiAifoDotazDataType dotazField;
    
    private string verzeZadostiField;
    
    /// <remarks/>
    public ZadostInfoType ZadostInfo {
      get {
        return this.zadostInfoField;
      }
      set {
        this.zadostInfoField = value;
      }
    }
    
    /// <remarks/>
    public AutorizaceType AutorizaceInfo {
      get {
        return this.autorizaceInfoField;
      }
      set {
        this.autorizaceInfoField = value;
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
    public AisSeCtiAifoDotazDataType Dotaz {
      get {
        return this.dotazField;
      }
      set {
        this.dotazField = value;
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
