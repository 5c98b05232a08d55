namespace Telvovio.Iszr.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class UdajeOsobyZadostType
    {
        private string jmenoField;
        
        private string prijmeniField;
        
        private string rodneCisloField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private MistoType1 mistoNarozeniField;
        
        private string pohlaviField;
        
        private string statniObcanstviField;
        
        private string rodStavField;
        
        private string titulyField;
        
        private ZadostAdresaType zadostAdresaField;
        
        [XmlElement(IsNullable=true)]
        public string Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RodneCislo
        {
            get
            {
                return this.rodneCisloField;
            }
            set
            {
                this.rodneCisloField = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni
        {
            get
            {
                return this.datumNarozeniField;
            }
            set
            {
                this.datumNarozeniField = value;
            }
        }
        
        [XmlIgnore]
        public bool DatumNarozeniSpecified
        {
            get
            {
                return this.datumNarozeniFieldSpecified;
            }
            set
            {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public MistoType1 MistoNarozeni
        {
            get
            {
                return this.mistoNarozeniField;
            }
            set
            {
                this.mistoNarozeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Pohlavi
        {
            get
            {
                return this.pohlaviField;
            }
            set
            {
                this.pohlaviField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string StatniObcanstvi
        {
            get
            {
                return this.statniObcanstviField;
            }
            set
            {
                this.statniObcanstviField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RodStav
        {
            get
            {
                return this.rodStavField;
            }
            set
            {
                this.rodStavField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Tituly
        {
            get
            {
                return this.titulyField;
            }
            set
            {
                this.titulyField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public ZadostAdresaType ZadostAdresa
        {
            get
            {
                return this.zadostAdresaField;
            }
            set
            {
                this.zadostAdresaField = value;
            }
        }
    }

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class ZadostAdresaType
    {
        private string obecField;
        
        private string castObceField;
        
        private string uliceField;
        
        private string okresField;
        
        private System.Nullable<int> cisloPopisneField;
        
        private bool cisloPopisneFieldSpecified;
        
        private System.Nullable<int> cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string znakCisloOrientacniField;
        
        private string druhCisloDomuField;
        
        private string pSCField;

        [XmlElement(IsNullable=true)]
        public string Obec
        {
            get
            {
                return this.obecField;
            }
            set
            {
                this.obecField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string CastObce
        {
            get
            {
                return this.castObceField;
            }
            set
            {
                this.castObceField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Ulice
        {
            get
            {
                return this.uliceField;
            }
            set
            {
                this.uliceField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Okres
        {
            get
            {
                return this.okresField;
            }
            set
            {
                this.okresField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<int> CisloPopisne
        {
            get
            {
                return this.cisloPopisneField;
            }
            set
            {
                this.cisloPopisneField = value;
            }
        }
        
        [XmlIgnore]
        public bool CisloPopisneSpecified
        {
            get
            {
                return this.cisloPopisneFieldSpecified;
            }
            set
            {
                this.cisloPopisneFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public System.Nullable<int> CisloOrientacni
        {
            get
            {
                return this.cisloOrientacniField;
            }
            set
            {
                this.cisloOrientacniField = value;
            }
        }
        
        [XmlIgnore]
        public bool CisloOrientacniSpecified
        {
            get
            {
                return this.cisloOrientacniFieldSpecified;
            }
            set
            {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string ZnakCisloOrientacni
        {
            get
            {
                return this.znakCisloOrientacniField;
            }
            set
            {
                this.znakCisloOrientacniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string DruhCisloDomu
        {
            get
            {
                return this.druhCisloDomuField;
            }
            set
            {
                this.druhCisloDomuField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string PSC
        {
            get
            {
                return this.pSCField;
            }
            set
            {
                this.pSCField = value;
            }
        }
    }

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class UrednikType
    {
        private string jmenoField;
        
        private string prijmeniField;
        
        private string funkceField;
        
        [XmlElement(IsNullable=true)]
        public string Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Funkce
        {
            get
            {
                return this.funkceField;
            }
            set
            {
                this.funkceField = value;
            }
        }
    }

    [XmlType(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    public class ZadostZastupceType
    {
        private string typOsobyField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string opravneniField;
        
        private string totoznostOverenaField;
        
        private System.Nullable<System.DateTime> datumField;
        
        private bool datumFieldSpecified;
        
        private string mistoNarozeniField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;

        [XmlElement(IsNullable=true)]
        public string TypOsoby
        {
            get
            {
                return this.typOsobyField;
            }
            set
            {
                this.typOsobyField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Opravneni
        {
            get
            {
                return this.opravneniField;
            }
            set
            {
                this.opravneniField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string TotoznostOverena
        {
            get
            {
                return this.totoznostOverenaField;
            }
            set
            {
                this.totoznostOverenaField = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }
        
        [XmlIgnore]
        public bool DatumSpecified
        {
            get
            {
                return this.datumFieldSpecified;
            }
            set
            {
                this.datumFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string MistoNarozeni
        {
            get
            {
                return this.mistoNarozeniField;
            }
            set
            {
                this.mistoNarozeniField = value;
            }
        }
        
        [XmlElement(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni
        {
            get
            {
                return this.datumNarozeniField;
            }
            set
            {
                this.datumNarozeniField = value;
            }
        }
        
        [XmlIgnore]
        public bool DatumNarozeniSpecified
        {
            get
            {
                return this.datumNarozeniFieldSpecified;
            }
            set
            {
                this.datumNarozeniFieldSpecified = value;
            }
        }
    }
}
