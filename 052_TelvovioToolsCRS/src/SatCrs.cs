namespace Telvovio.Tools.CRS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HistoricInformation {
        
        private string imprisonmentStartField;
        
        private string imprisonmentEndField;
        
        private string prisonField;
        
        private string prisonAddressField;
        
        private string prisonDboxIdField;
        
        private string imprisonmentEndingField;
        
        /// <remarks/>
        public string ImprisonmentStart {
            get {
                return this.imprisonmentStartField;
            }
            set {
                this.imprisonmentStartField = value;
            }
        }
        
        /// <remarks/>
        public string ImprisonmentEnd {
            get {
                return this.imprisonmentEndField;
            }
            set {
                this.imprisonmentEndField = value;
            }
        }
        
        /// <remarks/>
        public string Prison {
            get {
                return this.prisonField;
            }
            set {
                this.prisonField = value;
            }
        }
        
        /// <remarks/>
        public string PrisonAddress {
            get {
                return this.prisonAddressField;
            }
            set {
                this.prisonAddressField = value;
            }
        }
        
        /// <remarks/>
        public string PrisonDboxId {
            get {
                return this.prisonDboxIdField;
            }
            set {
                this.prisonDboxIdField = value;
            }
        }
        
        /// <remarks/>
        public string ImprisonmentEnding {
            get {
                return this.imprisonmentEndingField;
            }
            set {
                this.imprisonmentEndingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StringWrapper {
        
        private string valueField;
        
        /// <remarks/>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CurrentInformation {
        
        private string actualStatusField;
        
        private string prisonField;
        
        private string prisonAddressField;
        
        private string prisonDboxIdField;
        
        private string imprisonmentStartDateField;
        
        private string imprisonmentEndDateField;
        
        private string referenceNumberField;
        
        private string actualOCTRField;
        
        private StringWrapper[] nationalityField;
        
        /// <remarks/>
        public string ActualStatus {
            get {
                return this.actualStatusField;
            }
            set {
                this.actualStatusField = value;
            }
        }
        
        /// <remarks/>
        public string Prison {
            get {
                return this.prisonField;
            }
            set {
                this.prisonField = value;
            }
        }
        
        /// <remarks/>
        public string PrisonAddress {
            get {
                return this.prisonAddressField;
            }
            set {
                this.prisonAddressField = value;
            }
        }
        
        /// <remarks/>
        public string PrisonDboxId {
            get {
                return this.prisonDboxIdField;
            }
            set {
                this.prisonDboxIdField = value;
            }
        }
        
        /// <remarks/>
        public string ImprisonmentStartDate {
            get {
                return this.imprisonmentStartDateField;
            }
            set {
                this.imprisonmentStartDateField = value;
            }
        }
        
        /// <remarks/>
        public string ImprisonmentEndDate {
            get {
                return this.imprisonmentEndDateField;
            }
            set {
                this.imprisonmentEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }

        /// <remarks/>
        public string ActualOCTR {
            get {
                return this.actualOCTRField;
            }
            set {
                this.actualOCTRField = value;
            }
        }
        
        /// <remarks/>
        public StringWrapper[] Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PrisonerInfo {
        
        private string prisonerIdField;
        
        private string nameField;
        
        private string secondNameField;
        
        private string surnameField;
        
        private string birthSurnameField;
        
        private string previousSurnameField;
        
        private string dateOfBirthField;
        
        /// <remarks/>
        public string PrisonerId {
            get {
                return this.prisonerIdField;
            }
            set {
                this.prisonerIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string SecondName {
            get {
                return this.secondNameField;
            }
            set {
                this.secondNameField = value;
            }
        }
        
        /// <remarks/>
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        public string BirthSurname {
            get {
                return this.birthSurnameField;
            }
            set {
                this.birthSurnameField = value;
            }
        }
        
        /// <remarks/>
        public string PreviousSurname {
            get {
                return this.previousSurnameField;
            }
            set {
                this.previousSurnameField = value;
            }
        }
        
        /// <remarks/>
        public string DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MinulaAdresaAISC {
        
        private string obecField;
        
        private string castObceField;
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string cisloOrientacniField;
        
        private string cisloEvidencniField;
        
        private string pSCField;
        
        private string kodAdresyField;
        
        private string okresField;
        
        private System.Nullable<System.DateTime> pobytOdField;
        
        private System.Nullable<System.DateTime> pobytDoField;
        
        private System.DateTime casDotazuField;
        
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
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        public string CisloEvidencni {
            get {
                return this.cisloEvidencniField;
            }
            set {
                this.cisloEvidencniField = value;
            }
        }
        
        /// <remarks/>
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        /// <remarks/>
        public string KodAdresy {
            get {
                return this.kodAdresyField;
            }
            set {
                this.kodAdresyField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PobytOd {
            get {
                return this.pobytOdField;
            }
            set {
                this.pobytOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PobytDo {
            get {
                return this.pobytDoField;
            }
            set {
                this.pobytDoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CasDotazu {
            get {
                return this.casDotazuField;
            }
            set {
                this.casDotazuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MinulaAdresaAISEO {
        
        private string obecField;
        
        private string castObceField;
        
        private string mestskaCastField;
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string cisloOrientacniField;
        
        private string cisloEvidencniField;
        
        private string pSCField;
        
        private string okresField;
        
        private string typPobytuField;
        
        private System.Nullable<System.DateTime> pobytOdField;
        
        private System.DateTime casDotazuField;
        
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
        public string CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        public string CisloEvidencni {
            get {
                return this.cisloEvidencniField;
            }
            set {
                this.cisloEvidencniField = value;
            }
        }
        
        /// <remarks/>
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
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
        
        /// <remarks/>
        public string TypPobytu {
            get {
                return this.typPobytuField;
            }
            set {
                this.typPobytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PobytOd {
            get {
                return this.pobytOdField;
            }
            set {
                this.pobytOdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CasDotazu {
            get {
                return this.casDotazuField;
            }
            set {
                this.casDotazuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rejstrik.nkcr.cz/mmr/types/v1_0")]
    public class ScreeningDocumentMMR {
        
        private string bezneCisloNZField;
        
        private string cislo1Field;
        
        private string cislo2Field;
        
        private string cisloJednaciField;
        
        private System.DateTime datumListinyField;
        
        private bool datumListinyFieldSpecified;
        
        private System.DateTime datumNabytiPravniMocField;
        
        private bool datumNabytiPravniMocFieldSpecified;
        
        private System.DateTime datumNarozeni1Field;
        
        private bool datumNarozeni1FieldSpecified;
        
        private System.DateTime datumNarozeni2Field;
        
        private bool datumNarozeni2FieldSpecified;
        
        private System.DateTime datumUcinnostiField;
        
        private bool datumUcinnostiFieldSpecified;
        
        private System.DateTime datumVydaniField;
        
        private bool datumVydaniFieldSpecified;
        
        private System.DateTime datumZapsaniDoSeznamuField;
        
        private bool datumZapsaniDoSeznamuFieldSpecified;
        
        private string jmeno1Field;
        
        private string jmeno2Field;
        
        private string obec1Field;
        
        private string obec2Field;
        
        private string oznaceniListinyField;
        
        private string oznaceniRezimuField;
        
        private string prijmeni1Field;
        
        private string prijmeni2Field;
        
        private string psc1Field;
        
        private string psc2Field;
        
        private string sepsalNotarField;
        
        private string stat1Field;
        
        private string stat2Field;
        
        private string ulice1Field;
        
        private string ulice2Field;
        
        private string vydalSoudField;
        
        private long dokumentIdField;
        
        private bool dokumentIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bezneCisloNZ {
            get {
                return this.bezneCisloNZField;
            }
            set {
                this.bezneCisloNZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cislo1 {
            get {
                return this.cislo1Field;
            }
            set {
                this.cislo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cislo2 {
            get {
                return this.cislo2Field;
            }
            set {
                this.cislo2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumListiny {
            get {
                return this.datumListinyField;
            }
            set {
                this.datumListinyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumListinySpecified {
            get {
                return this.datumListinyFieldSpecified;
            }
            set {
                this.datumListinyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumNabytiPravniMoc {
            get {
                return this.datumNabytiPravniMocField;
            }
            set {
                this.datumNabytiPravniMocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNabytiPravniMocSpecified {
            get {
                return this.datumNabytiPravniMocFieldSpecified;
            }
            set {
                this.datumNabytiPravniMocFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumNarozeni1 {
            get {
                return this.datumNarozeni1Field;
            }
            set {
                this.datumNarozeni1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNarozeni1Specified {
            get {
                return this.datumNarozeni1FieldSpecified;
            }
            set {
                this.datumNarozeni1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumNarozeni2 {
            get {
                return this.datumNarozeni2Field;
            }
            set {
                this.datumNarozeni2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNarozeni2Specified {
            get {
                return this.datumNarozeni2FieldSpecified;
            }
            set {
                this.datumNarozeni2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumUcinnostiSpecified {
            get {
                return this.datumUcinnostiFieldSpecified;
            }
            set {
                this.datumUcinnostiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumVydaniSpecified {
            get {
                return this.datumVydaniFieldSpecified;
            }
            set {
                this.datumVydaniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime datumZapsaniDoSeznamu {
            get {
                return this.datumZapsaniDoSeznamuField;
            }
            set {
                this.datumZapsaniDoSeznamuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumZapsaniDoSeznamuSpecified {
            get {
                return this.datumZapsaniDoSeznamuFieldSpecified;
            }
            set {
                this.datumZapsaniDoSeznamuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jmeno1 {
            get {
                return this.jmeno1Field;
            }
            set {
                this.jmeno1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jmeno2 {
            get {
                return this.jmeno2Field;
            }
            set {
                this.jmeno2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obec1 {
            get {
                return this.obec1Field;
            }
            set {
                this.obec1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obec2 {
            get {
                return this.obec2Field;
            }
            set {
                this.obec2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oznaceniListiny {
            get {
                return this.oznaceniListinyField;
            }
            set {
                this.oznaceniListinyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oznaceniRezimu {
            get {
                return this.oznaceniRezimuField;
            }
            set {
                this.oznaceniRezimuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prijmeni1 {
            get {
                return this.prijmeni1Field;
            }
            set {
                this.prijmeni1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prijmeni2 {
            get {
                return this.prijmeni2Field;
            }
            set {
                this.prijmeni2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string psc1 {
            get {
                return this.psc1Field;
            }
            set {
                this.psc1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string psc2 {
            get {
                return this.psc2Field;
            }
            set {
                this.psc2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sepsalNotar {
            get {
                return this.sepsalNotarField;
            }
            set {
                this.sepsalNotarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stat1 {
            get {
                return this.stat1Field;
            }
            set {
                this.stat1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stat2 {
            get {
                return this.stat2Field;
            }
            set {
                this.stat2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulice1 {
            get {
                return this.ulice1Field;
            }
            set {
                this.ulice1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulice2 {
            get {
                return this.ulice2Field;
            }
            set {
                this.ulice2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vydalSoud {
            get {
                return this.vydalSoudField;
            }
            set {
                this.vydalSoudField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dokumentId {
            get {
                return this.dokumentIdField;
            }
            set {
                this.dokumentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dokumentIdSpecified {
            get {
                return this.dokumentIdFieldSpecified;
            }
            set {
                this.dokumentIdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PovoleniRDS {
        
        private string seedIdField;
        
        private string typPovoleniIdField;
        
        private string typPovoleniNazevField;
        
        private string typPovoleniParagrafField;
        
        private System.Nullable<int> podtypPovoleniIdField;
        
        private string podtypPovoleniNazevField;
        
        private string kodDaneField;
        
        private string nazevDaneField;
        
        private string celniUtvarField;
        
        private string celniUtvarVlastnikaField;
        
        private System.Nullable<System.DateTime> ucinnostOdField;
        
        private System.Nullable<System.DateTime> platnostDoField;
        
        /// <remarks/>
        public string SeedId {
            get {
                return this.seedIdField;
            }
            set {
                this.seedIdField = value;
            }
        }
        
        /// <remarks/>
        public string TypPovoleniId {
            get {
                return this.typPovoleniIdField;
            }
            set {
                this.typPovoleniIdField = value;
            }
        }
        
        /// <remarks/>
        public string TypPovoleniNazev {
            get {
                return this.typPovoleniNazevField;
            }
            set {
                this.typPovoleniNazevField = value;
            }
        }
        
        /// <remarks/>
        public string TypPovoleniParagraf {
            get {
                return this.typPovoleniParagrafField;
            }
            set {
                this.typPovoleniParagrafField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PodtypPovoleniId {
            get {
                return this.podtypPovoleniIdField;
            }
            set {
                this.podtypPovoleniIdField = value;
            }
        }
        
        /// <remarks/>
        public string PodtypPovoleniNazev {
            get {
                return this.podtypPovoleniNazevField;
            }
            set {
                this.podtypPovoleniNazevField = value;
            }
        }
        
        /// <remarks/>
        public string KodDane {
            get {
                return this.kodDaneField;
            }
            set {
                this.kodDaneField = value;
            }
        }
        
        /// <remarks/>
        public string NazevDane {
            get {
                return this.nazevDaneField;
            }
            set {
                this.nazevDaneField = value;
            }
        }
        
        /// <remarks/>
        public string CelniUtvar {
            get {
                return this.celniUtvarField;
            }
            set {
                this.celniUtvarField = value;
            }
        }
        
        /// <remarks/>
        public string CelniUtvarVlastnika {
            get {
                return this.celniUtvarVlastnikaField;
            }
            set {
                this.celniUtvarVlastnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> UcinnostOd {
            get {
                return this.ucinnostOdField;
            }
            set {
                this.ucinnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AdresaRDS {
        
        private short typAdresyKodField;
        
        private string typAdresyNazevField;
        
        private string uliceField;
        
        private string uliceACisloField;
        
        private string cisloField;
        
        private string cisloPopisneField;
        
        private string cisloEvidencniField;
        
        private string cisloOrientacniField;
        
        private string obecField;
        
        private string pSCField;
        
        private string statKodField;
        
        private string statNazevField;
        
        private System.DateTime platnostOdField;
        
        private System.Nullable<System.DateTime> platnostDoField;
        
        /// <remarks/>
        public short TypAdresyKod {
            get {
                return this.typAdresyKodField;
            }
            set {
                this.typAdresyKodField = value;
            }
        }
        
        /// <remarks/>
        public string TypAdresyNazev {
            get {
                return this.typAdresyNazevField;
            }
            set {
                this.typAdresyNazevField = value;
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
        public string UliceACislo {
            get {
                return this.uliceACisloField;
            }
            set {
                this.uliceACisloField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        /// <remarks/>
        public string CisloEvidencni {
            get {
                return this.cisloEvidencniField;
            }
            set {
                this.cisloEvidencniField = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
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
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        /// <remarks/>
        public string StatKod {
            get {
                return this.statKodField;
            }
            set {
                this.statKodField = value;
            }
        }
        
        /// <remarks/>
        public string StatNazev {
            get {
                return this.statNazevField;
            }
            set {
                this.statNazevField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
    }
}
