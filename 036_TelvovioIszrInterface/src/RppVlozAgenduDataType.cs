using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData2:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppVlozAgenduData", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData2:v1", IsNullable = false)]
    public partial class RppVlozAgenduDataType
    {

        private string kodAgendyField;

        private AgendaEditType agendaField;

        private MaUdajType maUdajeField;

        private MaSluzbyVsType maSluzbyVsField;

        private UstanoveniPpEselOstType[] seznamUstanoveniField;

        private string[] seznamPovolenychOvmField;

        private string[] seznamPovolenychSpuuField;

        private string[] seznamPovolenychKatOvmField;

        private string[] seznamPovolenychKatSpuuField;

        private PrurezCinnostEditType[] seznamPrurezovychCinnostiField;

        private CinnostEditType[] seznamCinnostiField;

        private RoleEditType[] seznamRoliField;

        private RoleGlIsEditType[] seznamRoliGlIsField;

        private ObjektUdajEditType[] seznamObjektySubjektyField;

        private UdajEditType[] seznamUdajuField;

        private SluzbaVsEditType[] seznamSluzebVsField;

        private OpravneniEditType[] seznamOpravneniPristupuField;

        private StavRppType stavPpField;

        private bool stavPpFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        public AgendaEditType Agenda
        {
            get
            {
                return this.agendaField;
            }
            set
            {
                this.agendaField = value;
            }
        }

        public MaUdajType MaUdaje
        {
            get
            {
                return this.maUdajeField;
            }
            set
            {
                this.maUdajeField = value;
            }
        }

        public MaSluzbyVsType MaSluzbyVs
        {
            get
            {
                return this.maSluzbyVsField;
            }
            set
            {
                this.maSluzbyVsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPpEsel", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable = false)]
        public UstanoveniPpEselOstType[] SeznamUstanoveni
        {
            get
            {
                return this.seznamUstanoveniField;
            }
            set
            {
                this.seznamUstanoveniField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KodOvm", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType = "NMTOKEN", IsNullable = false)]
        public string[] SeznamPovolenychOvm
        {
            get
            {
                return this.seznamPovolenychOvmField;
            }
            set
            {
                this.seznamPovolenychOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KodSpuu", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType = "NMTOKEN", IsNullable = false)]
        public string[] SeznamPovolenychSpuu
        {
            get
            {
                return this.seznamPovolenychSpuuField;
            }
            set
            {
                this.seznamPovolenychSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieOvm", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType = "NMTOKEN", IsNullable = false)]
        public string[] SeznamPovolenychKatOvm
        {
            get
            {
                return this.seznamPovolenychKatOvmField;
            }
            set
            {
                this.seznamPovolenychKatOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieSpuu", Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType = "NMTOKEN", IsNullable = false)]
        public string[] SeznamPovolenychKatSpuu
        {
            get
            {
                return this.seznamPovolenychKatSpuuField;
            }
            set
            {
                this.seznamPovolenychKatSpuuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PrurezovaCinnost", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public PrurezCinnostEditType[] SeznamPrurezovychCinnosti
        {
            get
            {
                return this.seznamPrurezovychCinnostiField;
            }
            set
            {
                this.seznamPrurezovychCinnostiField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public CinnostEditType[] SeznamCinnosti
        {
            get
            {
                return this.seznamCinnostiField;
            }
            set
            {
                this.seznamCinnostiField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public RoleEditType[] SeznamRoli
        {
            get
            {
                return this.seznamRoliField;
            }
            set
            {
                this.seznamRoliField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("RoleGlIs", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public RoleGlIsEditType[] SeznamRoliGlIs
        {
            get
            {
                return this.seznamRoliGlIsField;
            }
            set
            {
                this.seznamRoliGlIsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektSubjekt", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public ObjektUdajEditType[] SeznamObjektySubjekty
        {
            get
            {
                return this.seznamObjektySubjektyField;
            }
            set
            {
                this.seznamObjektySubjektyField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public UdajEditType[] SeznamUdaju
        {
            get
            {
                return this.seznamUdajuField;
            }
            set
            {
                this.seznamUdajuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaVs", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public SluzbaVsEditType[] SeznamSluzebVs
        {
            get
            {
                return this.seznamSluzebVsField;
            }
            set
            {
                this.seznamSluzebVsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniPristupu", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable = false)]
        public OpravneniEditType[] SeznamOpravneniPristupu
        {
            get
            {
                return this.seznamOpravneniPristupuField;
            }
            set
            {
                this.seznamOpravneniPristupuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPp
        {
            get
            {
                return this.stavPpField;
            }
            set
            {
                this.stavPpField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPpSpecified
        {
            get
            {
                return this.stavPpFieldSpecified;
            }
            set
            {
                this.stavPpFieldSpecified = value;
            }
        }
    }
}
