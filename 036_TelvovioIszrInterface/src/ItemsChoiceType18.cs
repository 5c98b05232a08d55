namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:cz:isvs:iskn:schemas:CtiVlastnictviSNemovitostmi:v1", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType18
    {

        /// <remarks/>
        DatumNarozeni,

        /// <remarks/>
        Jmeno,

        /// <remarks/>
        LokalniAifo,

        /// <remarks/>
        Prijmeni,
    }
}
