namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoCtiZmeny:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoCtiZmenyResponse", Namespace="urn:cz:isvs:aiseo:schemas:AiseoCtiZmeny:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoCtiZmenyResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private AiseoCtiZmenyResponseTypeAiseoOdpoved aiseoOdpovedField;
    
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
    public AiseoCtiZmenyResponseTypeAiseoOdpoved AiseoOdpoved {
      get {
        return this.aiseoOdpovedField;
      }
      set {
        this.aiseoOdpovedField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoCtiZmeny:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoCtiZmenyResponseTypeAiseoOdpoved {
    
    private AiseoCtiZmenyResponseTypeAiseoOdpovedAiseoCtiZmenyDataResponse aiseoCtiZmenyDataResponseField;
    
    /// <remarks/>
    public AiseoCtiZmenyResponseTypeAiseoOdpovedAiseoCtiZmenyDataResponse AiseoCtiZmenyDataResponse {
      get {
        return this.aiseoCtiZmenyDataResponseField;
      }
      set {
        this.aiseoCtiZmenyDataResponseField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoCtiZmeny:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoCtiZmenyResponseTypeAiseoOdpovedAiseoCtiZmenyDataResponse : AiseoDotazyDataResponseType {
    
    private System.DateTime zmenaCasField;
    
    private long zmenaIdField;
    
    /// <remarks/>
    public System.DateTime ZmenaCas {
      get {
        return this.zmenaCasField;
      }
      set {
        this.zmenaCasField = value;
      }
    }
    
    /// <remarks/>
    public long ZmenaId {
      get {
        return this.zmenaIdField;
      }
      set {
        this.zmenaIdField = value;
      }
    }
  }
}
