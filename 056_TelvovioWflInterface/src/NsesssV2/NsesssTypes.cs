namespace Telvovio.Wfl.Interface.NsesssV2
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tEvidencniUdajeTypovehoSpisu
    {

        private tIdentifikator[] identifikaceField;

        private tPopis popisField;

        private tOdkaz[] souvislostiField;

        private tPristupnost pristupnostField;

        private string[] poznamkyField;

        private System.Xml.XmlElement jineUdajeField;

        private tPuvodSeskupeni puvodField;

        private tTrideniTypovehoSpisu trideniField;

        private tUzavreni uzavreniField;

        private tVyrazovani vyrazovaniField;

        private tManipulaceSeskupeni manipulaceField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable = false)]
        public tIdentifikator[] Identifikace
        {
            get
            {
                return this.identifikaceField;
            }
            set
            {
                this.identifikaceField = value;
            }
        }

        public tPopis Popis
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

        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable = false)]
        public tOdkaz[] Souvislosti
        {
            get
            {
                return this.souvislostiField;
            }
            set
            {
                this.souvislostiField = value;
            }
        }

        public tPristupnost Pristupnost
        {
            get
            {
                return this.pristupnostField;
            }
            set
            {
                this.pristupnostField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable = false)]
        public string[] Poznamky
        {
            get
            {
                return this.poznamkyField;
            }
            set
            {
                this.poznamkyField = value;
            }
        }

        public System.Xml.XmlElement JineUdaje
        {
            get
            {
                return this.jineUdajeField;
            }
            set
            {
                this.jineUdajeField = value;
            }
        }

        public tPuvodSeskupeni Puvod
        {
            get
            {
                return this.puvodField;
            }
            set
            {
                this.puvodField = value;
            }
        }

        public tTrideniTypovehoSpisu Trideni
        {
            get
            {
                return this.trideniField;
            }
            set
            {
                this.trideniField = value;
            }
        }

        public tUzavreni Uzavreni
        {
            get
            {
                return this.uzavreniField;
            }
            set
            {
                this.uzavreniField = value;
            }
        }

        public tVyrazovani Vyrazovani
        {
            get
            {
                return this.vyrazovaniField;
            }
            set
            {
                this.vyrazovaniField = value;
            }
        }

        public tManipulaceSeskupeni Manipulace
        {
            get
            {
                return this.manipulaceField;
            }
            set
            {
                this.manipulaceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tUzavreni
    {

        private tDatum datumField;

        private tSubjektInterni[] zpracovatelField;

        private tSubjektInterni[] konzultantField;

        private tSchvaleni[] schvalovaniField;

        public tDatum Datum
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektInterni[] Zpracovatel
        {
            get
            {
                return this.zpracovatelField;
            }
            set
            {
                this.zpracovatelField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektInterni[] Konzultant
        {
            get
            {
                return this.konzultantField;
            }
            set
            {
                this.konzultantField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable = false)]
        public tSchvaleni[] Schvalovani
        {
            get
            {
                return this.schvalovaniField;
            }
            set
            {
                this.schvalovaniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tSubjektInterni
    {

        private tIdentifikator identifikatorOrganizaceField;

        private string nazevOrganizaceField;

        private tIdentifikator identifikatorFyzickeOsobyField;

        private string nazevFyzickeOsobyField;

        private string organizacniUtvarField;

        private string pracovniPoziceField;

        private string sidloOrganizaceField;

        public tIdentifikator IdentifikatorOrganizace
        {
            get
            {
                return this.identifikatorOrganizaceField;
            }
            set
            {
                this.identifikatorOrganizaceField = value;
            }
        }

        public string NazevOrganizace
        {
            get
            {
                return this.nazevOrganizaceField;
            }
            set
            {
                this.nazevOrganizaceField = value;
            }
        }

        public tIdentifikator IdentifikatorFyzickeOsoby
        {
            get
            {
                return this.identifikatorFyzickeOsobyField;
            }
            set
            {
                this.identifikatorFyzickeOsobyField = value;
            }
        }

        public string NazevFyzickeOsoby
        {
            get
            {
                return this.nazevFyzickeOsobyField;
            }
            set
            {
                this.nazevFyzickeOsobyField = value;
            }
        }

        public string OrganizacniUtvar
        {
            get
            {
                return this.organizacniUtvarField;
            }
            set
            {
                this.organizacniUtvarField = value;
            }
        }

        public string PracovniPozice
        {
            get
            {
                return this.pracovniPoziceField;
            }
            set
            {
                this.pracovniPoziceField = value;
            }
        }

        public string SidloOrganizace
        {
            get
            {
                return this.sidloOrganizaceField;
            }
            set
            {
                this.sidloOrganizaceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tSchvaleni
    {

        private tDatum datumSchvaleniField;

        private tOsobaInterni schvalovatelField;

        public tDatum DatumSchvaleni
        {
            get
            {
                return this.datumSchvaleniField;
            }
            set
            {
                this.datumSchvaleniField = value;
            }
        }

        public tOsobaInterni Schvalovatel
        {
            get
            {
                return this.schvalovatelField;
            }
            set
            {
                this.schvalovatelField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tOsobaInterni
    {

        private tSubjektInterni subjektField;

        public tSubjektInterni Subjekt
        {
            get
            {
                return this.subjektField;
            }
            set
            {
                this.subjektField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tVyrazovani
    {

        private tSkartacniRezim skartacniRezimField;

        private tDataceVyrazeni dataceVyrazeniField;

        private tSkartacniRizeni skartacniRizeniField;

        public tSkartacniRezim SkartacniRezim
        {
            get
            {
                return this.skartacniRezimField;
            }
            set
            {
                this.skartacniRezimField = value;
            }
        }

        public tDataceVyrazeni DataceVyrazeni
        {
            get
            {
                return this.dataceVyrazeniField;
            }
            set
            {
                this.dataceVyrazeniField = value;
            }
        }

        public tSkartacniRizeni SkartacniRizeni
        {
            get
            {
                return this.skartacniRizeniField;
            }
            set
            {
                this.skartacniRizeniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tSkartacniRezim
    {

        private tIdentifikator identifikatorField;

        private string nazevField;

        private string komentarField;

        private string oduvodneniField;

        private tSkartacniZnak skartacniZnakField;

        private ushort skartacniLhutaField;

        private string spousteciUdalostField;

        public tIdentifikator Identifikator
        {
            get
            {
                return this.identifikatorField;
            }
            set
            {
                this.identifikatorField = value;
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

        public string Komentar
        {
            get
            {
                return this.komentarField;
            }
            set
            {
                this.komentarField = value;
            }
        }

        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }

        public tSkartacniZnak SkartacniZnak
        {
            get
            {
                return this.skartacniZnakField;
            }
            set
            {
                this.skartacniZnakField = value;
            }
        }

        public ushort SkartacniLhuta
        {
            get
            {
                return this.skartacniLhutaField;
            }
            set
            {
                this.skartacniLhutaField = value;
            }
        }

        public string SpousteciUdalost
        {
            get
            {
                return this.spousteciUdalostField;
            }
            set
            {
                this.spousteciUdalostField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tDataceVyrazeni
    {

        private string rokSpousteciUdalostiField;

        private string rokSkartacniOperaceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string RokSpousteciUdalosti
        {
            get
            {
                return this.rokSpousteciUdalostiField;
            }
            set
            {
                this.rokSpousteciUdalostiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string RokSkartacniOperace
        {
            get
            {
                return this.rokSkartacniOperaceField;
            }
            set
            {
                this.rokSkartacniOperaceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tSkartacniRizeni
    {

        private tDatum datumField;

        private string mnozstviField;

        private tSkartacniOperace skartacniOperaceField;

        private string oduvodneniField;

        private tOsobaInterni posuzovatelField;

        public tDatum Datum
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

        public string Mnozstvi
        {
            get
            {
                return this.mnozstviField;
            }
            set
            {
                this.mnozstviField = value;
            }
        }

        public tSkartacniOperace SkartacniOperace
        {
            get
            {
                return this.skartacniOperaceField;
            }
            set
            {
                this.skartacniOperaceField = value;
            }
        }

        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }

        public tOsobaInterni Posuzovatel
        {
            get
            {
                return this.posuzovatelField;
            }
            set
            {
                this.posuzovatelField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tManipulaceSeskupeni : tManipulace
    {

        private tDatum datumOtevreniField;

        private tDatum datumUzavreniField;

        public tDatum DatumOtevreni
        {
            get
            {
                return this.datumOtevreniField;
            }
            set
            {
                this.datumOtevreniField = value;
            }
        }

        public tDatum DatumUzavreni
        {
            get
            {
                return this.datumUzavreniField;
            }
            set
            {
                this.datumUzavreniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceSeskupeni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceDokumentu))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tManipulace
    {

        private tLogicky nezbytnyDokumentField;

        private tLogicky analogovyDokumentField;

        public tLogicky NezbytnyDokument
        {
            get
            {
                return this.nezbytnyDokumentField;
            }
            set
            {
                this.nezbytnyDokumentField = value;
            }
        }

        public tLogicky AnalogovyDokument
        {
            get
            {
                return this.analogovyDokumentField;
            }
            set
            {
                this.analogovyDokumentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tManipulaceDokumentu : tManipulace
    {

        private tSubjektExterni[] spravceSpisovnyField;

        private string ukladaciJednotkaField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektExterni[] SpravceSpisovny
        {
            get
            {
                return this.spravceSpisovnyField;
            }
            set
            {
                this.spravceSpisovnyField = value;
            }
        }

        public string UkladaciJednotka
        {
            get
            {
                return this.ukladaciJednotkaField;
            }
            set
            {
                this.ukladaciJednotkaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tTrideniDilu : tTrideni
    {

        private tMaterskaEntitaDilu materskaEntitaField;

        public tMaterskaEntitaDilu MaterskaEntita
        {
            get
            {
                return this.materskaEntitaField;
            }
            set
            {
                this.materskaEntitaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tMaterskaEntitaDilu
    {

        private tSoucast soucastField;

        public tSoucast Soucast
        {
            get
            {
                return this.soucastField;
            }
            set
            {
                this.soucastField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tSoucast
    {

        private tEvidencniUdajeSoucasti evidencniUdajeField;

        private string idField;

        public tEvidencniUdajeSoucasti EvidencniUdaje
        {
            get
            {
                return this.evidencniUdajeField;
            }
            set
            {
                this.evidencniUdajeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tEvidencniUdajeSoucasti
    {

        private tIdentifikator[] identifikaceField;

        private tPopis popisField;

        private tOdkaz[] souvislostiField;

        private tPristupnost pristupnostField;

        private string[] poznamkyField;

        private System.Xml.XmlElement jineUdajeField;

        private tPuvodSeskupeni puvodField;

        private tTrideniSoucasti trideniField;

        private tUzavreni uzavreniField;

        private tVyrazovani vyrazovaniField;

        private tManipulaceSeskupeni manipulaceField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable = false)]
        public tIdentifikator[] Identifikace
        {
            get
            {
                return this.identifikaceField;
            }
            set
            {
                this.identifikaceField = value;
            }
        }

        public tPopis Popis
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

        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable = false)]
        public tOdkaz[] Souvislosti
        {
            get
            {
                return this.souvislostiField;
            }
            set
            {
                this.souvislostiField = value;
            }
        }

        public tPristupnost Pristupnost
        {
            get
            {
                return this.pristupnostField;
            }
            set
            {
                this.pristupnostField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable = false)]
        public string[] Poznamky
        {
            get
            {
                return this.poznamkyField;
            }
            set
            {
                this.poznamkyField = value;
            }
        }

        public System.Xml.XmlElement JineUdaje
        {
            get
            {
                return this.jineUdajeField;
            }
            set
            {
                this.jineUdajeField = value;
            }
        }

        public tPuvodSeskupeni Puvod
        {
            get
            {
                return this.puvodField;
            }
            set
            {
                this.puvodField = value;
            }
        }

        public tTrideniSoucasti Trideni
        {
            get
            {
                return this.trideniField;
            }
            set
            {
                this.trideniField = value;
            }
        }

        public tUzavreni Uzavreni
        {
            get
            {
                return this.uzavreniField;
            }
            set
            {
                this.uzavreniField = value;
            }
        }

        public tVyrazovani Vyrazovani
        {
            get
            {
                return this.vyrazovaniField;
            }
            set
            {
                this.vyrazovaniField = value;
            }
        }

        public tManipulaceSeskupeni Manipulace
        {
            get
            {
                return this.manipulaceField;
            }
            set
            {
                this.manipulaceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tVyrizeniEntity : tVyrizeni
    {

        private tOdkaz[] itemsField;

        private TypOdkazVyriz[] itemsElementNameField;

        private tDatum datumOdeslaniField;

        private string odeslaneMnozstviField;

        private tSubjektExterni[] prijemceField;

        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizovanyDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizujiciDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public tOdkaz[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TypOdkazVyriz[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        public tDatum DatumOdeslani
        {
            get
            {
                return this.datumOdeslaniField;
            }
            set
            {
                this.datumOdeslaniField = value;
            }
        }

        public string OdeslaneMnozstvi
        {
            get
            {
                return this.odeslaneMnozstviField;
            }
            set
            {
                this.odeslaneMnozstviField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektExterni[] Prijemce
        {
            get
            {
                return this.prijemceField;
            }
            set
            {
                this.prijemceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tVyrizeniEntity))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tVyrizeni
    {

        private tDatum datumField;

        private tZpusobVyrizeni zpusobField;

        private string obsahVyrizeniField;

        private string oduvodneniField;

        private tSubjektInterni[] zpracovatelField;

        private tSubjektInterni[] konzultantField;

        private tSchvaleni[] schvalovaniField;

        public tDatum Datum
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

        public tZpusobVyrizeni Zpusob
        {
            get
            {
                return this.zpusobField;
            }
            set
            {
                this.zpusobField = value;
            }
        }

        public string ObsahVyrizeni
        {
            get
            {
                return this.obsahVyrizeniField;
            }
            set
            {
                this.obsahVyrizeniField = value;
            }
        }

        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektInterni[] Zpracovatel
        {
            get
            {
                return this.zpracovatelField;
            }
            set
            {
                this.zpracovatelField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektInterni[] Konzultant
        {
            get
            {
                return this.konzultantField;
            }
            set
            {
                this.konzultantField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable = false)]
        public tSchvaleni[] Schvalovani
        {
            get
            {
                return this.schvalovaniField;
            }
            set
            {
                this.schvalovaniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tZtvarneni
    {

        private string oduvodneniField;

        private tOdkaz odkazZtvarneniField;

        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }

        public tOdkaz OdkazZtvarneni
        {
            get
            {
                return this.odkazZtvarneniField;
            }
            set
            {
                this.odkazZtvarneniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tKonverzeDD
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("OdkazPuvodniKomponenta", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Ztvarneni", typeof(tZtvarneni))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tPrevodKomponenty
    {

        private tKonverzeADDA konverzeADDAField;

        private tKonverzeDD konverzeDDField;

        [System.Xml.Serialization.XmlElementAttribute("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA
        {
            get
            {
                return this.konverzeADDAField;
            }
            set
            {
                this.konverzeADDAField = value;
            }
        }

        public tKonverzeDD KonverzeDD
        {
            get
            {
                return this.konverzeDDField;
            }
            set
            {
                this.konverzeDDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "tKonverzeAD-DA", Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tKonverzeADDA
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("AutorizovanaKonverze", typeof(tLogicky))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVstup", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Vystup", typeof(tVystup))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tVystup
    {

        private string oduvodneniField;

        private tOdkaz odkazVystupField;

        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }

        public tOdkaz OdkazVystup
        {
            get
            {
                return this.odkazVystupField;
            }
            set
            {
                this.odkazVystupField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tOvereniCertifikatu
    {

        private tDatum posuzovanyOkamzikField;

        private tVysledekOvereni platnostBezpecnostnihoPrvkuCertifikatuField;

        private tIdentifikator cisloSeznamuCRLField;

        private tLogicky stavRevokaceField;

        private tVysledekOvereni platnostBezpecnostnihoPrvkuCRLField;

        private tVysledekOvereni platnostCertifikacniCestyField;

        private tDatum casOvereniField;

        private tVysledekOvereni platnostCertifikatuField;

        private tOsobaInterni overovatelField;

        public tDatum PosuzovanyOkamzik
        {
            get
            {
                return this.posuzovanyOkamzikField;
            }
            set
            {
                this.posuzovanyOkamzikField = value;
            }
        }

        public tVysledekOvereni PlatnostBezpecnostnihoPrvkuCertifikatu
        {
            get
            {
                return this.platnostBezpecnostnihoPrvkuCertifikatuField;
            }
            set
            {
                this.platnostBezpecnostnihoPrvkuCertifikatuField = value;
            }
        }

        public tIdentifikator CisloSeznamuCRL
        {
            get
            {
                return this.cisloSeznamuCRLField;
            }
            set
            {
                this.cisloSeznamuCRLField = value;
            }
        }

        public tLogicky StavRevokace
        {
            get
            {
                return this.stavRevokaceField;
            }
            set
            {
                this.stavRevokaceField = value;
            }
        }

        public tVysledekOvereni PlatnostBezpecnostnihoPrvkuCRL
        {
            get
            {
                return this.platnostBezpecnostnihoPrvkuCRLField;
            }
            set
            {
                this.platnostBezpecnostnihoPrvkuCRLField = value;
            }
        }

        public tVysledekOvereni PlatnostCertifikacniCesty
        {
            get
            {
                return this.platnostCertifikacniCestyField;
            }
            set
            {
                this.platnostCertifikacniCestyField = value;
            }
        }

        public tDatum CasOvereni
        {
            get
            {
                return this.casOvereniField;
            }
            set
            {
                this.casOvereniField = value;
            }
        }

        public tVysledekOvereni PlatnostCertifikatu
        {
            get
            {
                return this.platnostCertifikatuField;
            }
            set
            {
                this.platnostCertifikatuField = value;
            }
        }

        public tOsobaInterni Overovatel
        {
            get
            {
                return this.overovatelField;
            }
            set
            {
                this.overovatelField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v2")]
    public class tPlatnost
    {

        private tDatum platnostOdField;

        private tDatum platnostDoField;

        public tDatum PlatnostOd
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

        public tDatum PlatnostDo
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
    }


}
