namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoDataVlozReklamaci:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoVlozReklamaciData", Namespace="urn:cz:isvs:aiseo:schemas:AiseoDataVlozReklamaci:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciDataType {
    
    private string agendaEditoraField;
    
    private string popisReklamaceField;
    
    private string zduvodneniField;
    
    private AiseoVlozReklamaciDataTypeNavrhovaneHodnoty navrhovaneHodnotyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
    public string AgendaEditora {
      get {
        return this.agendaEditoraField;
      }
      set {
        this.agendaEditoraField = value;
      }
    }
    
    /// <remarks/>
    public string PopisReklamace {
      get {
        return this.popisReklamaceField;
      }
      set {
        this.popisReklamaceField = value;
      }
    }
    
    /// <remarks/>
    public string Zduvodneni {
      get {
        return this.zduvodneniField;
      }
      set {
        this.zduvodneniField = value;
      }
    }
    
    /// <remarks/>
    public AiseoVlozReklamaciDataTypeNavrhovaneHodnoty NavrhovaneHodnoty {
      get {
        return this.navrhovaneHodnotyField;
      }
      set {
        this.navrhovaneHodnotyField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseo:schemas:AiseoDataVlozReklamaci:v1")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoVlozReklamaciDataTypeNavrhovaneHodnoty {
    
    private RobZmenObyvateleDataType robZmenObyvateleDataField;
    
    private RobZmenObyvatele2DataType robZmenObyvatele2DataField;
    
    /// <remarks/>
    public RobZmenObyvateleDataType RobZmenObyvateleData {
      get {
        return this.robZmenObyvateleDataField;
      }
      set {
        this.robZmenObyvateleDataField = value;
      }
    }
    
    /// <remarks/>
    public RobZmenObyvatele2DataType RobZmenObyvatele2Data {
      get {
        return this.robZmenObyvatele2DataField;
      }
      set {
        this.robZmenObyvatele2DataField = value;
      }
    }
  }
}
