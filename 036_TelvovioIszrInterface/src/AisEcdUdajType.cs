#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEcdSeznamUdaju", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v1", IsNullable=false)]
    public enum AisEcdUdajType {
        
        /// <remarks/>
        Aifo,
        
        /// <remarks/>
        Jmeno,
        
        /// <remarks/>
        JmenoCD,
        
        /// <remarks/>
        Prijmeni,
        
        /// <remarks/>
        PrijmeniCD,
        
        /// <remarks/>
        RodnePrijmeni,
        
        /// <remarks/>
        RodneCislo,
        
        /// <remarks/>
        DatumNarozeni,
        
        /// <remarks/>
        DatumUmrti,
        
        /// <remarks/>
        Pohlavi,
        
        /// <remarks/>
        Obcanstvi,
        
        /// <remarks/>
        RodinnyStav,
        
        /// <remarks/>
        RodinnyStavOd,
        
        /// <remarks/>
        MistoNarozeni,
        
        /// <remarks/>
        OSvepr,
        
        /// <remarks/>
        AdresaPobytu,
        
        /// <remarks/>
        TPDatumOd,
        
        /// <remarks/>
        TPDatumZrus,
        
        /// <remarks/>
        TPDatumUk,
        
        /// <remarks/>
        CDCislo,
        
        /// <remarks/>
        CDDruh,
        
        /// <remarks/>
        CDDatumVydani,
        
        /// <remarks/>
        CDDatumPrevzeti,
        
        /// <remarks/>
        CDDatumPlatnosti,
        
        /// <remarks/>
        CDVydal,
        
        /// <remarks/>
        CDZadostCislo,
        
        /// <remarks/>
        DatumDuvodSkonceniPlatnosti,
        
        /// <remarks/>
        DuvodSkonceniPlatnosti,
        
        /// <remarks/>
        CDDatumPlatnostProdl,
        
        /// <remarks/>
        CDCisloCipu,
        
        /// <remarks/>
        CDHash,
        
        /// <remarks/>
        CDPKI,
        
        /// <remarks/>
        OmezeniVycestovani,
        
        /// <remarks/>
        CDOdnate,
        
        /// <remarks/>
        CDZtracene,
        
        /// <remarks/>
        CDOdcizene,
        
        /// <remarks/>
        CDNeplatne,
        
        /// <remarks/>
        DatovaSchranka,
        
        /// <remarks/>
        CDZadost,
        
        /// <remarks/>
        CDKomunikace,
        
        /// <remarks/>
        Foto,
        
        /// <remarks/>
        Podpis,
    }
}

#pragma warning restore 1591
