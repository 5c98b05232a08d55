/*
 * Builds an NSESSS v3 closed file that holds one subject group under a filing plan and two
 * documents, then serializes it to UTF-8 XML through GXmlWorker. The XML is checked for its
 * namespace and element layout with XPath, deserialized, and fed to
 * GMetsContext.NacistMetsContext. After that single load call, the context holds the DMDID
 * identifiers it used and the link lists between plan, subject group, file and documents, and the
 * tests read these lists. Two more cases cover inputs that add no links: a document whose mother
 * entities name no subject group, and a file of the v2 schema.
 */
using System;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.Wfl.Interface.NsesssV3;
using Xunit;

namespace Telvovio.Wfl.Interface.Tests
{
    /// <summary>
    /// A closed file (spis) as a SIP package's NSESSS v3 metadata: written and read back through GXmlWorker, then walked
    /// by GMetsContext, which gives the METS structural links (plan → subject group → file → document).
    /// </summary>
    public class NsesssV3MetsContextTests
    {
        /// <summary>
        /// Target namespace of the v3 types; the XPath prefix "n" is bound to it, so an element in
        /// any other namespace would not match.
        /// </summary>
        private const string Ns = "http://www.mvcr.cz/nsesss/v3";

        /// <summary>
        /// Minimal document with only an ID and a classification carrying a simple filing mark, so
        /// any link it gets comes from the file it sits in.
        /// </summary>
        private static Dokument Dokument(string id)
        {
            return new Dokument { ID = id, EvidencniUdaje = new tEvidencniUdajeDokumentu { Trideni = new tTrideniDokumentu { JednoduchySpisovyZnak = "1.2" } } };
        }

        /// <summary>
        /// The tree runs plan → subject group (through Trideni.Item) → file (through
        /// MaterskaEntita.VecnaSkupina) → two documents, and every ID is distinct so each expected
        /// DMDID traces to one object.
        /// </summary>
        private static Spis ClosedFile()
        {
            var plan = new tSpisovyPlan { ID = "plan1", Nazev = "Spisový plán 2024" };
            var skupina = new tVecnaSkupina
            {
                ID = "vs1",
                EvidencniUdaje = new tEvidencniUdajeVecneSkupiny { Trideni = new tTrideniVecneSkupiny { JednoduchySpisovyZnak = "1", Item = plan } },
            };
            return new Spis
            {
                ID = "spis1",
                EvidencniUdaje = new tEvidencniUdajeSpisu
                {
                    Identifikace = new[] { new tIdentifikator { zdroj = "GINIS", Value = "AB12CD34EF56" } },
                    Trideni = new tTrideniSpisu { JednoduchySpisovyZnak = "1.2", MaterskaEntita = new tMaterskaEntitaSpisu { VecnaSkupina = skupina } },
                },
                Dokumenty = new[] { Dokument("dok1"), Dokument("dok2") },
            };
        }

        [Fact]
        public void ClosedFileTravelsAsV3XmlAndGivesTheMetsLinks()
        {
            // SerializeToXmlUTF8 returns bytes; they are decoded back to a string so the same text
            // feeds both XmlDocument and DeserializeXml.
            string xml = Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(ClosedFile()));
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("n", Ns);
            Assert.Equal(Ns, doc.DocumentElement.NamespaceURI);
            // the choice of the subject group's parent is written under the element its type names
            Assert.Equal("plan1", ((XmlElement)doc.SelectSingleNode("//n:VecnaSkupina/n:EvidencniUdaje/n:Trideni/n:SpisovyPlan", nsm)).GetAttribute("ID"));

            // Reading the text back, rather than reusing the built object, means the context sees
            // only what survived the XML round trip.
            Spis back = GXmlWorker.DeserializeXml<Spis>(xml);
            var context = new GMetsContext();
            context.NacistMetsContext(back);

            Assert.Equal(TypZakladniEntity.Spis, context.ZakladniEntita);
            Assert.Equal("plan1", context.SpisovyPlanId);
            // The expected order is file, subject group, then documents in array order: spis1,
            // vs1, dok1, dok2. A duplicated or reordered ID fails this sequence comparison.
            Assert.Equal(new[] { "spis1", "vs1", "dok1", "dok2" }, context.PouziteIdentifikatoryDmdid);
            // One plan-to-group link, since the file names one subject group and that group names
            // one plan.
            Assert.Single(context.VazbySpisovyPlanVecnaSkupina);
            Assert.Equal("vs1", context.VazbyVecnaSkupinaSpis[0].VecnaSkupinaId);
            Assert.Equal(2, context.VazbySpisDokument.Count);
            Assert.Equal("dok2", context.VazbySpisDokument[1].DokumentId);
        }

        [Fact]
        public void ADocumentWhoseMotherEntitiesNameNoSubjectGroupIsLinkedToItsFileOnly()
        {
            Spis spis = ClosedFile();
            // Gives the second document an empty mother-entities object; its ID still counts and
            // its file link stays, but no group-to-document link appears.
            spis.Dokumenty[1].EvidencniUdaje.Trideni.MaterskeEntity = new tMaterskeEntityDokumentu();
            var context = new GMetsContext();
            context.NacistMetsContext(spis);

            Assert.Equal(new[] { "spis1", "vs1", "dok1", "dok2" }, context.PouziteIdentifikatoryDmdid);
            Assert.Equal(2, context.VazbySpisDokument.Count);
            Assert.Empty(context.VazbyVecnaSkupinaDokument);
        }

        [Fact]
        public void AFileOfAnotherNsesssVersionGivesNoLinks()
        {
            // A v2 Spis with the same ID is accepted but fills nothing, and SpisovyPlanId stays
            // the empty string rather than null.
            var v2 = new NsesssV2.Spis { ID = "spis1" };
            var context = new GMetsContext();
            context.NacistMetsContext(v2);

            Assert.Empty(context.PouziteIdentifikatoryDmdid);
            Assert.Empty(context.VazbySpisDokument);
            Assert.Equal("", context.SpisovyPlanId);
        }
    }
}
