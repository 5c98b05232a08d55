using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamAgendDataResponse", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppVypisSeznamAgendDataResponseType : RppDotazyDataResponseAbstractType
    {

        private RppVypisSeznamAgendDataResponseTypeAgenda[] agendaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Agenda")]
        public RppVypisSeznamAgendDataResponseTypeAgenda[] Agenda
        {
            get
            {
                return this.agendaField;
            }
            set
            {
                this.agendaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    public partial class RppVypisSeznamAgendDataResponseTypeAgenda : AgendaAbstractType
    {

        private string kodRegistrujicihoOvmField;

        private StavRppType stavCeleAgendyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodRegistrujicihoOvm
        {
            get
            {
                return this.kodRegistrujicihoOvmField;
            }
            set
            {
                this.kodRegistrujicihoOvmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCeleAgendy
        {
            get
            {
                return this.stavCeleAgendyField;
            }
            set
            {
                this.stavCeleAgendyField = value;
            }
        }
    }

}
