namespace Telvovio.Wfl.Interface.NsesssTrp {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tSubjekt {
        
        private tIdentifikator[] identifikatorField;
        
        private tSubjektTypSubjektu typSubjektuField;
        
        private string obchodniNazevField;
        
        private string icField;
        
        private System.DateTime datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private string mistoNarozeniField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string osloveniField;
        
        private string titulPredField;
        
        private string titulZaField;
        
        private string funkceUtvarPopisField;
        
        private string funkceUtvarIdentifikatorField;
        
        private string poznamkaField;
        
        private tAdresy adresyField;
        
        private tSubjektDoplnujiciData doplnujiciDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Identifikator")]
        public tIdentifikator[] Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <remarks/>
        public tSubjektTypSubjektu TypSubjektu {
            get {
                return this.typSubjektuField;
            }
            set {
                this.typSubjektuField = value;
            }
        }
        
        /// <remarks/>
        public string ObchodniNazev {
            get {
                return this.obchodniNazevField;
            }
            set {
                this.obchodniNazevField = value;
            }
        }
        
        /// <remarks/>
        public string IC {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string Osloveni {
            get {
                return this.osloveniField;
            }
            set {
                this.osloveniField = value;
            }
        }
        
        /// <remarks/>
        public string TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
            }
        }
        
        /// <remarks/>
        public string TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        /// <remarks/>
        public string FunkceUtvarPopis {
            get {
                return this.funkceUtvarPopisField;
            }
            set {
                this.funkceUtvarPopisField = value;
            }
        }
        
        /// <remarks/>
        public string FunkceUtvarIdentifikator {
            get {
                return this.funkceUtvarIdentifikatorField;
            }
            set {
                this.funkceUtvarIdentifikatorField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public tAdresy Adresy {
            get {
                return this.adresyField;
            }
            set {
                this.adresyField = value;
            }
        }
        
        /// <remarks/>
        public tSubjektDoplnujiciData DoplnujiciData {
            get {
                return this.doplnujiciDataField;
            }
            set {
                this.doplnujiciDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tAdresy {
        
        private tAdresaPostovni[] adresaPostovniField;
        
        private tAdresaDS adresaDSField;
        
        private tAdresaElektronicka[] adresaElektronickaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresaPostovni")]
        public tAdresaPostovni[] AdresaPostovni {
            get {
                return this.adresaPostovniField;
            }
            set {
                this.adresaPostovniField = value;
            }
        }
        
        /// <remarks/>
        public tAdresaDS AdresaDS {
            get {
                return this.adresaDSField;
            }
            set {
                this.adresaDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresaElektronicka")]
        public tAdresaElektronicka[] AdresaElektronicka {
            get {
                return this.adresaElektronickaField;
            }
            set {
                this.adresaElektronickaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tAdresaPostovni {
        
        private tIdentifikator identifikatorField;
        
        private string obecField;
        
        private string castObceField;
        
        private string mestskaCastField;
        
        private string uliceField;
        
        private string evidencniCisloField;
        
        private string orientacniCisloField;
        
        private string popisneCisloField;
        
        private string pscField;
        
        private string zemeField;
        
        private string ruianVazbaField;
        
        private string poznamkaField;
        
        private string pOBOXField;
        
        private tAdresaPostovniTypAdresy typAdresyField;
        
        private bool typAdresyFieldSpecified;
        
        private string dodaciPostaField;
        
        private string okresField;
        
        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <remarks/>
        public string Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        public string CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        /// <remarks/>
        public string MestskaCast {
            get {
                return this.mestskaCastField;
            }
            set {
                this.mestskaCastField = value;
            }
        }
        
        /// <remarks/>
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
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
        public string OrientacniCislo {
            get {
                return this.orientacniCisloField;
            }
            set {
                this.orientacniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string PopisneCislo {
            get {
                return this.popisneCisloField;
            }
            set {
                this.popisneCisloField = value;
            }
        }
        
        /// <remarks/>
        public string Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        /// <remarks/>
        public string Zeme {
            get {
                return this.zemeField;
            }
            set {
                this.zemeField = value;
            }
        }
        
        /// <remarks/>
        public string RuianVazba {
            get {
                return this.ruianVazbaField;
            }
            set {
                this.ruianVazbaField = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        public string POBOX {
            get {
                return this.pOBOXField;
            }
            set {
                this.pOBOXField = value;
            }
        }
        
        /// <remarks/>
        public tAdresaPostovniTypAdresy TypAdresy {
            get {
                return this.typAdresyField;
            }
            set {
                this.typAdresyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypAdresySpecified {
            get {
                return this.typAdresyFieldSpecified;
            }
            set {
                this.typAdresyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string DodaciPosta {
            get {
                return this.dodaciPostaField;
            }
            set {
                this.dodaciPostaField = value;
            }
        }
        
        /// <remarks/>
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tAdresaDS {
        
        private string idDbField;
        
        private string orgUnitNumField;
        
        private string orgUnitField;
        
        /// <remarks/>
        public string IdDb {
            get {
                return this.idDbField;
            }
            set {
                this.idDbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OrgUnitNum {
            get {
                return this.orgUnitNumField;
            }
            set {
                this.orgUnitNumField = value;
            }
        }
        
        /// <remarks/>
        public string OrgUnit {
            get {
                return this.orgUnitField;
            }
            set {
                this.orgUnitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tZasilkaInfo {
        
        private tZasilkaInfoTextAdresy textAdresyField;
        
        private object itemField;
        
        private object item1Field;
        
        private object item2Field;
        
        private System.DateTime datumVypraveniField;
        
        private bool datumVypraveniFieldSpecified;
        
        private decimal vahaField;
        
        private bool vahaFieldSpecified;
        
        private decimal poplatekField;
        
        private bool poplatekFieldSpecified;
        
        private string podaciCisloField;
        
        private string idZasilkyField;
        
        private tZasilkaInfoStavZasilky stavZasilkyField;
        
        private bool stavZasilkyFieldSpecified;
        
        private string poznamkaField;
        
        private System.DateTime datumDoruceniField;
        
        private bool datumDoruceniFieldSpecified;
        
        private object item3Field;
        
        private string dmIDField;
        
        /// <remarks/>
        public tZasilkaInfoTextAdresy TextAdresy {
            get {
                return this.textAdresyField;
            }
            set {
                this.textAdresyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpusobManipulaceId", typeof(tZasilkaInfoZpusobManipulaceId))]
        [System.Xml.Serialization.XmlElementAttribute("ZpusobManipulaceText", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZpusobZachazeniId", typeof(tZasilkaInfoZpusobZachazeniId))]
        [System.Xml.Serialization.XmlElementAttribute("ZpusobZachazeniText", typeof(string))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DruhZasilkyId", typeof(tZasilkaInfoDruhZasilkyId))]
        [System.Xml.Serialization.XmlElementAttribute("DruhZasilkyText", typeof(string))]
        public object Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVypraveni {
            get {
                return this.datumVypraveniField;
            }
            set {
                this.datumVypraveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVypraveniSpecified {
            get {
                return this.datumVypraveniFieldSpecified;
            }
            set {
                this.datumVypraveniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Vaha {
            get {
                return this.vahaField;
            }
            set {
                this.vahaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VahaSpecified {
            get {
                return this.vahaFieldSpecified;
            }
            set {
                this.vahaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Poplatek {
            get {
                return this.poplatekField;
            }
            set {
                this.poplatekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoplatekSpecified {
            get {
                return this.poplatekFieldSpecified;
            }
            set {
                this.poplatekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PodaciCislo {
            get {
                return this.podaciCisloField;
            }
            set {
                this.podaciCisloField = value;
            }
        }
        
        /// <remarks/>
        public string IdZasilky {
            get {
                return this.idZasilkyField;
            }
            set {
                this.idZasilkyField = value;
            }
        }
        
        /// <remarks/>
        public tZasilkaInfoStavZasilky StavZasilky {
            get {
                return this.stavZasilkyField;
            }
            set {
                this.stavZasilkyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StavZasilkySpecified {
            get {
                return this.stavZasilkyFieldSpecified;
            }
            set {
                this.stavZasilkyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumDoruceniSpecified {
            get {
                return this.datumDoruceniFieldSpecified;
            }
            set {
                this.datumDoruceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OdkazyNaSoubory", typeof(tFileLinksArray))]
        [System.Xml.Serialization.XmlElementAttribute("Soubory", typeof(tFilesArray))]
        public object Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
        
        /// <remarks/>
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tZasilkaInfoTextAdresy {
        
        private string adresaRadek1Field;
        
        private string adresaRadek2Field;
        
        private string adresaRadek3Field;
        
        private string adresaRadek4Field;
        
        private string adresaRadek5Field;
        
        private string adresaRadek6Field;
        
        private string adresaRadek7Field;
        
        private string adresaRadek8Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek1 {
            get {
                return this.adresaRadek1Field;
            }
            set {
                this.adresaRadek1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek2 {
            get {
                return this.adresaRadek2Field;
            }
            set {
                this.adresaRadek2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek3 {
            get {
                return this.adresaRadek3Field;
            }
            set {
                this.adresaRadek3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek4 {
            get {
                return this.adresaRadek4Field;
            }
            set {
                this.adresaRadek4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek5 {
            get {
                return this.adresaRadek5Field;
            }
            set {
                this.adresaRadek5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek6 {
            get {
                return this.adresaRadek6Field;
            }
            set {
                this.adresaRadek6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek7 {
            get {
                return this.adresaRadek7Field;
            }
            set {
                this.adresaRadek7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdresaRadek8 {
            get {
                return this.adresaRadek8Field;
            }
            set {
                this.adresaRadek8Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tFileLink {
        
        private tFileLinkDmFileMetaType dmFileMetaTypeField;
        
        private string dmFileGuidField;
        
        private string dmUpFileGuidField;
        
        private string dmFileDescrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tFileLinkDmFileMetaType dmFileMetaType {
            get {
                return this.dmFileMetaTypeField;
            }
            set {
                this.dmFileMetaTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileGuid {
            get {
                return this.dmFileGuidField;
            }
            set {
                this.dmFileGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmUpFileGuid {
            get {
                return this.dmUpFileGuidField;
            }
            set {
                this.dmUpFileGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileDescr {
            get {
                return this.dmFileDescrField;
            }
            set {
                this.dmFileDescrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFilesArrayDmFile : tFile {
        
        private string dmMimeTypeField;
        
        private tFilesArrayDmFileDmFileMetaType dmFileMetaTypeField;
        
        private string dmFileGuidField;
        
        private string dmUpFileGuidField;
        
        private string dmFileDescrField;
        
        private string dmFormatField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmMimeType {
            get {
                return this.dmMimeTypeField;
            }
            set {
                this.dmMimeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tFilesArrayDmFileDmFileMetaType dmFileMetaType {
            get {
                return this.dmFileMetaTypeField;
            }
            set {
                this.dmFileMetaTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileGuid {
            get {
                return this.dmFileGuidField;
            }
            set {
                this.dmFileGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmUpFileGuid {
            get {
                return this.dmUpFileGuidField;
            }
            set {
                this.dmUpFileGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileDescr {
            get {
                return this.dmFileDescrField;
            }
            set {
                this.dmFileDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFormat {
            get {
                return this.dmFormatField;
            }
            set {
                this.dmFormatField = value;
            }
        }
    }
}
