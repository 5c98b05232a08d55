namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisUdajAgendyDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisUdajAgendyDataResponseType : RppDotazyDataResponseAbstractType {

        private string kodUdajeField;

        private string kodAgendyField;

        private string nazevUdajeField;

        private string popisField;

        private string kodObjektuSubjektuField;

        private string nazevObjektuField;

        private int kodAisField;

        private bool kodAisFieldSpecified;

        private string kratkyNazevField;

        private string dlouhyNazevField;

        private string asciiNazevField;

        private string datovyTypField;

        private string referenceUdajField;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private string notifikaceField;

        private string[] seznamPravnichPredpisuField;

        private CharakteristikaPp6Type[] seznamCharakteristikField;

        private string[] seznamDatovychSadField;

        private KontextType[] seznamKontextuField;

        private CiselnikKUdajiType[] seznamCiselnikuKUdajiField;

        private StavRppType stavField;

        private bool stavFieldSpecified;

        /// <remarks/>
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }

        /// <remarks/>
        public string NazevUdaje {
            get {
                return this.nazevUdajeField;
            }
            set {
                this.nazevUdajeField = value;
            }
        }

        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodObjektuSubjektu {
            get {
                return this.kodObjektuSubjektuField;
            }
            set {
                this.kodObjektuSubjektuField = value;
            }
        }

        /// <remarks/>
        public string NazevObjektu {
            get {
                return this.nazevObjektuField;
            }
            set {
                this.nazevObjektuField = value;
            }
        }

        /// <remarks/>
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }

        /// <remarks/>
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }

        /// <remarks/>
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }

        /// <remarks/>
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }

        /// <remarks/>
        public string ReferenceUdaj {
            get {
                return this.referenceUdajField;
            }
            set {
                this.referenceUdajField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Notifikace {
            get {
                return this.notifikaceField;
            }
            set {
                this.notifikaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Charakteristika", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public CharakteristikaPp6Type[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSada", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamDatovychSad {
            get {
                return this.seznamDatovychSadField;
            }
            set {
                this.seznamDatovychSadField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kontext", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public KontextType[] SeznamKontextu {
            get {
                return this.seznamKontextuField;
            }
            set {
                this.seznamKontextuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CiselnikKUdaji", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public CiselnikKUdajiType[] SeznamCiselnikuKUdaji {
            get {
                return this.seznamCiselnikuKUdajiField;
            }
            set {
                this.seznamCiselnikuKUdajiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
}
