namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType
    {

        /// <remarks/>
        AifoPoskytnuti,

        /// <remarks/>
        IcoPoskytnuti,

        /// <remarks/>
        Jmeno,

        /// <remarks/>
        Nazev,

        /// <remarks/>
        Prijmeni,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType1
    {

        /// <remarks/>
        AifoPoskytnuti,

        /// <remarks/>
        IcoPoskytnuti,

        /// <remarks/>
        Jmeno,

        /// <remarks/>
        Nazev,

        /// <remarks/>
        Prijmeni,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobTypy:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType19
    {

        /// <remarks/>
        AifoPoskytnuti,

        /// <remarks/>
        IcoPoskytnuti,

        /// <remarks/>
        Jmeno,

        /// <remarks/>
        Nazev,

        /// <remarks/>
        Prijmeni,
    }
}
