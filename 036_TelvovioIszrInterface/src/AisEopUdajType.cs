#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEopSeznamUdaju", Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v1", IsNullable=false)]
    public enum AisEopUdajType {
        
        /// <remarks/>
        Aifo,
        
        /// <remarks/>
        Jmeno,
        
        /// <remarks/>
        JmenoOP,
        
        /// <remarks/>
        Prijmeni,
        
        /// <remarks/>
        PrijmeniOP,
        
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
        OPTitul,
        
        /// <remarks/>
        OPCislo,
        
        /// <remarks/>
        OPSerie,
        
        /// <remarks/>
        OPZadostCislo,
        
        /// <remarks/>
        OPDatumVydani,
        
        /// <remarks/>
        OPDatumPrevzeti,
        
        /// <remarks/>
        OPDatumUkonPlatnost,
        
        /// <remarks/>
        OPDatumSkartace,
        
        /// <remarks/>
        OPVydal,
        
        /// <remarks/>
        OPBok,
        
        /// <remarks/>
        OPBokZmena,
        
        /// <remarks/>
        OPZablokovaniBOK,
        
        /// <remarks/>
        OPOdblokovaniBOK,
        
        /// <remarks/>
        OPBlokaceSZR,
        
        /// <remarks/>
        OPZtracene,
        
        /// <remarks/>
        OPOdcizene,
        
        /// <remarks/>
        OPZnicene,
        
        /// <remarks/>
        OPNeplatne,
        
        /// <remarks/>
        OPPotvrzeni,
        
        /// <remarks/>
        OPZadost,
        
        /// <remarks/>
        OPEIdentifikace,
        
        /// <remarks/>
        OPCipCislo,
        
        /// <remarks/>
        DatovaSchranka,
        
        /// <remarks/>
        OPAktivaceCip,
        
        /// <remarks/>
        OPDeaktivaceCip,
        
        /// <remarks/>
        OPKomunikace,
        
        /// <remarks/>
        Foto,
        
        /// <remarks/>
        Podpis,
    }
}

#pragma warning restore 1591
