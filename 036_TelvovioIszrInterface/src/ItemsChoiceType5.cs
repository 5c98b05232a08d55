namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:aisp:schemas:AispDotazyData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType5
    {

        /// <remarks/>
        CasZmenyDo,

        /// <remarks/>
        CasZmenyOd,

        /// <remarks/>
        IdZmenyIs,
    }
}
