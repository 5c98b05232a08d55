namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "urn:cz:isvs:ros:schemas:RosEditaceTypy:v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum KodPravniFormyStavTypeStav
    {

        /// <remarks/>
        spravny,

        /// <remarks/>
        nespravny,
    }
}
