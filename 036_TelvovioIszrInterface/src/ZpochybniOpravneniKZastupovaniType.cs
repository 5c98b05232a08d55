using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppRezaTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZpochybniOpravneniKZastupovaniType
    {

        private OmezeniSpecifickaStavType[] omezeniSpecifickaSeznamField;

        private OmezeniVolnaStavType[] omezeniVolnaSeznamField;

        private LokalniOmezeniStavType[] lokalniOmezeniSeznamField;

        private OmezeniSluzbyStavType[] omezeniSluzbySeznamField;

        private ObjektOpravneniStavType[] objektOpravneniSeznamField;

        private StavType stavZastupovaneOsobyField;

        private StavType stavZastupujiciOsobyField;

        private StavType stavPlatnostiOdField;

        private StavType stavPlatnostiDoField;

        private bool stavPlatnostiDoFieldSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("OmezeniSpecificka", IsNullable = false)]
        public OmezeniSpecifickaStavType[] OmezeniSpecifickaSeznam
        {
            get
            {
                return this.omezeniSpecifickaSeznamField;
            }
            set
            {
                this.omezeniSpecifickaSeznamField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OmezeniVolna", IsNullable = false)]
        public OmezeniVolnaStavType[] OmezeniVolnaSeznam
        {
            get
            {
                return this.omezeniVolnaSeznamField;
            }
            set
            {
                this.omezeniVolnaSeznamField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("LokalniOmezeni", IsNullable = false)]
        public LokalniOmezeniStavType[] LokalniOmezeniSeznam
        {
            get
            {
                return this.lokalniOmezeniSeznamField;
            }
            set
            {
                this.lokalniOmezeniSeznamField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OmezeniSluzby", IsNullable = false)]
        public OmezeniSluzbyStavType[] OmezeniSluzbySeznam
        {
            get
            {
                return this.omezeniSluzbySeznamField;
            }
            set
            {
                this.omezeniSluzbySeznamField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektOpravneni", IsNullable = false)]
        public ObjektOpravneniStavType[] ObjektOpravneniSeznam
        {
            get
            {
                return this.objektOpravneniSeznamField;
            }
            set
            {
                this.objektOpravneniSeznamField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stavZastupovaneOsoby
        {
            get
            {
                return this.stavZastupovaneOsobyField;
            }
            set
            {
                this.stavZastupovaneOsobyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stavZastupujiciOsoby
        {
            get
            {
                return this.stavZastupujiciOsobyField;
            }
            set
            {
                this.stavZastupujiciOsobyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stavPlatnostiOd
        {
            get
            {
                return this.stavPlatnostiOdField;
            }
            set
            {
                this.stavPlatnostiOdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stavPlatnostiDo
        {
            get
            {
                return this.stavPlatnostiDoField;
            }
            set
            {
                this.stavPlatnostiDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPlatnostiDoSpecified
        {
            get
            {
                return this.stavPlatnostiDoFieldSpecified;
            }
            set
            {
                this.stavPlatnostiDoFieldSpecified = value;
            }
        }
    }
}
