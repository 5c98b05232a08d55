namespace Telvovio.Iissp.Interface
{
#pragma warning disable 1591
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladPuvodniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaUzemniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KapitolaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervacePolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NarokDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiDokladCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizaceInkasujiciUcetBankovniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloJednaciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperaceTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiPolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaZaznamovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniStavType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoFinancniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniPolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParagrafType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UkazatelZavaznyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcetBankovniInkasovanyCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovnikOrganizacniSlozkaStatuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdsSmvsAkceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DavkaZpracovaniStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZdrojType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakazkaVerejnaCisloEvidencniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozkaRozpoctovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladOpravnyCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextDoprovodnyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolVariabilniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolSpecifickyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizaceInkasujiciUcetBankaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovnikKapitolaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiIdentifikatorExterniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZnakUcelovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AplikaceHlavickaCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoznamkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrukturaPrijmovaVydajovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjectUnitIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpravaNazevType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class TextType
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public jazykType jazykKod;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jazykKodSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string objektID;

        [System.Xml.Serialization.XmlAnyAttributeAttribute]
        public System.Xml.XmlAttribute[] AnyAttr;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

#pragma warning restore 1591
}
