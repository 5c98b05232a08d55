using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{


    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiStavBokDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiStavBokDataResponseType : RobDotazyDataResponseType
    {

        private BokBlokaceType blokaceUradField;

        private BokBlokaceType blokaceSubjektField;

        private BokAutentizaceType autentizaceField;

        private BokPocetPokusuType pocetPokusuField;

        public BokBlokaceType BlokaceUrad
        {
            get
            {
                return this.blokaceUradField;
            }
            set
            {
                this.blokaceUradField = value;
            }
        }

        public BokBlokaceType BlokaceSubjekt
        {
            get
            {
                return this.blokaceSubjektField;
            }
            set
            {
                this.blokaceSubjektField = value;
            }
        }

        public BokAutentizaceType Autentizace
        {
            get
            {
                return this.autentizaceField;
            }
            set
            {
                this.autentizaceField = value;
            }
        }

        public BokPocetPokusuType PocetPokusu
        {
            get
            {
                return this.pocetPokusuField;
            }
            set
            {
                this.pocetPokusuField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobOverBokDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobOverBokDataResponseType : RobDotazyDataResponseType
    {
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiZmenyProDSDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiZmenyProDSDataResponseType : RobDotazyDataResponseType
    {

        private RobCtiZmenyProDSDataResponseTypeZmeny[] zmenyField;

        private long posledniZmenaIdField;

        [XmlElement("Zmeny")]
        public RobCtiZmenyProDSDataResponseTypeZmeny[] Zmeny
        {
            get
            {
                return this.zmenyField;
            }
            set
            {
                this.zmenyField = value;
            }
        }

        public long PosledniZmenaId
        {
            get
            {
                return this.posledniZmenaIdField;
            }
            set
            {
                this.posledniZmenaIdField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiZmenyProDSDataResponseTypeZmeny
    {

        private long zmenaIdField;

        private System.DateTime zmenaCasField;

        private LokalniAifoType aifoField;

        private byte[] zmenaUdajeField;

        public long ZmenaId
        {
            get
            {
                return this.zmenaIdField;
            }
            set
            {
                this.zmenaIdField = value;
            }
        }

        public System.DateTime ZmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        public LokalniAifoType Aifo
        {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }

        [XmlElement(DataType = "hexBinary")]
        public byte[] ZmenaUdaje
        {
            get
            {
                return this.zmenaUdajeField;
            }
            set
            {
                this.zmenaUdajeField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobVypisSouhlasuPoskytnutiTretiOsobeDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisSouhlasuPoskytnutiTretiOsobeDataResponseType : RobDotazyDataResponseType
    {

        private PoskytnutiTretiOsobeType[] poskytnutiTretiOsobeField;

        [XmlElement("PoskytnutiTretiOsobe")]
        public PoskytnutiTretiOsobeType[] PoskytnutiTretiOsobe
        {
            get
            {
                return this.poskytnutiTretiOsobeField;
            }
            set
            {
                this.poskytnutiTretiOsobeField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobVypisSouhlasuPoskytnutiDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisSouhlasuPoskytnutiDataResponseType : RobDotazyDataResponseType
    {

        private PoskytnutiJineOsobeType[] poskytnutiJineOsobeField;

        [XmlElement("PoskytnutiJineOsobe")]
        public PoskytnutiJineOsobeType[] PoskytnutiJineOsobe
        {
            get
            {
                return this.poskytnutiJineOsobeField;
            }
            set
            {
                this.poskytnutiJineOsobeField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobVypisVyuzitiPoskytnutiDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisVyuzitiPoskytnutiDataResponseType : RobDotazyDataResponseType
    {

        private string datovaSchrankaField;

        private byte[] kontrolaField;

        private RobVypisVyuzitiPoskytnutiDataResponseTypeVyuzitiPoskytnuti[] vyuzitiPoskytnutiField;

        public string DatovaSchranka
        {
            get
            {
                return this.datovaSchrankaField;
            }
            set
            {
                this.datovaSchrankaField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Kontrola
        {
            get
            {
                return this.kontrolaField;
            }
            set
            {
                this.kontrolaField = value;
            }
        }

        [XmlElement("VyuzitiPoskytnuti")]
        public RobVypisVyuzitiPoskytnutiDataResponseTypeVyuzitiPoskytnuti[] VyuzitiPoskytnuti
        {
            get
            {
                return this.vyuzitiPoskytnutiField;
            }
            set
            {
                this.vyuzitiPoskytnutiField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisVyuzitiPoskytnutiDataResponseTypeVyuzitiPoskytnuti
    {

        private TypVyuzitiPoskytnutiType vyuzitiPoskytnutiField;

        private string agendaField;

        private int aisField;

        private bool aisFieldSpecified;

        private string subjektField;

        private string uzivatelField;

        private string ovmField;

        private System.DateTime casVyuzitiField;

        private string duvodUcelField;

        private long seznamUdajuField;

        private string agendaZadostIdField;

        private string iszrZadostIdField;

        public TypVyuzitiPoskytnutiType VyuzitiPoskytnuti
        {
            get
            {
                return this.vyuzitiPoskytnutiField;
            }
            set
            {
                this.vyuzitiPoskytnutiField = value;
            }
        }

        [XmlElement(DataType = "NMTOKEN")]
        public string Agenda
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

        public int Ais
        {
            get
            {
                return this.aisField;
            }
            set
            {
                this.aisField = value;
            }
        }

        [XmlIgnore()]
        public bool AisSpecified
        {
            get
            {
                return this.aisFieldSpecified;
            }
            set
            {
                this.aisFieldSpecified = value;
            }
        }

        public string Subjekt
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

        public string Uzivatel
        {
            get
            {
                return this.uzivatelField;
            }
            set
            {
                this.uzivatelField = value;
            }
        }

        [XmlElement(DataType = "NMTOKEN")]
        public string Ovm
        {
            get
            {
                return this.ovmField;
            }
            set
            {
                this.ovmField = value;
            }
        }

        public System.DateTime CasVyuziti
        {
            get
            {
                return this.casVyuzitiField;
            }
            set
            {
                this.casVyuzitiField = value;
            }
        }

        public string DuvodUcel
        {
            get
            {
                return this.duvodUcelField;
            }
            set
            {
                this.duvodUcelField = value;
            }
        }

        public long SeznamUdaju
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

        public string AgendaZadostId
        {
            get
            {
                return this.agendaZadostIdField;
            }
            set
            {
                this.agendaZadostIdField = value;
            }
        }

        public string IszrZadostId
        {
            get
            {
                return this.iszrZadostIdField;
            }
            set
            {
                this.iszrZadostIdField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobVypisBlokaceDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisBlokaceDataResponseType : RobDotazyDataResponseType
    {

        private RobVypisBlokaceDataResponseTypeBlokace[] blokaceField;

        [XmlElement("Blokace")]
        public RobVypisBlokaceDataResponseTypeBlokace[] Blokace
        {
            get
            {
                return this.blokaceField;
            }
            set
            {
                this.blokaceField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobVypisBlokaceDataResponseTypeBlokace
    {

        private LokalniAifoType aifoField;

        private string subjektField;

        private string agendaField;

        private string ovmField;

        private string uzivatelField;

        private System.DateTime casBlokaceField;

        private string duvodUcelField;

        private string agendaZadostIdField;

        private string iszrZadostIdField;

        public LokalniAifoType Aifo
        {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }

        public string Subjekt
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

        [XmlElement(DataType = "NMTOKEN")]
        public string Agenda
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

        [XmlElement(DataType = "NMTOKEN")]
        public string Ovm
        {
            get
            {
                return this.ovmField;
            }
            set
            {
                this.ovmField = value;
            }
        }

        public string Uzivatel
        {
            get
            {
                return this.uzivatelField;
            }
            set
            {
                this.uzivatelField = value;
            }
        }

        public System.DateTime CasBlokace
        {
            get
            {
                return this.casBlokaceField;
            }
            set
            {
                this.casBlokaceField = value;
            }
        }

        public string DuvodUcel
        {
            get
            {
                return this.duvodUcelField;
            }
            set
            {
                this.duvodUcelField = value;
            }
        }

        public string AgendaZadostId
        {
            get
            {
                return this.agendaZadostIdField;
            }
            set
            {
                this.agendaZadostIdField = value;
            }
        }

        public string IszrZadostId
        {
            get
            {
                return this.iszrZadostIdField;
            }
            set
            {
                this.iszrZadostIdField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiZmenyZalozDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiZmenyZalozDataResponseType : RobDotazyDataResponseType
    {

        private System.DateTime zmenaCasField;

        private long zmenaIdField;

        public System.DateTime ZmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        public long ZmenaId
        {
            get
            {
                return this.zmenaIdField;
            }
            set
            {
                this.zmenaIdField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiZmenyDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiZmenyDataResponseType : RobDotazyDataResponseType
    {

        private System.DateTime zmenaCasField;

        private long zmenaIdField;

        public System.DateTime ZmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        public long ZmenaId
        {
            get
            {
                return this.zmenaIdField;
            }
            set
            {
                this.zmenaIdField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiPodleAdresyDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiPodleAdresyDataResponseType : RobDotazyDataResponseType
    {

        private int pocetCelkemField;

        private RobCtiPodleAdresyDataResponseTypeEditorData[] editorDataField;

        public int PocetCelkem
        {
            get
            {
                return this.pocetCelkemField;
            }
            set
            {
                this.pocetCelkemField = value;
            }
        }

        [XmlElement("EditorData")]
        public RobCtiPodleAdresyDataResponseTypeEditorData[] EditorData
        {
            get
            {
                return this.editorDataField;
            }
            set
            {
                this.editorDataField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiPodleAdresyDataResponseTypeEditorData
    {

        private string editorField;

        private int editorPocetField;

        private RobCtiPodleAdresyDataResponseTypeEditorDataOsoba[] osobaField;

        [XmlElement(DataType = "NMTOKEN")]
        public string Editor
        {
            get
            {
                return this.editorField;
            }
            set
            {
                this.editorField = value;
            }
        }

        public int EditorPocet
        {
            get
            {
                return this.editorPocetField;
            }
            set
            {
                this.editorPocetField = value;
            }
        }

        [XmlElement("Osoba")]
        public RobCtiPodleAdresyDataResponseTypeEditorDataOsoba[] Osoba
        {
            get
            {
                return this.osobaField;
            }
            set
            {
                this.osobaField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiPodleAdresyDataResponseTypeEditorDataOsoba
    {

        private LokalniAifoStavType aifoField;

        public LokalniAifoStavType Aifo
        {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [XmlRoot("RobCtiPodleUdajuDataResponse", Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiPodleUdajuDataResponseType : RobDotazyDataResponseType
    {

        private RobCtiPodleUdajuDataResponseTypeOsoba[] osobaField;

        [XmlElement("Osoba")]
        public RobCtiPodleUdajuDataResponseTypeOsoba[] Osoba
        {
            get
            {
                return this.osobaField;
            }
            set
            {
                this.osobaField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class RobCtiPodleUdajuDataResponseTypeOsoba
    {

        private AdresaPobytuStavType adresaPobytuField;

        private LokalniAifoStavType aifoField;

        private byte[] aifoKontrolaTypeField;

        private DatovaSchrankaStavType datovaSchrankaField;

        private DatumNarozeniStavType datumNarozeniField;

        private DatumPravniMociUmrtiStavType datumPravniMociUmrtiField;

        private DatumUmrtiStavType datumUmrtiField;

        private DorucovaciAdresaStavType dorucovaciAdresaField;

        private JmenoStavType jmenoField;

        private MistoNarozeniStavType mistoNarozeniField;

        private MistoUmrtiStavType mistoUmrtiField;

        private PrijmeniStavType prijmeniField;

        private RodnePrijmeniStavType rodnePrijmeniField;

        private OmezeniSvepravnostiStavType omezeniSvepravnostiField;

        private RodinnyStavPartnerstviStavType rodinnyStavPartnerstviField;

        private PohlaviStavType pohlaviField;

        private TelefonStavType telefonField;

        private EmailStavType emailField;

        private CertifikatStavType[] certifikatyField;

        private DokladStavType[] dokladyField;

        private ObcanstviStavType[] obcanstviField;

        [XmlElement(IsNullable = true)]
        public AdresaPobytuStavType AdresaPobytu
        {
            get
            {
                return this.adresaPobytuField;
            }
            set
            {
                this.adresaPobytuField = value;
            }
        }

        public LokalniAifoStavType Aifo
        {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] AifoKontrolaType
        {
            get
            {
                return this.aifoKontrolaTypeField;
            }
            set
            {
                this.aifoKontrolaTypeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public DatovaSchrankaStavType DatovaSchranka
        {
            get
            {
                return this.datovaSchrankaField;
            }
            set
            {
                this.datovaSchrankaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public DatumNarozeniStavType DatumNarozeni
        {
            get
            {
                return this.datumNarozeniField;
            }
            set
            {
                this.datumNarozeniField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public DatumPravniMociUmrtiStavType DatumPravniMociUmrti
        {
            get
            {
                return this.datumPravniMociUmrtiField;
            }
            set
            {
                this.datumPravniMociUmrtiField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public DatumUmrtiStavType DatumUmrti
        {
            get
            {
                return this.datumUmrtiField;
            }
            set
            {
                this.datumUmrtiField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public DorucovaciAdresaStavType DorucovaciAdresa
        {
            get
            {
                return this.dorucovaciAdresaField;
            }
            set
            {
                this.dorucovaciAdresaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public JmenoStavType Jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public MistoNarozeniStavType MistoNarozeni
        {
            get
            {
                return this.mistoNarozeniField;
            }
            set
            {
                this.mistoNarozeniField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public MistoUmrtiStavType MistoUmrti
        {
            get
            {
                return this.mistoUmrtiField;
            }
            set
            {
                this.mistoUmrtiField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public PrijmeniStavType Prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public RodnePrijmeniStavType RodnePrijmeni
        {
            get
            {
                return this.rodnePrijmeniField;
            }
            set
            {
                this.rodnePrijmeniField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public OmezeniSvepravnostiStavType OmezeniSvepravnosti
        {
            get
            {
                return this.omezeniSvepravnostiField;
            }
            set
            {
                this.omezeniSvepravnostiField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public RodinnyStavPartnerstviStavType RodinnyStavPartnerstvi
        {
            get
            {
                return this.rodinnyStavPartnerstviField;
            }
            set
            {
                this.rodinnyStavPartnerstviField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public PohlaviStavType Pohlavi
        {
            get
            {
                return this.pohlaviField;
            }
            set
            {
                this.pohlaviField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public TelefonStavType Telefon
        {
            get
            {
                return this.telefonField;
            }
            set
            {
                this.telefonField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public EmailStavType Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        [XmlElement("Certifikaty")]
        public CertifikatStavType[] Certifikaty
        {
            get
            {
                return this.certifikatyField;
            }
            set
            {
                this.certifikatyField = value;
            }
        }

        [XmlElement("Doklady")]
        public DokladStavType[] Doklady
        {
            get
            {
                return this.dokladyField;
            }
            set
            {
                this.dokladyField = value;
            }
        }

        [XmlElement("Obcanstvi")]
        public ObcanstviStavType[] Obcanstvi
        {
            get
            {
                return this.obcanstviField;
            }
            set
            {
                this.obcanstviField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class AdresaPobytuStavType : AdresaPobytuType
    {

        private StavType stavField;

        private bool stavFieldSpecified;

        private System.DateTime zmenaCasField;

        private bool zmenaCasFieldSpecified;

        [XmlAttribute()]
        public StavType stav
        {
            get
            {
                return this.stavField;
            }
            set
            {
                this.stavField = value;
            }
        }

        [XmlIgnore()]
        public bool stavSpecified
        {
            get
            {
                return this.stavFieldSpecified;
            }
            set
            {
                this.stavFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public System.DateTime zmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        [XmlIgnore()]
        public bool zmenaCasSpecified
        {
            get
            {
                return this.zmenaCasFieldSpecified;
            }
            set
            {
                this.zmenaCasFieldSpecified = value;
            }
        }
    }

    [Serializable()]
    [XmlInclude(typeof(AdresaPobytuStavType))]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class AdresaPobytuType
    {

        private bool adresaUraduField;

        private bool adresaUraduFieldSpecified;

        private int valueField;

        [XmlAttribute()]
        public bool adresaUradu
        {
            get
            {
                return this.adresaUraduField;
            }
            set
            {
                this.adresaUraduField = value;
            }
        }

        [XmlIgnore()]
        public bool adresaUraduSpecified
        {
            get
            {
                return this.adresaUraduFieldSpecified;
            }
            set
            {
                this.adresaUraduFieldSpecified = value;
            }
        }

        [XmlText()]
        public int Value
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

    [Serializable()]
    [XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class DatovaSchrankaStavType
    {

        private StavType stavField;

        private bool stavFieldSpecified;

        private System.DateTime zmenaCasField;

        private bool zmenaCasFieldSpecified;

        private string valueField;

        [XmlAttribute()]
        public StavType stav
        {
            get
            {
                return this.stavField;
            }
            set
            {
                this.stavField = value;
            }
        }

        [XmlIgnore()]
        public bool stavSpecified
        {
            get
            {
                return this.stavFieldSpecified;
            }
            set
            {
                this.stavFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public System.DateTime zmenaCas
        {
            get
            {
                return this.zmenaCasField;
            }
            set
            {
                this.zmenaCasField = value;
            }
        }

        [XmlIgnore()]
        public bool zmenaCasSpecified
        {
            get
            {
                return this.zmenaCasFieldSpecified;
            }
            set
            {
                this.zmenaCasFieldSpecified = value;
            }
        }

        [XmlText()]
        public string Value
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
}
