namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:OrpIntTypy:v1")]
    public class GeometrieOrpIntType
    {
        private MultiPointPropertyType definicniBodField;

        private MultiSurfacePropertyType originalniHraniceField;

        private MultiSurfacePropertyType generalizovaneHranice1Field;

        private MultiSurfacePropertyType generalizovaneHranice2Field;

        private MultiSurfacePropertyType generalizovaneHranice3Field;

        private MultiSurfacePropertyType generalizovaneHranice4Field;

        public MultiPointPropertyType DefinicniBod
        {
            get
            {
                return this.definicniBodField;
            }
            set
            {
                this.definicniBodField = value;
            }
        }

        public MultiSurfacePropertyType OriginalniHranice
        {
            get
            {
                return this.originalniHraniceField;
            }
            set
            {
                this.originalniHraniceField = value;
            }
        }

        public MultiSurfacePropertyType GeneralizovaneHranice1
        {
            get
            {
                return this.generalizovaneHranice1Field;
            }
            set
            {
                this.generalizovaneHranice1Field = value;
            }
        }

        public MultiSurfacePropertyType GeneralizovaneHranice2
        {
            get
            {
                return this.generalizovaneHranice2Field;
            }
            set
            {
                this.generalizovaneHranice2Field = value;
            }
        }

        public MultiSurfacePropertyType GeneralizovaneHranice3
        {
            get
            {
                return this.generalizovaneHranice3Field;
            }
            set
            {
                this.generalizovaneHranice3Field = value;
            }
        }

        public MultiSurfacePropertyType GeneralizovaneHranice4
        {
            get
            {
                return this.generalizovaneHranice4Field;
            }
            set
            {
                this.generalizovaneHranice4Field = value;
            }
        }
    }
}
