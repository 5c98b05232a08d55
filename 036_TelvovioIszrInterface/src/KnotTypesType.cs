namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum KnotTypesType
    {

        /// <remarks/>
        uniform,

        /// <remarks/>
        quasiUniform,

        /// <remarks/>
        piecewiseBezier,
    }
}
