namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGeometryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGeometricPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PointType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSurfaceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolygonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractCurveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineStringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGeometricAggregateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPointType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiSurfaceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiCurveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractFeatureType))]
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
    public abstract class AbstractGMLType {
        
        private ReferenceType descriptionReferenceField;

        private CodeWithAuthorityType identifierField;

        private CodeType[] nameField;
        
        private string idField;

        public ReferenceType descriptionReference {
            get {
                return this.descriptionReferenceField;
            }
            set {
                this.descriptionReferenceField = value;
            }
        }
        
        public CodeWithAuthorityType identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("name")]
        public CodeType[] name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
