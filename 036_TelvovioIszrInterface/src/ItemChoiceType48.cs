namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:isui:schemas:ExportAdrMista:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType48
    {

        /// <remarks/>
        CastObceKod,

        /// <remarks/>
        MomcKod,

        /// <remarks/>
        ObecKod,

        /// <remarks/>
        ObvodPrahyKod,

        /// <remarks/>
        PscKod,

        /// <remarks/>
        SpravniObvodKod,

        /// <remarks/>
        UliceKod,

        /// <remarks/>
        VolebniOkrsekKod,
    }
}
