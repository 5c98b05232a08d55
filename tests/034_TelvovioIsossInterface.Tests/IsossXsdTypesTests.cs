/*
 * Round-trips an ISoSS FO2 result request through XmlSerializer. The text is deserialized into
 * ZpracovaniVysledekPozadavekType, and the office abbreviation and the chosen batch element are
 * read from it. The object is then serialized again and queried by XPath, which shows that both
 * elements come out under their original names and namespaces.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.Isoss.Interface.XsdTypy;
using Xunit;

namespace Telvovio.Isoss.Interface.Tests
{
    public class IsossXsdTypesTests
    {
        private const string Imsg = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1";
        private const string Cmn = "urn:cz:mvcr:isoss:schemas:Common:v1";

        // A FO2 result request as the ISoSS messaging schema writes it.
        private const string Fo2Request =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<imsg:ZpracovaniVysledekPozadavek xmlns:imsg=\"" + Imsg + "\" xmlns:cmn=\"" + Cmn + "\">" +
            "<imsg:ZpravaInfo><cmn:OvmInfo><cmn:Zkratka>MV</cmn:Zkratka></cmn:OvmInfo></imsg:ZpravaInfo>" +
            "<imsg:ZpravaData><cmn:DavkaIdZpracovani>0000000229</cmn:DavkaIdZpracovani></imsg:ZpravaData>" +
            "</imsg:ZpracovaniVysledekPozadavek>";

        [Fact]
        public void Fo2Request_ReadsTheOfficeAbbreviationAndBatchChoice_AndWritesTheSameElements()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ZpracovaniVysledekPozadavekType));

            ZpracovaniVysledekPozadavekType request = (ZpracovaniVysledekPozadavekType)serializer.Deserialize(new StringReader(Fo2Request));

            // The proxy takes the certificate of the office named here.
            Assert.Equal("MV", ((IdentifikatorType)request.ZpravaInfo.OvmInfo.Zkratka).Value);
            // ItemElementName records which choice element was read, and serialization uses it to
            // write the element back as DavkaIdZpracovani.
            Assert.Equal(ItemChoiceType.DavkaIdZpracovani, request.ZpravaData.ItemElementName);

            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, request);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(writer.ToString());
            // The serializer chooses its own prefixes, so the queries bind imsg and cmn to the
            // namespace URIs instead of relying on the prefixes in the output.
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("imsg", Imsg);
            ns.AddNamespace("cmn", Cmn);
            Assert.Equal("MV", doc.SelectSingleNode("/imsg:ZpracovaniVysledekPozadavek/imsg:ZpravaInfo/cmn:OvmInfo/cmn:Zkratka", ns).InnerText);
            Assert.NotNull(doc.SelectSingleNode("/imsg:ZpracovaniVysledekPozadavek/imsg:ZpravaData/cmn:DavkaIdZpracovani", ns));
        }
    }
}
