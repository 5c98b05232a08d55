namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiHraniceKatUzemi:v1")]
    public class HraniceKatUzemiType : AbstractFeatureType {
        
        private long idField;

        private int katastralniUzemiKod1Field;

        private int katastralniUzemiKod2Field;

        private bool katastralniUzemiKod2FieldSpecified;

        private CurvePropertyType geometrieField;

        private long typPrvkuProstorDatKodField;

        private bool typPrvkuProstorDatKodFieldSpecified;

        private bool nespravnyField;

        private long rizeniIdField;

        private long idTransakceField;

        private bool idTransakceFieldSpecified;

        private System.DateTime platiOdField;

        private bool statniHraniceField;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int KatastralniUzemiKod1 {
            get {
                return this.katastralniUzemiKod1Field;
            }
            set {
                this.katastralniUzemiKod1Field = value;
            }
        }
        
        public int KatastralniUzemiKod2 {
            get {
                return this.katastralniUzemiKod2Field;
            }
            set {
                this.katastralniUzemiKod2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KatastralniUzemiKod2Specified {
            get {
                return this.katastralniUzemiKod2FieldSpecified;
            }
            set {
                this.katastralniUzemiKod2FieldSpecified = value;
            }
        }
        
        public CurvePropertyType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public long TypPrvkuProstorDatKod {
            get {
                return this.typPrvkuProstorDatKodField;
            }
            set {
                this.typPrvkuProstorDatKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPrvkuProstorDatKodSpecified {
            get {
                return this.typPrvkuProstorDatKodFieldSpecified;
            }
            set {
                this.typPrvkuProstorDatKodFieldSpecified = value;
            }
        }
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        public long RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
            }
        }
        
        public long IdTransakce {
            get {
                return this.idTransakceField;
            }
            set {
                this.idTransakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified {
            get {
                return this.idTransakceFieldSpecified;
            }
            set {
                this.idTransakceFieldSpecified = value;
            }
        }
        
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        public bool StatniHranice {
            get {
                return this.statniHraniceField;
            }
            set {
                this.statniHraniceField = value;
            }
        }
    }
}
