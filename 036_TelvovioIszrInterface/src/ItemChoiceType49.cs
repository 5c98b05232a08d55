namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:isui:schemas:ExportStavObj:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType49
    {

        /// <remarks/>
        CastObceKod,

        /// <remarks/>
        KatastralniUzemiKod,

        /// <remarks/>
        MomcKod,

        /// <remarks/>
        ObecKod,

        /// <remarks/>
        ObvodPrahyKod,

        /// <remarks/>
        SpravniObvodKod,
    }
}
