namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni:v1")]
  [System.Xml.Serialization.XmlRootAttribute("AiseoSyncZtotozneni", Namespace="urn:cz:isvs:aiseo:schemas:AiseoZtotozneni:v1", IsNullable=false)]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AiseoSyncZtotozneniType {
    
    private ZadostInfoType zadostInfoField;
    
    private AiseoZtotozneniDataType dotazField;
    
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
    public AiseoZtotozneniDataType Dotaz {
      get {
        return this.dotazField;
      }
      set {
        this.dotazField = value;
      }
    }
  }
  
}
