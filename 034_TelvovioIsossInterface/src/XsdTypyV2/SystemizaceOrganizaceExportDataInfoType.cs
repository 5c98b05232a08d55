namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class SystemizaceOrganizaceExportDataInfoType {
        
        private UradSluzebniIdType1 uradSluzebniIdField;
        
        private UcinnostDatumType1 ucinnostDatumField;
        
        private DatumCasType exportDatumCasField;
        
        public UradSluzebniIdType1 UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public UcinnostDatumType1 UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }
        
        public DatumCasType ExportDatumCas {
            get {
                return this.exportDatumCasField;
            }
            set {
                this.exportDatumCasField = value;
            }
        }
    }
}
