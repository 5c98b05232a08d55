/*
 * Serializes NSESSS v2 entity classes with GXmlWorker, loads the result as an XmlDocument and
 * checks element names, namespaces and values with XPath. It then deserializes the document back
 * into objects. The first test also validates the written Spis against the schema embedded in the
 * entity assembly. The second checks elements whose names come from parallel choice arrays.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Telvovio.General;
using Telvovio.Wfl.Interface.NsesssV2;
using Xunit;

namespace Telvovio.Wfl.Interface.Tests
{
    /// <summary>
    /// NSESSS v2 entities as the SIP export writes them (GXmlWorker over XmlSerializer) and reads them back.
    /// </summary>
    public class NsesssV2Tests
    {
        /// <summary>
        /// Bound to the prefix n by Nsm, since XPath needs a prefix to match elements in a default
        /// namespace.
        /// </summary>
        private const string Ns = "http://www.mvcr.cz/nsesss/v2";

        private static XmlDocument Load(object entity)
        {
            var doc = new XmlDocument();
            // The UTF-8 bytes are decoded to a string because LoadXml takes text.
            doc.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(entity)));
            return doc;
        }

        private static XmlNamespaceManager Nsm(XmlDocument doc)
        {
            var nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("n", Ns);
            return nsm;
        }

        [Fact]
        public void SpisIsWrittenInTheV2NamespaceFitsTheShippedSchemaAndReadsBack()
        {
            var spis = new Spis
            {
                ID = "spis1",
                EvidencniUdaje = new tEvidencniUdajeSpisu
                {
                    Identifikace = new[] { new tIdentifikator { zdroj = "GINIS", Value = "AB12CD34EF56" } },
                    Popis = new tPopis { Nazev = "Stavební řízení", KlicovaSlova = new[] { "stavba" } },
                    Puvod = new tPuvodSeskupeni { DatumVytvoreni = new tDatum { Value = new DateTime(2024, 3, 1) } },
                    Trideni = new tTrideniSpisu { JednoduchySpisovyZnak = "1.2", PlneUrcenySpisovyZnak = "1.2" },
                }
            };

            XmlDocument doc = Load(spis);
            XmlNamespaceManager nsm = Nsm(doc);
            Assert.Equal(Ns, doc.DocumentElement.NamespaceURI);
            Assert.Equal("Spis", doc.DocumentElement.LocalName);
            XmlElement id = (XmlElement)doc.SelectSingleNode("/n:Spis/n:EvidencniUdaje/n:Identifikace/n:Identifikator", nsm);
            Assert.Equal("GINIS", id.GetAttribute("zdroj"));
            Assert.Equal("AB12CD34EF56", id.InnerText);
            XmlElement datum = (XmlElement)doc.SelectSingleNode("//n:Puvod/n:DatumVytvoreni", nsm);
            // The DateTime is written as the date alone, 2024-03-01, with no time part.
            Assert.Equal("2024-03-01", datum.InnerText);
            // datumSpecified was left false, so the optional datum attribute is left out.
            Assert.False(datum.HasAttribute("datum"));
            // Each keyword in the array becomes its own KlicoveSlovo element inside KlicovaSlova.
            Assert.Equal("stavba", doc.SelectSingleNode("//n:Popis/n:KlicovaSlova/n:KlicoveSlovo", nsm).InnerText);

            // the schema the SIP check loads for NSESSS v2 (GSipCommon.NsesssV2SchemaPath)
            var schemas = new XmlSchemaSet();
            // The name must match the embedded resource name exactly; GetManifestResourceStream
            // returns null for an unknown name.
            using (Stream xsd = typeof(Spis).Assembly.GetManifestResourceStream("Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.NsesssSchema2.xsd"))
                schemas.Add(null, XmlReader.Create(xsd));
            doc.Schemas = schemas;
            // Any schema error or warning fails the test through the callback.
            doc.Validate((s, e) => Assert.True(false, e.Message));

            Spis back = GXmlWorker.DeserializeXml<Spis>(doc.OuterXml);
            Assert.Equal("spis1", back.ID);
            Assert.Equal("AB12CD34EF56", back.EvidencniUdaje.Identifikace[0].Value);
            Assert.Equal(new DateTime(2024, 3, 1), back.EvidencniUdaje.Puvod.DatumVytvoreni.Value);
            // The missing attribute reads back as datumSpecified false.
            Assert.False(back.EvidencniUdaje.Puvod.DatumVytvoreni.datumSpecified);
            Assert.Equal("1.2", back.EvidencniUdaje.Trideni.PlneUrcenySpisovyZnak);
        }

        [Fact]
        public void ChoiceElementsAreNamedByTheirChoiceValues()
        {
            // Items and ItemsElementName are parallel arrays: the enum value at each index names
            // the element written for the item at the same index.
            var vyrizeni = new tVyrizeniEntity
            {
                Items = new[] { new tOdkaz { Identifikator = new tIdentifikator { zdroj = "GINIS", Value = "X1" } } },
                ItemsElementName = new[] { TypOdkazVyriz.vyrizujici },
                Prijemce = new[]
                {
                    new tSubjektExterni
                    {
                        // The name string and the identifier are told apart only by their
                        // ItemsElementName entries.
                        Items = new object[] { "Obec Lhota", new tIdentifikator { zdroj = "ICO", Value = "00012345" } },
                        ItemsElementName = new[] { ItemsChoiceTypeSubjektExterni.NazevOrganizace, ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace }
                    }
                }
            };

            XmlDocument doc = Load(vyrizeni);
            XmlNamespaceManager nsm = Nsm(doc);
            Assert.NotNull(doc.SelectSingleNode("//n:OdkazVyrizujiciDokument/n:Identifikator[.='X1']", nsm));
            // The other choice name is absent, so only the chosen element is written.
            Assert.Null(doc.SelectSingleNode("//n:OdkazVyrizovanyDokument", nsm));
            Assert.Equal("Obec Lhota", doc.SelectSingleNode("//n:Prijemce/n:Subjekt/n:NazevOrganizace", nsm).InnerText);
            Assert.Equal("ICO", ((XmlElement)doc.SelectSingleNode("//n:Subjekt/n:IdentifikatorOrganizace", nsm)).GetAttribute("zdroj"));

            // Reading back restores the choice names into ItemsElementName in element order.
            tVyrizeniEntity back = GXmlWorker.DeserializeXml<tVyrizeniEntity>(doc.OuterXml);
            Assert.Equal(TypOdkazVyriz.vyrizujici, back.ItemsElementName[0]);
            Assert.Equal(ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace, back.Prijemce[0].ItemsElementName[1]);
            Assert.Equal("00012345", ((tIdentifikator)back.Prijemce[0].Items[1]).Value);
        }
    }
}
