namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni:v1")]
  public partial class AiseoZtotozneniDataType {
    
    private string jmenoField;
    
    private string prijmeniField;
    
    private System.DateTime datumNarozeniField;
    
    private bool datumNarozeniFieldSpecified;
    
    private string rcField;
    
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumNarozeniSpecified {
      get {
        return this.datumNarozeniFieldSpecified;
      }
      set {
        this.datumNarozeniFieldSpecified = value;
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
  }
}
