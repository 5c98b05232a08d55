namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZsjGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KatUzGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParcelaGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CastObceGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MopGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpravObvGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MomcGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavObjGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KrajGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OkresGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegionGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VuscGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrpGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PouGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UliceGMLIntType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdrMistoGMLIntType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml/3.2")]
    public abstract class AbstractFeatureType : AbstractGMLType {
        
        private BoundingShapeType boundedByField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BoundingShapeType boundedBy {
            get {
                return this.boundedByField;
            }
            set {
                this.boundedByField = value;
            }
        }
    }
}
