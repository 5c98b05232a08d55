namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isotc211.org/2005/gmd")]
    [System.Xml.Serialization.XmlRoot("MD_ObligationCode", Namespace = "http://www.isotc211.org/2005/gmd", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum MD_ObligationCode_Type
    {
        /// <remarks/>
        mandatory,

        /// <remarks/>
        optional,

        /// <remarks/>
        conditional,
    }
}
