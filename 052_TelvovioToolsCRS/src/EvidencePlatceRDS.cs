using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// Tento zdrojový kód byl automaticky vygenerován pomocí Microsoft.VSDesigner, verze 4.8.3928.0.
// 
#pragma warning disable 1591

namespace Telvovio.Tools.CRS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EvidencePlatceRDS {
        
        private string stavEvidenceField;
        
        private string druhDaneKodField;
        
        private string druhDaneNazevField;
        
        private string identifikaceSubjektuField;
        
        private string druhSubjektuField;
        
        private string cisloPlatceDaneField;
        
        private string zkraceneObchodniJmenoField;
        
        private string obchodniFirmaField;
        
        private string organizacniSlozkaField;
        
        private string icField;
        
        private string statKodField;
        
        private string statNazevField;
        
        private string typSubjektuKodField;
        
        private string typSubjektuNazevField;
        
        private string cisloJednaciField;
        
        private System.Nullable<System.DateTime> vznikRegistraceField;
        
        private string oduvodneniField;
        
        private System.Nullable<System.DateTime> vznikDanovePovinnostiField;
        
        private System.Nullable<System.DateTime> podaniPrihlaskyField;
        
        private System.Nullable<System.DateTime> ucinnostOdField;
        
        private System.Nullable<System.DateTime> platnostDoField;
        
        private System.Nullable<System.DateTime> evidenceField;
        
        private string zaevidovalField;
        
        private string duvodZmenyField;
        
        private string duvodZruseniField;
        
        private string celniUtvarField;
        
        private string oddeleniField;
        
        private System.Nullable<System.DateTime> vKonkurzuOdISIRField;
        
        private string poznamkaField;
        
        private System.Nullable<System.DateTime> datumUcinnostiField;
        
        private System.Nullable<System.DateTime> datumPodaniPDPField;
        
        private string idUctuField;
        
        /// <remarks/>
        public string StavEvidence {
            get {
                return this.stavEvidenceField;
            }
            set {
                this.stavEvidenceField = value;
            }
        }
        
        /// <remarks/>
        public string DruhDaneKod {
            get {
                return this.druhDaneKodField;
            }
            set {
                this.druhDaneKodField = value;
            }
        }
        
        /// <remarks/>
        public string DruhDaneNazev {
            get {
                return this.druhDaneNazevField;
            }
            set {
                this.druhDaneNazevField = value;
            }
        }
        
        /// <remarks/>
        public string IdentifikaceSubjektu {
            get {
                return this.identifikaceSubjektuField;
            }
            set {
                this.identifikaceSubjektuField = value;
            }
        }
        
        /// <remarks/>
        public string DruhSubjektu {
            get {
                return this.druhSubjektuField;
            }
            set {
                this.druhSubjektuField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPlatceDane {
            get {
                return this.cisloPlatceDaneField;
            }
            set {
                this.cisloPlatceDaneField = value;
            }
        }
        
        /// <remarks/>
        public string ZkraceneObchodniJmeno {
            get {
                return this.zkraceneObchodniJmenoField;
            }
            set {
                this.zkraceneObchodniJmenoField = value;
            }
        }
        
        /// <remarks/>
        public string ObchodniFirma {
            get {
                return this.obchodniFirmaField;
            }
            set {
                this.obchodniFirmaField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizacniSlozka {
            get {
                return this.organizacniSlozkaField;
            }
            set {
                this.organizacniSlozkaField = value;
            }
        }
        
        /// <remarks/>
        public string Ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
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
        public string TypSubjektuKod {
            get {
                return this.typSubjektuKodField;
            }
            set {
                this.typSubjektuKodField = value;
            }
        }
        
        /// <remarks/>
        public string TypSubjektuNazev {
            get {
                return this.typSubjektuNazevField;
            }
            set {
                this.typSubjektuNazevField = value;
            }
        }
        
        /// <remarks/>
        public string CisloJednaci {
            get {
                return this.cisloJednaciField;
            }
            set {
                this.cisloJednaciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> VznikRegistrace {
            get {
                return this.vznikRegistraceField;
            }
            set {
                this.vznikRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> VznikDanovePovinnosti {
            get {
                return this.vznikDanovePovinnostiField;
            }
            set {
                this.vznikDanovePovinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PodaniPrihlasky {
            get {
                return this.podaniPrihlaskyField;
            }
            set {
                this.podaniPrihlaskyField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Evidence {
            get {
                return this.evidenceField;
            }
            set {
                this.evidenceField = value;
            }
        }
        
        /// <remarks/>
        public string Zaevidoval {
            get {
                return this.zaevidovalField;
            }
            set {
                this.zaevidovalField = value;
            }
        }
        
        /// <remarks/>
        public string DuvodZmeny {
            get {
                return this.duvodZmenyField;
            }
            set {
                this.duvodZmenyField = value;
            }
        }
        
        /// <remarks/>
        public string DuvodZruseni {
            get {
                return this.duvodZruseniField;
            }
            set {
                this.duvodZruseniField = value;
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
        public string Oddeleni {
            get {
                return this.oddeleniField;
            }
            set {
                this.oddeleniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> VKonkurzuOdISIR {
            get {
                return this.vKonkurzuOdISIRField;
            }
            set {
                this.vKonkurzuOdISIRField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPodaniPDP {
            get {
                return this.datumPodaniPDPField;
            }
            set {
                this.datumPodaniPDPField = value;
            }
        }
        
        /// <remarks/>
        public string IdUctu {
            get {
                return this.idUctuField;
            }
            set {
                this.idUctuField = value;
            }
        }
    }
}

#pragma warning restore 1591
