namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoVlozReklamaci", Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciType {
    
    private ZadostInfoType zadostInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private AiseoVlozReklamaciTypeZadost zadostField;
    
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
    public MapaAifoType MapaAifo {
      get {
        return this.mapaAifoField;
      }
      set {
        this.mapaAifoField = value;
      }
    }
    
    /// <remarks/>
    public AiseoVlozReklamaciTypeZadost Zadost {
      get {
        return this.zadostField;
      }
      set {
        this.zadostField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciTypeZadost {
    
    private AiseoVlozReklamaciTypeZadostAiseoVlozReklamaciData aiseoVlozReklamaciDataField;
    
    /// <remarks/>
    public AiseoVlozReklamaciTypeZadostAiseoVlozReklamaciData AiseoVlozReklamaciData {
      get {
        return this.aiseoVlozReklamaciDataField;
      }
      set {
        this.aiseoVlozReklamaciDataField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciTypeZadostAiseoVlozReklamaciData : AiseoVlozReklamaciDataType {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoVlozReklamaciResponse", Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    private AiseoVlozReklamaciResponseTypeAiseoOdpoved aiseoOdpovedField;
    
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
    public AiseoVlozReklamaciResponseTypeAiseoOdpoved AiseoOdpoved {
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
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoVlozReklamaci:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciResponseTypeAiseoOdpoved {
    
    private AiseoVlozReklamaciDataResponseType aiseoVlozReklamaciDataResponseField;
    
    /// <remarks/>
    public AiseoVlozReklamaciDataResponseType AiseoVlozReklamaciDataResponse {
      get {
        return this.aiseoVlozReklamaciDataResponseField;
      }
      set {
        this.aiseoVlozReklamaciDataResponseField = value;
      }
    }
  }
}
