namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType20
    {

        /// <remarks/>
        Aifo,

        /// <remarks/>
        CasDo,

        /// <remarks/>
        CasOd,

        /// <remarks/>
        Ico,

        /// <remarks/>
        PoradoveCislo,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType23
    {

        /// <remarks/>
        CasZmenyDo,

        /// <remarks/>
        CasZmenyOd,

        /// <remarks/>
        IdZpravy,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType24
    {

        /// <remarks/>
        DatumPlatnostiAgendyOd,

        /// <remarks/>
        KodAgendy,

        /// <remarks/>
        KodOvm,

        /// <remarks/>
        KompletniIdentifikace,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType25
    {

        /// <remarks/>
        DatumPlatnostiAgendyOd,

        /// <remarks/>
        KodAgendy,

        /// <remarks/>
        KodOvm,

        /// <remarks/>
        KompletniIdentifikace,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType26
    {

        /// <remarks/>
        Aifo,

        /// <remarks/>
        Ico,

        /// <remarks/>
        KodAgendy,

        /// <remarks/>
        KodAis,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType27
    {

        /// <remarks/>
        Ic,

        /// <remarks/>
        Ka,

        /// <remarks/>
        Kas,

        /// <remarks/>
        La,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rpp:schemas:RppReg:v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum KodRppSluzbyType
    {

        /// <remarks/>
        RppVypisVyuzitiRefUdaju,

        /// <remarks/>
        RppCtiZmeny,

        /// <remarks/>
        RppVypisSeznamAgend,

        /// <remarks/>
        RppVypisAgendu,

        /// <remarks/>
        RppVlozAgendu,

        /// <remarks/>
        RppZmenAgendu,

        /// <remarks/>
        RppVypisRozhodnuti,

        /// <remarks/>
        RppVypisSeznamRozhodnuti,

        /// <remarks/>
        RppVlozRozhodnuti,

        /// <remarks/>
        RppZmenRozhodnuti,

        /// <remarks/>
        RppZpochybniRozhodnuti,

        /// <remarks/>
        RppVymazRozhodnuti,

        /// <remarks/>
        RppVypisSeznamProcesnichModelu,

        /// <remarks/>
        RppVypisProcesniModel,

        /// <remarks/>
        RppVlozProcesniModel,

        /// <remarks/>
        RppZmenProcesniModel,

        /// <remarks/>
        RppVymazProcesniModel,

        /// <remarks/>
        RppVypisSeznamPravnichPredpisu,

        /// <remarks/>
        RppVypisPravniPredpis,

        /// <remarks/>
        RppVlozPravniPredpis,

        /// <remarks/>
        RppZmenPravniPredpis,

        /// <remarks/>
        RppZrusPravniPredpis,

        /// <remarks/>
        RppVypisSeznamPusobnostiOvm,

        /// <remarks/>
        RppVypisPusobnostOvm,

        /// <remarks/>
        RppVlozPusobnostOvm,

        /// <remarks/>
        RppZmenPusobnostOvm,

        /// <remarks/>
        RppVypisSeznamSluzeb,

        /// <remarks/>
        RppVypisSluzbu,

        /// <remarks/>
        RppVlozSluzbu,

        /// <remarks/>
        RppZmenSluzbu,

        /// <remarks/>
        RppZrusSluzbu,

        /// <remarks/>
        RppVypisSeznamSla,

        /// <remarks/>
        RppVypisSla,

        /// <remarks/>
        RppVlozSla,

        /// <remarks/>
        RppZmenSla,

        /// <remarks/>
        RppZrusSla,

        /// <remarks/>
        RppVlozVazbuAgendaSluzba,

        /// <remarks/>
        RppVymazVazbuAgendaSluzba,

        /// <remarks/>
        RppVypisOpravneni,

        /// <remarks/>
        RppPoskytniKatalogSluzeb,

        /// <remarks/>
        RppSpravaCiselniku,

        /// <remarks/>
        RppPoskytniMaticiOpravneniKCinnostem,

        /// <remarks/>
        RppPoskytniMaticiOpravneniKOvm,

        /// <remarks/>
        RppPoskytniMaticiUdaju,

        /// <remarks/>
        RppPoskytniMaticiSkupinOpravneni,

        /// <remarks/>
        RppPoskytniMaticiNesprOpravneni,

        /// <remarks/>
        RppCtiEditora,

        /// <remarks/>
        RppVypisVyuzitiRocni,

        /// <remarks/>
        RppProbe,

        /// <remarks/>
        RppCtiZmenyOvmSpuu,

        /// <remarks/>
        RppZapisDatovouSchranku,

        /// <remarks/>
        RppVypisOvmSpuu,

        /// <remarks/>
        RppVlozOvmSpuu,

        /// <remarks/>
        RppZmenOvmSpuu,

        /// <remarks/>
        RppVypisSeznamOvmSpuu,

        /// <remarks/>
        RppVypisKategoriiOvmSpuu,

        /// <remarks/>
        RppVlozKategoriiOvmSpuu,

        /// <remarks/>
        RppZmenKategoriiOvmSpuu,

        /// <remarks/>
        RppVypisSeznamKategoriiOvmSpuu,

        /// <remarks/>
        RppCtiEditoraOvmSpuu,

        /// <remarks/>
        RppPoskytniMaticiAisVykonavajici,

        /// <remarks/>
        RppAisReklamujUdajeRpp,

        /// <remarks/>
        RppVypisSeznamZmenOpravneni,

        /// <remarks/>
        RppVypisOpravneniKonzumace,

        /// <remarks/>
        RppVypisOpravneniPoskytovani,

        /// <remarks/>
        RppVypisSeznamPusobnostiOvm2,

        /// <remarks/>
        RppVypisOvmSpuu2,

        /// <remarks/>
        RppVypisUkonNaZadost,

        /// <remarks/>
        RppVypisAgendu3,

        /// <remarks/>
        RppEditaceCiselniku,

        /// <remarks/>
        RppVypisSeznamUdajuAgendy,

        /// <remarks/>
        RppVypisSluzbuVs,

        /// <remarks/>
        RppVypisSeznamSluzebVs,

        /// <remarks/>
        RppCtiZmenySluzebVs,

        /// <remarks/>
        RppVypisAgendu5,

        /// <remarks/>
        RppVypisPusobnostOvm5,

        /// <remarks/>
        RppCtiOpravneni,

        /// <remarks/>
        RppCtiNeplatnaOpravneni,

        /// <remarks/>
        RppCtiZmenyOpravneni,

        /// <remarks/>
        RppCtiZmenyAisAgenda,

        /// <remarks/>
        RppCtiZmenyUdajuAgendy,

        /// <remarks/>
        RppVypisKategoriiOvmSpuu2,

        /// <remarks/>
        RppVypisOpravneni2,

        /// <remarks/>
        RppVypisOvmSpuu3,

        /// <remarks/>
        RppVypisPusobnostOvm6,

        /// <remarks/>
        RppVypisSeznamPusobnostiOvm3,

        /// <remarks/>
        RppVypisSeznamUdajuAgendy2,

        /// <remarks/>
        RppVypisSluzbuVs2,

        /// <remarks/>
        RppVypisSeznamOpravneni,

        /// <remarks/>
        RppVypisOpravneniRidici,

        /// <remarks/>
        RppVypisUdajAgendy,

        /// <remarks/>
        RppVypisSeznamAisAgenda,

        /// <remarks/>
        RppVypisSeznamOvmSpuu2,

        /// <remarks/>
        RppVypisAgendu6,

        /// <remarks/>
        RppVypisKategoriiOvmSpuu3,

        /// <remarks/>
        RppVypisOvmSpuu4,

        /// <remarks/>
        RppVypisUdajAgendy2,

        /// <remarks/>
        RppVypisOpravneni3,

        /// <remarks/>
        RppVypisOpravneniPoskytovani2,

        /// <remarks/>
        RppVypisOpravneniKonzumace2,

        /// <remarks/>
        RppVypisSluzbuVs3,

        /// <remarks/>
        RppVypisAgendu7,

        /// <remarks/>
        RppRezaVypisVyuzitiOpravneniKZastupovani,

        /// <remarks/>
        RppRezaVypisVedeneOpravneniKZastupovani,

        /// <remarks/>
        RppRezaOverOpravneniKZastupovani,

        /// <remarks/>
        RppRezaCtiOpravneniKZastupovani,

        /// <remarks/>
        RppRezaPoskytniZastupujici,

        /// <remarks/>
        RppRezaPoskytniZastupovane,

        /// <remarks/>
        RppRezaCtiZmenyOpravneniKZastupovani,

        /// <remarks/>
        RppRezaCtiSeznamOpravneniKZastupovani,

        /// <remarks/>
        RppRezaCtiDetailOpravneniKZastupovani,

        /// <remarks/>
        RppRezaZapisOpravneniKZastupovani,

        /// <remarks/>
        RppRezaUkonciOpravneniKZastupovani,

        /// <remarks/>
        RppRezaZpochybniOpravneniKZastupovani,
    }
}
