namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:ros:schemas:RosDotazyData:v2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType21
    {

        /// <remarks/>
        CasZmenyDo,

        /// <remarks/>
        CasZmenyOd,

        /// <remarks/>
        IdZmeny,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:ros:schemas:RosDotazyData:v2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType22
    {

        /// <remarks/>
        CasDo,

        /// <remarks/>
        CasOd,

        /// <remarks/>
        Ico,

        /// <remarks/>
        PoradoveCislo,
    }
}
