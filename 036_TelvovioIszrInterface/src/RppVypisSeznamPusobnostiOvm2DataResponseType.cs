using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamPusobnostiOvm2DataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisSeznamPusobnostiOvm2DataResponseType : RppDotazyDataResponseAbstractType
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("VypisRozsireny", typeof(RppVypisSeznamPusobnostiOvm2DataResponseTypeVypisRozsireny))]
        [System.Xml.Serialization.XmlElementAttribute("VypisZakladni", typeof(RppVypisSeznamPusobnostiOvm2DataResponseTypeVypisZakladni))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisSeznamPusobnostiOvm2DataResponseTypeVypisRozsireny
    {

        private VystupAgenda2RType[] seznamAgend2RField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Agenda", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable = false)]
        public VystupAgenda2RType[] SeznamAgend2R
        {
            get
            {
                return this.seznamAgend2RField;
            }
            set
            {
                this.seznamAgend2RField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class VystupAgenda2RType
    {

        private string kodAgendyField;

        private string nazevAgendyField;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private PusobnostOvm2RType[] seznamPusobnostiOvm2RField;

        private PusobnostSpuu2RType[] seznamPusobnostiSpuu2RField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        public string NazevAgendy
        {
            get
            {
                return this.nazevAgendyField;
            }
            set
            {
                this.nazevAgendyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostOd
        {
            get
            {
                return this.platnostOdField;
            }
            set
            {
                this.platnostOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostDo
        {
            get
            {
                return this.platnostDoField;
            }
            set
            {
                this.platnostDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified
        {
            get
            {
                return this.platnostDoFieldSpecified;
            }
            set
            {
                this.platnostDoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvm2R", IsNullable = false)]
        public PusobnostOvm2RType[] SeznamPusobnostiOvm2R
        {
            get
            {
                return this.seznamPusobnostiOvm2RField;
            }
            set
            {
                this.seznamPusobnostiOvm2RField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSpuu2R", IsNullable = false)]
        public PusobnostSpuu2RType[] SeznamPusobnostiSpuu2R
        {
            get
            {
                return this.seznamPusobnostiSpuu2RField;
            }
            set
            {
                this.seznamPusobnostiSpuu2RField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostOvm2RType
    {

        private string kodOvmField;

        private string nazevOvmField;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private PusobnostOvmCinnostAgendyType[] seznamPusobnostiOvmCinAgendyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodOvm
        {
            get
            {
                return this.kodOvmField;
            }
            set
            {
                this.kodOvmField = value;
            }
        }

        public string NazevOvm
        {
            get
            {
                return this.nazevOvmField;
            }
            set
            {
                this.nazevOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostOd
        {
            get
            {
                return this.platnostOdField;
            }
            set
            {
                this.platnostOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostDo
        {
            get
            {
                return this.platnostDoField;
            }
            set
            {
                this.platnostDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified
        {
            get
            {
                return this.platnostDoFieldSpecified;
            }
            set
            {
                this.platnostDoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvmCinAg", IsNullable = false)]
        public PusobnostOvmCinnostAgendyType[] SeznamPusobnostiOvmCinAgendy
        {
            get
            {
                return this.seznamPusobnostiOvmCinAgendyField;
            }
            set
            {
                this.seznamPusobnostiOvmCinAgendyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostOvmCinnostAgendyType
    {

        private string kodCinnostiField;

        private string nazevField;

        private string popisField;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodCinnosti
        {
            get
            {
                return this.kodCinnostiField;
            }
            set
            {
                this.kodCinnostiField = value;
            }
        }

        public string Nazev
        {
            get
            {
                return this.nazevField;
            }
            set
            {
                this.nazevField = value;
            }
        }

        public string Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostOd
        {
            get
            {
                return this.platnostOdField;
            }
            set
            {
                this.platnostOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatnostDo
        {
            get
            {
                return this.platnostDoField;
            }
            set
            {
                this.platnostDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified
        {
            get
            {
                return this.platnostDoFieldSpecified;
            }
            set
            {
                this.platnostDoFieldSpecified = value;
            }
        }
    }
}
