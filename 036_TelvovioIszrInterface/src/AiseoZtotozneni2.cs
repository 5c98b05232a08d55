namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoSyncZtotozneni2", Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1", IsNullable=false)]
  public partial class AiseoSyncZtotozneni2Type {
    
    private ZadostInfoType zadostInfoField;
    
    private AiseoSyncZtotozneni2TypeDotaz dotazField;
    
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
    public AiseoSyncZtotozneni2TypeDotaz Dotaz {
      get {
        return this.dotazField;
      }
      set {
        this.dotazField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1")]
  public partial class AiseoSyncZtotozneni2TypeDotaz : AiseoZtotozneni2DataType {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1")]
  public partial class AiseoZtotozneni2DataType {
    
    private string jmenoField;
    
    private string prijmeniField;
    
    private System.DateTime datumNarozeniField;
    
    private string rcField;
    
    private bool znepristupniLogField;
    
    private bool znepristupniLogFieldSpecified;
    
    /// <remarks/>
    public string Jmeno {
      get {
        return this.jmenoField;
      }
      set {
        this.jmenoField = value;
      }
    }
    
    /// <remarks/>
    public string Prijmeni {
      get {
        return this.prijmeniField;
      }
      set {
        this.prijmeniField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DatumNarozeni {
      get {
        return this.datumNarozeniField;
      }
      set {
        this.datumNarozeniField = value;
      }
    }
    
    /// <remarks/>
    public string RC {
      get {
        return this.rcField;
      }
      set {
        this.rcField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool znepristupniLog {
      get {
        return this.znepristupniLogField;
      }
      set {
        this.znepristupniLogField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool znepristupniLogSpecified {
      get {
        return this.znepristupniLogFieldSpecified;
      }
      set {
        this.znepristupniLogFieldSpecified = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoSyncZtotozneni2Response", Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni2:v1", IsNullable=false)]
  public partial class AiseoSyncZtotozneni2ResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private AiseoZtotozneni2DataResponseType aiseoOdpovedField;
    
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
    public AiseoZtotozneni2DataResponseType AiseoOdpoved {
      get {
        return this.aiseoOdpovedField;
      }
      set {
        this.aiseoOdpovedField = value;
      }
    }
  }
}
