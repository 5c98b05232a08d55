namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:aisc:schemas:AiscDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType2
    {

        /// <remarks/>
        Datum,

        /// <remarks/>
        Mesic,

        /// <remarks/>
        Rok,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType3
    {

        /// <remarks/>
        Datum,

        /// <remarks/>
        Mesic,

        /// <remarks/>
        Rok,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:aisc:schemas:AiscDotazyData:v2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType4
    {

        /// <remarks/>
        Datum,

        /// <remarks/>
        Mesic,

        /// <remarks/>
        Rok,
    }
}
