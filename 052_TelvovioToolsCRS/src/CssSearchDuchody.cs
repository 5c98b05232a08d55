using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Tools.CRS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class UcetDuchoduType
    {

        private string predcisliUctuField;

        private string cisloUctuField;

        private string kodBankyField;

        private string iBANField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string PredcisliUctu
        {
            get
            {
                return this.predcisliUctuField;
            }
            set
            {
                this.predcisliUctuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string CisloUctu
        {
            get
            {
                return this.cisloUctuField;
            }
            set
            {
                this.cisloUctuField = value;
            }
        }

        /// <remarks/>
        public string KodBanky
        {
            get
            {
                return this.kodBankyField;
            }
            set
            {
                this.kodBankyField = value;
            }
        }

        /// <remarks/>
        public string IBAN
        {
            get
            {
                return this.iBANField;
            }
            set
            {
                this.iBANField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class AdresaDuchoduType
    {

        private string adresatField;

        private string uliceField;

        private string cisloDomuField;

        private string cisloOrientacniField;

        private string cisloPopisneField;

        private string nazevCastiObceField;

        private string nazevMestskeCastiField;

        private string nazevObceField;

        private string nazevStatuField;

        private string postovniSmerovaciCisloField;

        /// <remarks/>
        public string Adresat
        {
            get
            {
                return this.adresatField;
            }
            set
            {
                this.adresatField = value;
            }
        }

        /// <remarks/>
        public string Ulice
        {
            get
            {
                return this.uliceField;
            }
            set
            {
                this.uliceField = value;
            }
        }

        /// <remarks/>
        public string CisloDomu
        {
            get
            {
                return this.cisloDomuField;
            }
            set
            {
                this.cisloDomuField = value;
            }
        }

        /// <remarks/>
        public string CisloOrientacni
        {
            get
            {
                return this.cisloOrientacniField;
            }
            set
            {
                this.cisloOrientacniField = value;
            }
        }

        /// <remarks/>
        public string CisloPopisne
        {
            get
            {
                return this.cisloPopisneField;
            }
            set
            {
                this.cisloPopisneField = value;
            }
        }

        /// <remarks/>
        public string NazevCastiObce
        {
            get
            {
                return this.nazevCastiObceField;
            }
            set
            {
                this.nazevCastiObceField = value;
            }
        }

        /// <remarks/>
        public string NazevMestskeCasti
        {
            get
            {
                return this.nazevMestskeCastiField;
            }
            set
            {
                this.nazevMestskeCastiField = value;
            }
        }

        /// <remarks/>
        public string NazevObce
        {
            get
            {
                return this.nazevObceField;
            }
            set
            {
                this.nazevObceField = value;
            }
        }

        /// <remarks/>
        public string NazevStatu
        {
            get
            {
                return this.nazevStatuField;
            }
            set
            {
                this.nazevStatuField = value;
            }
        }

        /// <remarks/>
        public string PostovniSmerovaciCislo
        {
            get
            {
                return this.postovniSmerovaciCisloField;
            }
            set
            {
                this.postovniSmerovaciCisloField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuchodPodrobnyType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class DuchodType
    {

        private string druhDuchoduField;

        private string vyseDuchoduField;

        private System.DateTime platbaOdField;

        private System.DateTime platbaDoField;

        private bool platbaDoFieldSpecified;

        private string kodPlatbyField;

        private string nazevKoduPlatbyField;

        private string kodDruhuPoukazuField;

        private string nazevDruhuPoukazuField;

        /// <remarks/>
        public string DruhDuchodu
        {
            get
            {
                return this.druhDuchoduField;
            }
            set
            {
                this.druhDuchoduField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string VyseDuchodu
        {
            get
            {
                return this.vyseDuchoduField;
            }
            set
            {
                this.vyseDuchoduField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatbaOd
        {
            get
            {
                return this.platbaOdField;
            }
            set
            {
                this.platbaOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlatbaDo
        {
            get
            {
                return this.platbaDoField;
            }
            set
            {
                this.platbaDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatbaDoSpecified
        {
            get
            {
                return this.platbaDoFieldSpecified;
            }
            set
            {
                this.platbaDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string KodPlatby
        {
            get
            {
                return this.kodPlatbyField;
            }
            set
            {
                this.kodPlatbyField = value;
            }
        }

        /// <remarks/>
        public string NazevKoduPlatby
        {
            get
            {
                return this.nazevKoduPlatbyField;
            }
            set
            {
                this.nazevKoduPlatbyField = value;
            }
        }

        /// <remarks/>
        public string KodDruhuPoukazu
        {
            get
            {
                return this.kodDruhuPoukazuField;
            }
            set
            {
                this.kodDruhuPoukazuField = value;
            }
        }

        /// <remarks/>
        public string NazevDruhuPoukazu
        {
            get
            {
                return this.nazevDruhuPoukazuField;
            }
            set
            {
                this.nazevDruhuPoukazuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class DuchodPodrobnyType : DuchodType
    {

        private string vyseDuchoduNettoField;

        private System.DateTime datumVyplatyField;

        private string kodZpusobuVyplatyField;

        private string nazevZpusobuVyplatyField;

        private string prijemceDuchoduField;

        private AdresaDuchoduType adresaDuchoduField;

        private UcetDuchoduType ucetDuchoduField;

        private string kodStatuKamPoukazanoField;

        private string kodStavuVyplatyField;

        private string nazevStatKamPoukazanoField;

        private string nazevStavuVyplatyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string VyseDuchoduNetto
        {
            get
            {
                return this.vyseDuchoduNettoField;
            }
            set
            {
                this.vyseDuchoduNettoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DatumVyplaty
        {
            get
            {
                return this.datumVyplatyField;
            }
            set
            {
                this.datumVyplatyField = value;
            }
        }

        /// <remarks/>
        public string KodZpusobuVyplaty
        {
            get
            {
                return this.kodZpusobuVyplatyField;
            }
            set
            {
                this.kodZpusobuVyplatyField = value;
            }
        }

        /// <remarks/>
        public string NazevZpusobuVyplaty
        {
            get
            {
                return this.nazevZpusobuVyplatyField;
            }
            set
            {
                this.nazevZpusobuVyplatyField = value;
            }
        }

        /// <remarks/>
        public string PrijemceDuchodu
        {
            get
            {
                return this.prijemceDuchoduField;
            }
            set
            {
                this.prijemceDuchoduField = value;
            }
        }

        /// <remarks/>
        public AdresaDuchoduType AdresaDuchodu
        {
            get
            {
                return this.adresaDuchoduField;
            }
            set
            {
                this.adresaDuchoduField = value;
            }
        }

        /// <remarks/>
        public UcetDuchoduType UcetDuchodu
        {
            get
            {
                return this.ucetDuchoduField;
            }
            set
            {
                this.ucetDuchoduField = value;
            }
        }

        /// <remarks/>
        public string KodStatuKamPoukazano
        {
            get
            {
                return this.kodStatuKamPoukazanoField;
            }
            set
            {
                this.kodStatuKamPoukazanoField = value;
            }
        }

        /// <remarks/>
        public string KodStavuVyplaty
        {
            get
            {
                return this.kodStavuVyplatyField;
            }
            set
            {
                this.kodStavuVyplatyField = value;
            }
        }

        /// <remarks/>
        public string NazevStatKamPoukazano
        {
            get
            {
                return this.nazevStatKamPoukazanoField;
            }
            set
            {
                this.nazevStatKamPoukazanoField = value;
            }
        }

        /// <remarks/>
        public string NazevStavuVyplaty
        {
            get
            {
                return this.nazevStavuVyplatyField;
            }
            set
            {
                this.nazevStavuVyplatyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class DuchodySrazky
    {

        private DuchodPodrobnyType[] duchodyField;

        private SrazkaType[] srazkyField;

        /// <remarks/>
        public DuchodPodrobnyType[] Duchody
        {
            get
            {
                return this.duchodyField;
            }
            set
            {
                this.duchodyField = value;
            }
        }

        /// <remarks/>
        public SrazkaType[] Srazky
        {
            get
            {
                return this.srazkyField;
            }
            set
            {
                this.srazkyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class ZamestnaniType
    {

        private System.DateTime zacatekVztahuField;

        private System.DateTime konecVztahuField;

        private bool konecVztahuFieldSpecified;

        private string nazevDruhuCinnostiField;

        private PriznakType zamestnaniMalehoRozsahuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZacatekVztahu
        {
            get
            {
                return this.zacatekVztahuField;
            }
            set
            {
                this.zacatekVztahuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime KonecVztahu
        {
            get
            {
                return this.konecVztahuField;
            }
            set
            {
                this.konecVztahuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KonecVztahuSpecified
        {
            get
            {
                return this.konecVztahuFieldSpecified;
            }
            set
            {
                this.konecVztahuFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string NazevDruhuCinnosti
        {
            get
            {
                return this.nazevDruhuCinnostiField;
            }
            set
            {
                this.nazevDruhuCinnostiField = value;
            }
        }

        /// <remarks/>
        public PriznakType ZamestnaniMalehoRozsahu
        {
            get
            {
                return this.zamestnaniMalehoRozsahuField;
            }
            set
            {
                this.zamestnaniMalehoRozsahuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class AdresaType
    {

        private string nazevTypuAdresyField;

        private string uliceField;

        private string cisloDomuField;

        private string cisloOrientacniField;

        private string cisloPopisneField;

        private string nazevCastiObceField;

        private string nazevMestskeCastiField;

        private string nazevObceField;

        private string nazevStatuField;

        private string postovniSmerovaciCisloField;

        /// <remarks/>
        public string NazevTypuAdresy
        {
            get
            {
                return this.nazevTypuAdresyField;
            }
            set
            {
                this.nazevTypuAdresyField = value;
            }
        }

        /// <remarks/>
        public string Ulice
        {
            get
            {
                return this.uliceField;
            }
            set
            {
                this.uliceField = value;
            }
        }

        /// <remarks/>
        public string CisloDomu
        {
            get
            {
                return this.cisloDomuField;
            }
            set
            {
                this.cisloDomuField = value;
            }
        }

        /// <remarks/>
        public string CisloOrientacni
        {
            get
            {
                return this.cisloOrientacniField;
            }
            set
            {
                this.cisloOrientacniField = value;
            }
        }

        /// <remarks/>
        public string CisloPopisne
        {
            get
            {
                return this.cisloPopisneField;
            }
            set
            {
                this.cisloPopisneField = value;
            }
        }

        /// <remarks/>
        public string NazevCastiObce
        {
            get
            {
                return this.nazevCastiObceField;
            }
            set
            {
                this.nazevCastiObceField = value;
            }
        }

        /// <remarks/>
        public string NazevMestskeCasti
        {
            get
            {
                return this.nazevMestskeCastiField;
            }
            set
            {
                this.nazevMestskeCastiField = value;
            }
        }

        /// <remarks/>
        public string NazevObce
        {
            get
            {
                return this.nazevObceField;
            }
            set
            {
                this.nazevObceField = value;
            }
        }

        /// <remarks/>
        public string NazevStatu
        {
            get
            {
                return this.nazevStatuField;
            }
            set
            {
                this.nazevStatuField = value;
            }
        }

        /// <remarks/>
        public string PostovniSmerovaciCislo
        {
            get
            {
                return this.postovniSmerovaciCisloField;
            }
            set
            {
                this.postovniSmerovaciCisloField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class UctarnaZamestnavateleType
    {

        private string variabilniSymbolField;

        private string nazevField;

        private string identifikacniCisloOrganizaceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string VariabilniSymbol
        {
            get
            {
                return this.variabilniSymbolField;
            }
            set
            {
                this.variabilniSymbolField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public string IdentifikacniCisloOrganizace
        {
            get
            {
                return this.identifikacniCisloOrganizaceField;
            }
            set
            {
                this.identifikacniCisloOrganizaceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class ZamestnaniZamestnavatelemType
    {

        private UctarnaZamestnavateleType uctarnaZamestnavateleField;

        private AdresaType adresaField;

        private ZamestnaniType zamestnaniField;

        /// <remarks/>
        public UctarnaZamestnavateleType UctarnaZamestnavatele
        {
            get
            {
                return this.uctarnaZamestnavateleField;
            }
            set
            {
                this.uctarnaZamestnavateleField = value;
            }
        }

        /// <remarks/>
        public AdresaType Adresa
        {
            get
            {
                return this.adresaField;
            }
            set
            {
                this.adresaField = value;
            }
        }

        /// <remarks/>
        public ZamestnaniType Zamestnani
        {
            get
            {
                return this.zamestnaniField;
            }
            set
            {
                this.zamestnaniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Zmena
    {

        private System.Guid klicSubjektuField;

        private System.Guid klicAktualniVerzeSubjektuField;

        private System.DateTime datumVznikuAktualniVerzeSubjektuField;

        /// <remarks/>
        public System.Guid KlicSubjektu
        {
            get
            {
                return this.klicSubjektuField;
            }
            set
            {
                this.klicSubjektuField = value;
            }
        }

        /// <remarks/>
        public System.Guid KlicAktualniVerzeSubjektu
        {
            get
            {
                return this.klicAktualniVerzeSubjektuField;
            }
            set
            {
                this.klicAktualniVerzeSubjektuField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatumVznikuAktualniVerzeSubjektu
        {
            get
            {
                return this.datumVznikuAktualniVerzeSubjektuField;
            }
            set
            {
                this.datumVznikuAktualniVerzeSubjektuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class ReklamovanyUdaj
    {

        private string typField;

        private string navrhovanaHodnotaField;

        /// <remarks/>
        public string Typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }

        /// <remarks/>
        public string NavrhovanaHodnota
        {
            get
            {
                return this.navrhovanaHodnotaField;
            }
            set
            {
                this.navrhovanaHodnotaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Key
    {

        private string nazevCiselnikuField;

        private System.Guid guidField;

        /// <remarks/>
        public string NazevCiselniku
        {
            get
            {
                return this.nazevCiselnikuField;
            }
            set
            {
                this.nazevCiselnikuField = value;
            }
        }

        /// <remarks/>
        public System.Guid Guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozkaCiselniku1))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public abstract partial class AbstractDomainObjectOfKey
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PolozkaCiselniku", Namespace = "http://tempuri.org/")]
    public partial class PolozkaCiselniku1 : AbstractDomainObjectOfKey
    {

        private Key klicField;

        private int orderIdField;

        private string kodField;

        private string zkratkaField;

        private string popisField;

        private string text1Field;

        private string text2Field;

        private string text3Field;

        private System.DateTime datumOdField;

        private System.Nullable<System.DateTime> datumDoField;

        /// <remarks/>
        public Key Klic
        {
            get
            {
                return this.klicField;
            }
            set
            {
                this.klicField = value;
            }
        }

        /// <remarks/>
        public int OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public string Kod
        {
            get
            {
                return this.kodField;
            }
            set
            {
                this.kodField = value;
            }
        }

        /// <remarks/>
        public string Zkratka
        {
            get
            {
                return this.zkratkaField;
            }
            set
            {
                this.zkratkaField = value;
            }
        }

        /// <remarks/>
        public string Popis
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
        public string Text1
        {
            get
            {
                return this.text1Field;
            }
            set
            {
                this.text1Field = value;
            }
        }

        /// <remarks/>
        public string Text2
        {
            get
            {
                return this.text2Field;
            }
            set
            {
                this.text2Field = value;
            }
        }

        /// <remarks/>
        public string Text3
        {
            get
            {
                return this.text3Field;
            }
            set
            {
                this.text3Field = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatumOd
        {
            get
            {
                return this.datumOdField;
            }
            set
            {
                this.datumOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DatumDo
        {
            get
            {
                return this.datumDoField;
            }
            set
            {
                this.datumDoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pribuzny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VozidloEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vozidlo1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Statutar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngazovanaOsoba))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VazbaCiselniku))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Provozovna))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpochybnenyUdaj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NespravnyUdaj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Identifikator))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Adresa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Subjekt))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public abstract partial class AbstractDomainObjectOfGuid
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pribuzny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VozidloEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vozidlo1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Statutar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngazovanaOsoba))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VazbaCiselniku))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Provozovna))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpochybnenyUdaj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NespravnyUdaj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Identifikator))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Adresa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Subjekt))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public abstract partial class DomainObject : AbstractDomainObjectOfGuid
    {

        private System.Guid klicField;

        /// <remarks/>
        public System.Guid Klic
        {
            get
            {
                return this.klicField;
            }
            set
            {
                this.klicField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Pribuzny : DomainObject
    {

        private System.Guid klicSubjektuField;

        private string pribuzenskyVztahField;

        private string jmenoField;

        private string prijmeniField;

        private System.Nullable<System.DateTime> datumNarozeniField;

        private string rodneCisloField;

        private System.Nullable<System.Guid> klicPribuznehoField;

        private System.DateTime prvniZapsaniField;

        private System.DateTime posledniZapsaniField;

        /// <remarks/>
        public System.Guid KlicSubjektu
        {
            get
            {
                return this.klicSubjektuField;
            }
            set
            {
                this.klicSubjektuField = value;
            }
        }

        /// <remarks/>
        public string PribuzenskyVztah
        {
            get
            {
                return this.pribuzenskyVztahField;
            }
            set
            {
                this.pribuzenskyVztahField = value;
            }
        }

        /// <remarks/>
        public string Jmeno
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

        /// <remarks/>
        public string Prijmeni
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DatumNarozeni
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

        /// <remarks/>
        public string RodneCislo
        {
            get
            {
                return this.rodneCisloField;
            }
            set
            {
                this.rodneCisloField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> KlicPribuzneho
        {
            get
            {
                return this.klicPribuznehoField;
            }
            set
            {
                this.klicPribuznehoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PrvniZapsani
        {
            get
            {
                return this.prvniZapsaniField;
            }
            set
            {
                this.prvniZapsaniField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PosledniZapsani
        {
            get
            {
                return this.posledniZapsaniField;
            }
            set
            {
                this.posledniZapsaniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VozidloEx : DomainObject
    {

        private System.Nullable<System.Guid> klicMajiteleField;

        private System.Nullable<System.Guid> klicProvozovateleField;

        private string statusField;

        private int vozidloIDField;

        private System.DateTime platnostKeDniField;

        private string identifikacniCisloField;

        private string registracniZnackaField;

        private System.Nullable<System.DateTime> platnostRZField;

        private string tovarniZnackaField;

        private string obchodniOznaceniField;

        private string tovarniTypField;

        private string barvaField;

        private int vyrobaRokField;

        private System.Nullable<System.DateTime> zaevidovanoPoprveField;

        private bool zastavniPravoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> KlicMajitele
        {
            get
            {
                return this.klicMajiteleField;
            }
            set
            {
                this.klicMajiteleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> KlicProvozovatele
        {
            get
            {
                return this.klicProvozovateleField;
            }
            set
            {
                this.klicProvozovateleField = value;
            }
        }

        /// <remarks/>
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public int VozidloID
        {
            get
            {
                return this.vozidloIDField;
            }
            set
            {
                this.vozidloIDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PlatnostKeDni
        {
            get
            {
                return this.platnostKeDniField;
            }
            set
            {
                this.platnostKeDniField = value;
            }
        }

        /// <remarks/>
        public string IdentifikacniCislo
        {
            get
            {
                return this.identifikacniCisloField;
            }
            set
            {
                this.identifikacniCisloField = value;
            }
        }

        /// <remarks/>
        public string RegistracniZnacka
        {
            get
            {
                return this.registracniZnackaField;
            }
            set
            {
                this.registracniZnackaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> PlatnostRZ
        {
            get
            {
                return this.platnostRZField;
            }
            set
            {
                this.platnostRZField = value;
            }
        }

        /// <remarks/>
        public string TovarniZnacka
        {
            get
            {
                return this.tovarniZnackaField;
            }
            set
            {
                this.tovarniZnackaField = value;
            }
        }

        /// <remarks/>
        public string ObchodniOznaceni
        {
            get
            {
                return this.obchodniOznaceniField;
            }
            set
            {
                this.obchodniOznaceniField = value;
            }
        }

        /// <remarks/>
        public string TovarniTyp
        {
            get
            {
                return this.tovarniTypField;
            }
            set
            {
                this.tovarniTypField = value;
            }
        }

        /// <remarks/>
        public string Barva
        {
            get
            {
                return this.barvaField;
            }
            set
            {
                this.barvaField = value;
            }
        }

        /// <remarks/>
        public int VyrobaRok
        {
            get
            {
                return this.vyrobaRokField;
            }
            set
            {
                this.vyrobaRokField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ZaevidovanoPoprve
        {
            get
            {
                return this.zaevidovanoPoprveField;
            }
            set
            {
                this.zaevidovanoPoprveField = value;
            }
        }

        /// <remarks/>
        public bool ZastavniPravo
        {
            get
            {
                return this.zastavniPravoField;
            }
            set
            {
                this.zastavniPravoField = value;
            }
        }
    }
}
