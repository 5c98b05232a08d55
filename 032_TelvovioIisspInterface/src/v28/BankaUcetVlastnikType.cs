using System.Xml.Serialization;

namespace Telvovio.Iissp.Interface.v28
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public partial class BankaUcetVlastnikType {
        
        /// <remarks/>
        public VlastnikTypType Typ;
        
        [XmlElement(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
        /// <remarks/>
        public SubjektICOType IC;
        
        [XmlElement(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
        /// <remarks/>
        public DICType DIC;
        
        /// <remarks/>
        public VlastnikNazevType Nazev;
        
        /// <remarks/>
        public VlastnikOsobaNepodnikajiciPriznakType OsobaNepodnikajiciPriznak;
        
        /// <remarks/>
        public VlastnikJmenoType Jmeno;
        
        /// <remarks/>
        public VlastnikPrijmeniType Prijmeni;
        
        /// <remarks/>
        public VlastnikNarozeniDatumType NarozeniDatum;
    }
}
