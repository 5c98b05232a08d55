using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class OpravneniNaUdajRppType
    {

        private string kodUdajeRppField;

        private UrovenPristupuRppType[] urovenPristupuRppField;

        /// <remarks/>
        public string KodUdajeRpp
        {
            get
            {
                return this.kodUdajeRppField;
            }
            set
            {
                this.kodUdajeRppField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("UrovenPristupuRpp")]
        public UrovenPristupuRppType[] UrovenPristupuRpp
        {
            get
            {
                return this.urovenPristupuRppField;
            }
            set
            {
                this.urovenPristupuRppField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class AutorizaceType
    {

        private int maximalniPocetZaznamuField;

        private bool maximalniPocetZaznamuFieldSpecified;

        private AutorizaceTypeSeznamUdaju seznamUdajuField;

        /// <remarks/>
        public int MaximalniPocetZaznamu
        {
            get
            {
                return this.maximalniPocetZaznamuField;
            }
            set
            {
                this.maximalniPocetZaznamuField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MaximalniPocetZaznamuSpecified
        {
            get
            {
                return this.maximalniPocetZaznamuFieldSpecified;
            }
            set
            {
                this.maximalniPocetZaznamuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AutorizaceTypeSeznamUdaju SeznamUdaju
        {
            get
            {
                return this.seznamUdajuField;
            }
            set
            {
                this.seznamUdajuField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public class AutorizaceTypeSeznamUdaju
    {

        private string robSeznamUdajuField;

        private string rosSeznamUdajuField;

        private string rppSeznamUdajuAgendyField;

        private string rppSeznamUdajuPravaField;

        private string rppSeznamUdajuOvmField;

        private string rppSeznamUdajuSpuuField;

        private string itemField;

        private OpravneniNaUdajRppType[] opravneniRppSeznamUdajuField;

        /// <remarks/>
        public string RobSeznamUdaju
        {
            get
            {
                return this.robSeznamUdajuField;
            }
            set
            {
                this.robSeznamUdajuField = value;
            }
        }

        /// <remarks/>
        public string RosSeznamUdaju
        {
            get
            {
                return this.rosSeznamUdajuField;
            }
            set
            {
                this.rosSeznamUdajuField = value;
            }
        }

        /// <remarks/>
        public string RppSeznamUdajuAgendy
        {
            get
            {
                return this.rppSeznamUdajuAgendyField;
            }
            set
            {
                this.rppSeznamUdajuAgendyField = value;
            }
        }

        /// <remarks/>
        public string RppSeznamUdajuPrava
        {
            get
            {
                return this.rppSeznamUdajuPravaField;
            }
            set
            {
                this.rppSeznamUdajuPravaField = value;
            }
        }

        /// <remarks/>
        public string RppSeznamUdajuOvm
        {
            get
            {
                return this.rppSeznamUdajuOvmField;
            }
            set
            {
                this.rppSeznamUdajuOvmField = value;
            }
        }

        /// <remarks/>
        public string RppSeznamUdajuSpuu
        {
            get
            {
                return this.rppSeznamUdajuSpuuField;
            }
            set
            {
                this.rppSeznamUdajuSpuuField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("AisSeznamUdaju")]
        public string Item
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

        /// <remarks/>
        [XmlArrayItemAttribute("OpravneniNaUdajRpp", IsNullable = false)]
        public OpravneniNaUdajRppType[] OpravneniRppSeznamUdaju
        {
            get
            {
                return this.opravneniRppSeznamUdajuField;
            }
            set
            {
                this.opravneniRppSeznamUdajuField = value;
            }
        }
    }
}
