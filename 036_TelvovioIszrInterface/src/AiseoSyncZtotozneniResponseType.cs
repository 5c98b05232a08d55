namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoSyncZtotozneniResponse", Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoSyncZtotozneniResponseType {
    
    private OdpovedInfoType odpovedInfoField;
    
    private MapaAifoType mapaAifoField;
    
    private AiseoZtotozneniDataResponseType aiseoOdpovedField;
    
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
    public AiseoZtotozneniDataResponseType AiseoOdpoved {
      get {
        return this.aiseoOdpovedField;
      }
      set {
        this.aiseoOdpovedField = value;
      }
    }
  }
}
