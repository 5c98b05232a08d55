namespace Telvovio.Iszr.Interface {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopCtiAifo:v2")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AisEopCtiAifoDataResponseType {
    
    private AisEopCtiAifoDataResponseTypeV1 eopOdpovedV1Field;
    
    /// <remarks/>
    public AisEopCtiAifoDataResponseTypeV1 EopOdpovedV1 {
      get {
        return this.eopOdpovedV1Field;
      }
      set {
        this.eopOdpovedV1Field = value;
      }
    }
  }
}
