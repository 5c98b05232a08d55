// NSESSS v1 (http://www.mvcr.cz/nsesss/v1) types that the generated classes of this folder name but whose
// schema part is not shipped. Same XmlSerializer shape as the NSESSS v3 classes (NsesssV3), in the v1 namespace;
// the types whose members no code reads or sets are left without members.
namespace Telvovio.Wfl.Interface.NsesssV1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v1")]
    public enum ItemsChoiceTypeSubjektExterni {
        
        /// <remarks/>
        ElektronickyKontakt,
        
        /// <remarks/>
        IdentifikatorFyzickeOsoby,
        
        /// <remarks/>
        IdentifikatorOrganizace,
        
        /// <remarks/>
        NazevFyzickeOsoby,
        
        /// <remarks/>
        NazevOrganizace,
        
        /// <remarks/>
        OrganizacniUtvar,
        
        /// <remarks/>
        PostovniAdresa,
        
        /// <remarks/>
        PracovniPozice,
        
        /// <remarks/>
        SidloOrganizace,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v1")]
    public enum TypOdkazVyriz {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizovanyDokument")]
        vyrizovany,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizujiciDokument")]
        vyrizujici,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public enum tSkartacniOperace {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tSkartacniRezim {
        
        private tIdentifikator identifikatorField;

        private string nazevField;

        private string komentarField;

        private string oduvodneniField;

        private tSkartacniZnak skartacniZnakField;

        private ushort skartacniLhutaField;

        private string spousteciUdalostField;

        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tSkartacniZnak SkartacniZnak {
            get {
                return this.skartacniZnakField;
            }
            set {
                this.skartacniZnakField = value;
            }
        }
        
        public ushort SkartacniLhuta {
            get {
                return this.skartacniLhutaField;
            }
            set {
                this.skartacniLhutaField = value;
            }
        }
        
        public string SpousteciUdalost {
            get {
                return this.spousteciUdalostField;
            }
            set {
                this.spousteciUdalostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public enum tSkartacniZnak {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        V,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public class tSubjektExterni {
        
        private object[] itemsField;
        
        private ItemsChoiceTypeSubjektExterni[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElektronickyKontakt", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IdentifikatorFyzickeOsoby", typeof(tIdentifikator))]
        [System.Xml.Serialization.XmlElementAttribute("IdentifikatorOrganizace", typeof(tIdentifikator))]
        [System.Xml.Serialization.XmlElementAttribute("NazevFyzickeOsoby", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NazevOrganizace", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("OrganizacniUtvar", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PostovniAdresa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PracovniPozice", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SidloOrganizace", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceTypeSubjektExterni[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public class tTrideni
    {
        
        private string jednoduchySpisovyZnakField;
        
        private string plneUrcenySpisovyZnakField;
        
        private string oduvodneniField;
        
        /// <remarks/>
        public string JednoduchySpisovyZnak
        {
            get
            {
                return this.jednoduchySpisovyZnakField;
            }
            set
            {
                this.jednoduchySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string PlneUrcenySpisovyZnak
        {
            get
            {
                return this.plneUrcenySpisovyZnakField;
            }
            set
            {
                this.plneUrcenySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tTrideniDokumentu : tTrideni {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tPuvodDokumentu {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tManipulaceDokumentu {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tPrevodDokumentu {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tPrevodKomponenty {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tManipulaceKomponenty {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tIdentifikace {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v1")]
    public partial class tUdalost {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v1", IsNullable=false)]
    public partial class Dil {

        private string idField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
