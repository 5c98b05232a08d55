// Types of the transaction log (erms_trans v_01_01), the ESS exchange schema and the ISDS v20 file lists that
// DordDatabaseRecordDto.cs and OpenWay.Ess.s1.ws.xsdx.s.cs name but whose schema part is not shipped. Members are
// those 057 GSip sets (GenerateTpMetadata) and the lists that hold the classes of those files; types no code
// fills have no members. Enum values no code shows are our own (the ISDS file kinds are the ISDS ones).
namespace Telvovio.Wfl.Interface.NsesssTrp {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01", IsNullable=false)]
    public partial class TransakcniLogObjektu {

        private tTransLogInfoObjektu transLogInfoField;

        /// <remarks/>
        public tTransLogInfoObjektu TransLogInfo {
            get {
                return this.transLogInfoField;
            }
            set {
                this.transLogInfoField = value;
            }
        }

        private TransakcniLogObjektuUdalosti udalostiField;

        /// <remarks/>
        public TransakcniLogObjektuUdalosti Udalosti {
            get {
                return this.udalostiField;
            }
            set {
                this.udalostiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class TransakcniLogObjektuUdalosti {

        private tUdalostObjektu[] udalostField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Udalost")]
        public tUdalostObjektu[] Udalost {
            get {
                return this.udalostField;
            }
            set {
                this.udalostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tIdentifikator {

        private string hodnotaIDField;

        /// <remarks/>
        public string HodnotaID {
            get {
                return this.hodnotaIDField;
            }
            set {
                this.hodnotaIDField = value;
            }
        }

        private string zdrojIDField;

        /// <remarks/>
        public string ZdrojID {
            get {
                return this.zdrojIDField;
            }
            set {
                this.zdrojIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tObjekt {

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

        private tTypObjektu typObjektuField;

        /// <remarks/>
        public tTypObjektu TypObjektu {
            get {
                return this.typObjektuField;
            }
            set {
                this.typObjektuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tTypObjektu {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypObjektuId", typeof(tTypObjektuTypObjektuId))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public enum tTypObjektuTypObjektuId {

        /// <remarks/>
        SpisovyPlanObjektu,

        /// <remarks/>
        VecnaSkupinaObjektu,

        /// <remarks/>
        SoucastObjektu,

        /// <remarks/>
        TypovySpisObjektu,

        /// <remarks/>
        SpisObjektu,

        /// <remarks/>
        DilObjektu,

        /// <remarks/>
        DokumentObjektu,

        /// <remarks/>
        ElektronickaKomponentaObjektu,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tTypUdalosti {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypUdalostiId", typeof(string))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tUdalostObjektuParametrUdalosti {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tUdalostObjektuDoplnujiciData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tTransLogInfoObjektuDoplnujiciData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
    public partial class tTransLogInfoSystemuTypyObjektu {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tZasilka {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tSouvisejiciSubjekt {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tSouvisejiciDokument {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tAdresaElektronicka {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tSubjektDoplnujiciData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tDokumentDoplnujiciData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tDokumentSkartacniZnak {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tSubjektTypSubjektu {

        /// <remarks/>
        FO,

        /// <remarks/>
        PFO,

        /// <remarks/>
        PO,

        /// <remarks/>
        OVM,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tAdresaPostovniTypAdresy {

        /// <remarks/>
        TRVALA,

        /// <remarks/>
        KONTAKTNI,

        /// <remarks/>
        SIDLO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tZasilkaInfoStavZasilky {

        /// <remarks/>
        PRIPRAVENA,

        /// <remarks/>
        ODESLANA,

        /// <remarks/>
        DORUCENA,

        /// <remarks/>
        NEDORUCENA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tZasilkaInfoZpusobManipulaceId {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tZasilkaInfoZpusobZachazeniId {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tZasilkaInfoDruhZasilkyId {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public partial class tFileLinksArray {

        private tFileLink[] dmFileField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dmFile")]
        public tFileLink[] dmFile {
            get {
                return this.dmFileField;
            }
            set {
                this.dmFileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
    public enum tFileLinkDmFileMetaType {

        /// <remarks/>
        main,

        /// <remarks/>
        enclosure,

        /// <remarks/>
        signature,

        /// <remarks/>
        meta,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFile {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFilesArray {

        private tFilesArrayDmFile[] dmFileField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dmFile")]
        public tFilesArrayDmFile[] dmFile {
            get {
                return this.dmFileField;
            }
            set {
                this.dmFileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public enum tFilesArrayDmFileDmFileMetaType {

        /// <remarks/>
        main,

        /// <remarks/>
        enclosure,

        /// <remarks/>
        signature,

        /// <remarks/>
        meta,
    }
}
