// NSESSS 2024 (http://www.mvcr.cz/nsesss/v4) types that the generated classes of this folder name but whose
// schema part is not shipped. Same XmlSerializer shape as the NSESSS v3 classes (NsesssV3), in the v4 namespace;
// the choice enums as 004's copies of the v4 schema (Adm.Interface.cs).
namespace Telvovio.Wfl.Interface.Nsesss_2024 {
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        RokVyrazeni,
        
        SkartacniLhuta,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        ElektronickyKontakt,
        
        IdentifikatorFyzickeOsoby,
        
        IdentifikatorOrganizace,
        
        NazevFyzickeOsoby,
        
        NazevOrganizace,
        
        OrganizacniUtvar,
        
        PostovniAdresa,
        
        PracovniPozice,
        
        SidloOrganizace,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tBezpecnostniKategorie {
        
        private string nazevField;
        
        private string komentarField;
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tDatum
    {
        
        private System.DateTime datumField;
        
        private bool datumFieldSpecified;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime datum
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumSpecified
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tEvidence {
        
        private string nazevEvidenceField;
        
        private string evidencniCisloField;
        
        private string poradoveCisloField;
        
        private string rokField;
        
        /// <remarks/>
        public string NazevEvidence {
            get {
                return this.nazevEvidenceField;
            }
            set {
                this.nazevEvidenceField = value;
            }
        }
        
        /// <remarks/>
        public string EvidencniCislo {
            get {
                return this.evidencniCisloField;
            }
            set {
                this.evidencniCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PoradoveCislo {
            get {
                return this.poradoveCisloField;
            }
            set {
                this.poradoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tEvidencniUdajeVecneSkupiny
    {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tKrizovyOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tPuvodSeskupeni puvodField;
        
        private tTrideniVecneSkupiny trideniField;
        
        private tVyrazovaniVecneSkupiny vyrazovaniField;
        
        private tManipulaceSeskupeni manipulaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public tTrideniVecneSkupiny Trideni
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
        
        /// <remarks/>
        public tVyrazovaniVecneSkupiny Vyrazovani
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
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tFormaUchovani {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("originál ve výstupním datovém formátu")]
        originalVeVystupnimDatovemFormatu,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("převedený do výstupního datového formátu")]
        prevedenyDoVystupnihoDatovehoFormatu,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tIdentifikator {
        
        private string zdrojField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zdroj {
            get {
                return this.zdrojField;
            }
            set {
                this.zdrojField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tKrizovyOdkaz : tOdkaz {

        private tLogicky pevnyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tLogicky pevny {
            get {
                return this.pevnyField;
            }
            set {
                this.pevnyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tLogicky {
        
        /// <remarks/>
        ano,
        
        /// <remarks/>
        ne,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tManipulaceSpisovyPlan {
        
        private tDatum datumOtevreniField;
        
        private tDatum datumUzavreniField;
        
        /// <remarks/>
        public tDatum DatumOtevreni {
            get {
                return this.datumOtevreniField;
            }
            set {
                this.datumOtevreniField = value;
            }
        }
        
        /// <remarks/>
        public tDatum DatumUzavreni {
            get {
                return this.datumUzavreniField;
            }
            set {
                this.datumUzavreniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tMaterskaEntitaSpisu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tMaterskaEntitaVecneSkupiny {

        private tVecnaSkupina vecnaSkupinaField;

        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tOdkaz {
        
        private tIdentifikator identifikatorField;
        
        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tOsobaExterni {
        
        private tSubjektExterni subjektField;
        
        /// <remarks/>
        public tSubjektExterni Subjekt {
            get {
                return this.subjektField;
            }
            set {
                this.subjektField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPopis {
        
        private string nazevField;
        
        private string komentarField;
        
        private string[] klicovaSlovaField;
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KlicoveSlovo", IsNullable=false)]
        public string[] KlicovaSlova {
            get {
                return this.klicovaSlovaField;
            }
            set {
                this.klicovaSlovaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPristupnost {
        
        private tBezpecnostniKategorie[] bezpecnostniKategorieField;
        
        private string jineOmezeniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BezpecnostniKategorie")]
        public tBezpecnostniKategorie[] BezpecnostniKategorie {
            get {
                return this.bezpecnostniKategorieField;
            }
            set {
                this.bezpecnostniKategorieField = value;
            }
        }
        
        /// <remarks/>
        public string JineOmezeni {
            get {
                return this.jineOmezeniField;
            }
            set {
                this.jineOmezeniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPuvodSeskupeni {
        
        private tDatum datumVytvoreniField;
        
        /// <remarks/>
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tSkartacniOperace {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tSkartacniZnak {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        V,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tSpisovyPlan {

        private tIdentifikator identifikatorField;

        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }

        private string nazevField;

        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }

        private string komentarField;

        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }

        private tManipulaceSpisovyPlan manipulaceField;

        /// <remarks/>
        public tManipulaceSpisovyPlan Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }

        private string iDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tTrideniSpisu : tTrideni {
        
        private tMaterskaEntitaSpisu materskaEntitaField;
        
        /// <remarks/>
        public tMaterskaEntitaSpisu MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tTrideniVecneSkupiny : tTrideni {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaterskaEntita", typeof(tMaterskaEntitaVecneSkupiny))]
        [System.Xml.Serialization.XmlElementAttribute("SpisovyPlan", typeof(tSpisovyPlan))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tVecnaSkupina {

        private tEvidencniUdajeVecneSkupiny evidencniUdajeField;

        /// <remarks/>
        public tEvidencniUdajeVecneSkupiny EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }

        private string iDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tVysledekOvereni {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("platný")]
        platny,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("neplatný")]
        neplatny,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("neověřeno")]
        neovereno,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tZpusobVedeni {
        
        Priorace,
        
        SbernyArch,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tZpusobVyrizeni {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vyřízení dokumentem")]
        vyrizeniDokumentem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("postoupení")]
        postoupeni,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vzetí na vědomí")]
        vzetiNaVedomi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("jiný způsob")]
        jinyZpusob,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {

        /// <remarks/>
        OdkazVyrizovanyDokument,

        /// <remarks/>
        OdkazVyrizujiciDokument,
    }
}
