/*
 * Canonicalizes one element picked by XPath and compares the exact bytes returned.
 */
using System.Text;
using System.Xml;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // GXMLCanonicalizer: the canonical form (C14N 2000) of a selected element.
    public class GXMLCanonicalizerTests
    {
        [Fact]
        public void CanonalizeXmlC14N2000_EscapesTextAndAttributes_CDataAsText()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<podani xmlns=\"urn:x\"><b nazev=\"A &amp; B &quot;s.r.o.&quot;\">Novák &amp; syn <![CDATA[x < y]]></b></podani>");
            // XPath 1.0 has no default namespace, so the urn:x elements are reached through the
            // prefix p bound here.
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("p", "urn:x");

            // The default namespace declared on podani is written onto b. The attribute keeps
            // &amp; and &quot;. The CDATA section becomes text, with its < escaped as &lt;.
            Assert.Equal("<b xmlns=\"urn:x\" nazev=\"A &amp; B &quot;s.r.o.&quot;\">Novák &amp; syn x &lt; y</b>",
                Encoding.UTF8.GetString(GXMLCanonicalizer.CanonalizeXmlC14N2000(doc, "/p:podani/p:b", nsm)));
        }
    }
}
