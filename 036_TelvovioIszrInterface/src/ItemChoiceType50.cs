namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:rob:schemas:RobEditaceData:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType50
    {

        /// <remarks/>
        Autentizace,

        /// <remarks/>
        BlokaceSubjekt,

        /// <remarks/>
        BlokaceUrad,
    }
}
