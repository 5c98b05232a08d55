namespace Telvovio.Isoss.Interface.XsdTypy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class SystemizaceOrganizaceExportDataInfoType {
        private UradSluzebniIdType1 uradSluzebniIdField;

        private UcinnostDatumType ucinnostDatumField;

        private DatumCasType exportDatumCasField;

        /// <remarks/>
        public UradSluzebniIdType1 UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }

        /// <remarks/>
        public UcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }

        /// <remarks/>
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
