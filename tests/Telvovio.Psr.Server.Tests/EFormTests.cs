/*
 * Tests eForm handling on in-memory containers. Zip builds archives whose contents go to
 * OTestujZdaJdeOAsicAVratData, which gives back the form bytes for an ASiC-E container and the
 * input array itself for any other zip. GPsrEFormXmlUtils then recognises a form by its root
 * namespace and reads the id and version from that namespace. CreateEForm refuses XML that is no
 * form.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Telvovio.General;
using Telvovio.Psr.Interface;
using Xunit;

namespace Telvovio.Psr.Server.Tests
{
	public class EFormTests
	{
		private const string Form = "<GeneralAgenda xmlns=\"http://schemas.gov.sk/form/App.GeneralAgenda/1.9\"><subject>Podanie</subject></GeneralAgenda>";

		/// <summary>
		/// A null mimetype leaves the mimetype entry out, which is how the second test makes a
		/// plain zip with otherwise the same entries.
		/// </summary>
		private static byte[] Zip(string mimetype, string name, string content)
		{
			using (var ms = new MemoryStream())
			{
				// leaveOpen true keeps ms usable after the archive is disposed, and the archive
				// has to be disposed before ToArray so that its central directory is written.
				using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
				{
					if (mimetype != null)
						using (var w = new StreamWriter(zip.CreateEntry("mimetype").Open())) w.Write(mimetype);
					using (var w = new StreamWriter(zip.CreateEntry("META-INF/signatures001.xml").Open())) w.Write("<XAdESSignatures/>");
					using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(content);
				}
				return ms.ToArray();
			}
		}

		[Fact]
		public void SealedEFormInAsic_IsUnpacked_AndKnownByItsFormIdAndVersion()
		{
			// GWflUPSR.ValidaceXMLvsXSD / GetForm(byte[]): the signed container gives its form, whose namespace names the form.
			byte[] asice = Zip("application/vnd.etsi.asic-e+zip", "Vseobecna_agenda.xml", Form);
			byte[] data = new GPsrEFormTransform().OTestujZdaJdeOAsicAVratData(asice);
			string xml = Encoding.UTF8.GetString(data);
			Assert.True(GPsrEFormXmlUtils.IsXmlSkForm(xml));
			GString id = GString.Null, verze = GString.Null;
			// The test expects the namespace's last two segments back, giving id App.GeneralAgenda
			// and version 1.9.
			GPsrEFormXmlUtils.FindPospIdAndPospVersionFromXmlnsNode(System.Xml.Linq.XDocument.Parse(xml).Root, ref id, ref verze);
			Assert.Equal("App.GeneralAgenda", (string)id);
			Assert.Equal("1.9", (string)verze);
		}

		[Fact]
		public void ZipThatIsNoAsic_AndXmlThatIsNoEForm_AreNotTakenForForms()
		{
			byte[] zip = Zip(null, "Vseobecna_agenda.xml", Form);
			// Assert.Same checks reference identity, so a zip that is no ASiC must come back as
			// the very same array, not a copy.
			Assert.Same(zip, new GPsrEFormTransform().OTestujZdaJdeOAsicAVratData(zip));
			Assert.False(GPsrEFormXmlUtils.IsXmlSkForm("<Faktura xmlns=\"urn:isdoc:6.0\"/>"));
			Assert.False(GPsrEFormXmlUtils.IsXmlSkForm("not xml"));
		}

		[Fact]
		public void CreateEForm_RefusesDataThatIsNoEForm()
		{
			var rq = new PsrEFoemTransformRequest
			{
				PospID = "App.GeneralAgenda",
				TypeOfEform = CreateEfromEnumType.WithCorrelationNone,
				XmlDataBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("<Faktura xmlns=\"urn:isdoc:6.0\"/>"))
			};
			// Base64-encoded ISDOC XML is valid XML but not a form, and the test expects the
			// message to contain "no eForm".
			var ex = Assert.Throws<GException>(() => new GPsrEFormTransform().CreateEForm(rq));
			Assert.Contains("no eForm", ex.Message);
		}
	}
}
