#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseo:schemas:AiseoTypy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisEoSeznamUdaju", Namespace="urn:cz:isvs:aiseo:schemas:AiseoTypy:v1", IsNullable=false)]
    public enum AisUdajEoType {
        
        /// <remarks/>
        Aifo,
        
        /// <remarks/>
        RodinnyStav,
        
        /// <remarks/>
        Jmeno,
        
        /// <remarks/>
        Prijmeni,
        
        /// <remarks/>
        RodnePrijmeni,
        
        /// <remarks/>
        Pohlavi,
        
        /// <remarks/>
        RodneCislo,
        
        /// <remarks/>
        DatumNarozeni,
        
        /// <remarks/>
        MistoNarozeni,
        
        /// <remarks/>
        AdresaPobytu,
        
        /// <remarks/>
        TypAdresyPobytu,
        
        /// <remarks/>
        DorucovaciAdresa,
        
        /// <remarks/>
        DatumUmrti,
        
        /// <remarks/>
        MistoUmrti,
        
        /// <remarks/>
        Obcanstvi,
        
        /// <remarks/>
        Svazek,
        
        /// <remarks/>
        Svepravnost,
        
        /// <remarks/>
        Nezvestnost,
        
        /// <remarks/>
        ZakazPobytu,
        
        /// <remarks/>
        Osvojeni,
        
        /// <remarks/>
        Poznamka,
        
        /// <remarks/>
        ProhlaseniZaMrtveho,
        
        /// <remarks/>
        Matka,
        
        /// <remarks/>
        Otec,
        
        /// <remarks/>
        Partner,
        
        /// <remarks/>
        Dite,
        
        /// <remarks/>
        Opatrovnik,
        
        /// <remarks/>
        Zastoupeni,
        
        /// <remarks/>
        ZakonnyZastupce,
        
        /// <remarks/>
        Napomoc,
        
        /// <remarks/>
        OsvojeniZletileho,
        
        /// <remarks/>
        PredchoziOsvojeniZletileho,
        
        /// <remarks/>
        PredchoziSvazek,
        
        /// <remarks/>
        PredchoziOpatrovnik,
        
        /// <remarks/>
        PredchoziZakazPobytu,
        
        /// <remarks/>
        PredchoziObcanstvi,
        
        /// <remarks/>
        PredchoziOsvojeni,
        
        /// <remarks/>
        PredchoziZakonnyZastupce,
        
        /// <remarks/>
        PredchoziDorucovaciAdresa,
        
        /// <remarks/>
        PredchoziNapomoc,
        
        /// <remarks/>
        PredchoziSvepravnost,
        
        /// <remarks/>
        PredchoziZastoupeni,
        
        /// <remarks/>
        PredchoziProhlaseniZaMrtveho,
        
        /// <remarks/>
        PredchoziNezvestnost,
        
        /// <remarks/>
        PredchoziMatka,
        
        /// <remarks/>
        PredchoziOtec,
        
        /// <remarks/>
        PredchoziRodneCislo,
        
        /// <remarks/>
        PredchoziRodinnyStav,
        
        /// <remarks/>
        PredchoziJmeno,
        
        /// <remarks/>
        PredchoziPrijmeni,
        
        /// <remarks/>
        PredchoziRodnePrijmeni,
        
        /// <remarks/>
        PredchoziDatumNarozeni,
        
        /// <remarks/>
        PredchoziDatumUmrti,
        
        /// <remarks/>
        PredchoziMistoUmrti,
        
        /// <remarks/>
        PredchoziMistoNarozeni,
        
        /// <remarks/>
        PredchoziPohlavi,
        
        /// <remarks/>
        PredchoziAdresy,
        
        /// <remarks/>
        PredchoziUdaje,
        
        /// <remarks/>
        VazebniAifo,
        
        /// <remarks/>
        VazebniJmeno,
        
        /// <remarks/>
        VazebniPrijmeni,
        
        /// <remarks/>
        VazebniRodnePrijmeni,
        
        /// <remarks/>
        VazebniRodneCislo,
        
        /// <remarks/>
        VazebniDatumNarozeni,
        
        /// <remarks/>
        VazebniMistoNarozeni,
    }
}

#pragma warning restore 1591
