using System.Xml.Serialization;
namespace Telvovio.DocConv.Common.PronomService
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nationalarchives.gov.uk/pronom/SignatureFile")]
    public enum ByteSequenceTypeReference {
        
        /// <remarks/>
        BOFoffset,
        
        /// <remarks/>
        EOFoffset,
        
        /// <remarks/>
        IndirectBOFoffset,
        
        /// <remarks/>
        IndirectEOFoffset,
        
        /// <remarks/>
        NOoffset,
    }
}
