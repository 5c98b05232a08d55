namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoAsyncVyberDataObce", Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoAsyncVyberDataObceType {
    
    private ZadostInfoType zadostInfoField;
    
    private AiseoAsyncVyberDataObceTypeDotaz dotazField;
    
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
    public AiseoAsyncVyberDataObceTypeDotaz Dotaz {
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
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoAsyncVyberDataObceTypeDotaz : AiseoVyberDataObceDataType {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVyberDataObceDataType {
    
    private ZadostInfoType zadatelField;
    
    private object itemField;
    
    /// <remarks/>
    public ZadostInfoType Zadatel {
      get {
        return this.zadatelField;
      }
      set {
        this.zadatelField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Lokalita", typeof(AiseoVyberDataObceDataTypeLokalita))]
    [System.Xml.Serialization.XmlElementAttribute("Soubor", typeof(SouborType))]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVyberDataObceDataTypeLokalita {
    
    private int kodUzemnihoCelkuField;
    
    private TypUzemnihoCelkuType typUzemnihoCelkuField;
    
    private System.DateTime obdobiOdField;
    
    private System.DateTime obdobiDoField;
    
    private TypZmenyTP1 typZmenyField;
    
    /// <remarks/>
    public int KodUzemnihoCelku {
      get {
        return this.kodUzemnihoCelkuField;
      }
      set {
        this.kodUzemnihoCelkuField = value;
      }
    }
    
    /// <remarks/>
    public TypUzemnihoCelkuType TypUzemnihoCelku {
      get {
        return this.typUzemnihoCelkuField;
      }
      set {
        this.typUzemnihoCelkuField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ObdobiOd {
      get {
        return this.obdobiOdField;
      }
      set {
        this.obdobiOdField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ObdobiDo {
      get {
        return this.obdobiDoField;
      }
      set {
        this.obdobiDoField = value;
      }
    }
    
    /// <remarks/>
    public TypZmenyTP1 TypZmeny {
      get {
        return this.typZmenyField;
      }
      set {
        this.typZmenyField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoAsyncVyberDataObceResponse", Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoAsyncVyberDataObceResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    /// <remarks/>
    public OdpovedInfoType OdpovedInfo {
      get {
        return this.odpovedInfoField;
      }
      set {
        this.odpovedInfoField = value;
      }
    }
  }
}
