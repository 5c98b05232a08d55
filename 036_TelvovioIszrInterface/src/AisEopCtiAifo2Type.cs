namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AisEopCtiAifo2", Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AisEopCtiAifo2Type {
    
    private ZadostInfoType zadostInfoField;
    
    private AutorizaceType autorizaceInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private AisEopCtiAifo2TypeDotaz dotazField;
    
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
    public AisEopCtiAifo2TypeDotaz Dotaz {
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
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo2:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AisEopCtiAifo2TypeDotaz {
    
    private bool znepristupniLogField;
    
    private bool znepristupniLogFieldSpecified;
    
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
}
