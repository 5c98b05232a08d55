// Stand-in for the signing web service (GTS, GSigner.asmx: SOAP 1.1, namespace http://tempuri.org/), which cannot be
// had here. It listens on 127.0.0.1, asks for a Basic sign-in with the account it is given, and keeps signature
// templates, each a certificate of the user's personal store (with its key) by thumbprint. WSPing answers; WSTemplatesFull
// lists the templates as GRemoteSignInfo reads them (detached electronic signatures, "El.podpis", no time-stamp);
// WSMakeSignature signs the data with the template's certificate (a detached CMS SignedData, SHA-256; an unknown template
// or no data gives false and a message); GetCertificate gives a template certificate's raw data by thumbprint (none if
// no template has it); SignFile takes the sign config itself (069 GSignCreateConfig) and gives it back with a Pkcs7
// signature of its file by the template certificate its thumbprint names (other kinds, or a certificate it does not
// hold, get a SOAP fault with the reason). Other operations get a SOAP fault. Each signature is printed as "<template or thumbprint> <bytes signed>".
//   mono GSignerStandIn.exe --port N --user U --password P --template NAME=THUMBPRINT [--template …]
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.Support.Sign;

namespace GSignerStandIn
{
	public static class Program
	{
		private const string Tempuri = "http://tempuri.org/";
		private static readonly Dictionary<string, X509Certificate2> s_Templates = new Dictionary<string, X509Certificate2>();

		public static int Main(string[] args)
		{
			string port = null, user = null, password = null;
			X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--port": port = args[i + 1]; break;
					case "--user": user = args[i + 1]; break;
					case "--password": password = args[i + 1]; break;
					case "--template":
						string[] pair = args[i + 1].Split(new[] { '=' }, 2);
						X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, pair[1], false);
						if (found.Count == 0 || !found[0].HasPrivateKey)
						{
							Console.Error.WriteLine("no certificate with a key: " + pair[1]);
							return 2;
						}
						s_Templates[pair[0]] = found[0];
						break;
				}
			}
			if (port == null || user == null || password == null || args.Length % 2 != 0)
			{
				Console.Error.WriteLine("usage: GSignerStandIn.exe --port N --user U --password P --template NAME=THUMBPRINT …");
				return 2;
			}
			return SoapHost.Serve("GTS", int.Parse(port), Answer, context => SoapHost.Refused(context, "GTS", user, password));
		}

		private static string Answer(HttpListenerRequest request)
		{
			var envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			var operation = (XmlElement)envelope.GetElementsByTagName("Body", SoapHost.Soap)[0].FirstChild;
			var answer = new StringWriter();
			using (XmlWriter part = XmlWriter.Create(answer, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
				if (!Answer(operation, part))
					throw new InvalidOperationException("operation " + operation.LocalName + " is not served");
			return answer.ToString();
		}

		private static string Value(XmlElement operation, string name) => operation[name, Tempuri]?.InnerText;

		private static bool Answer(XmlElement operation, XmlWriter writer)
		{
			string name = operation.LocalName;
			switch (name)
			{
				case "WSPing":
					Result(writer, name, "WSPingResult", "GTS " + DateTime.Now.ToString("s"));
					return true;
				case "WSTemplatesFull":
					writer.WriteStartElement(name + "Response", Tempuri);
					writer.WriteStartElement("WSTemplatesFullResult");
					((IXmlSerializable)Templates()).WriteXml(writer);
					writer.WriteEndElement();
					writer.WriteElementString("errTxt", "");
					writer.WriteEndElement();
					return true;
				case "WSMakeSignature":
					string template = Value(operation, "MakeSgnTemplate");
					string data = Value(operation, "InputData");
					string message = "";
					byte[] signature = null;
					if (!s_Templates.TryGetValue(template ?? "", out X509Certificate2 certificate))
						message = "Šablona " + template + " neexistuje.";
					else if (string.IsNullOrEmpty(data))
						message = "Nejsou data k podpisu.";
					else
					{
						byte[] content = Convert.FromBase64String(data);
						signature = Sign(certificate, content);
						Console.WriteLine(template + " " + content.Length);
					}
					writer.WriteStartElement(name + "Response", Tempuri);
					writer.WriteElementString("WSMakeSignatureResult", signature != null ? "true" : "false");
					if (signature != null)
						writer.WriteElementString("OutputData", Convert.ToBase64String(signature));
					writer.WriteElementString("sMsg", message);
					writer.WriteEndElement();
					return true;
				case "GetCertificate":
					string thumbprint = Value(operation, "thumbprint");
					writer.WriteStartElement(name + "Response", Tempuri);
					X509Certificate2 held = Held(thumbprint);
					if (held != null)
						writer.WriteElementString("GetCertificateResult", Convert.ToBase64String(held.RawData));
					writer.WriteEndElement();
					return true;
				case "SignFile":
					// The config itself crosses (069 GSignCreateConfig, as GRemoteSign sends it); a Pkcs7 signature of its
					// file by the certificate its thumbprint names comes back as the config's external signature.
					var serializer = new XmlSerializer(typeof(GSignCreateConfig), null, new Type[0], new XmlRootAttribute("config"), Tempuri);
					GSignCreateConfig config = (GSignCreateConfig)serializer.Deserialize(new XmlNodeReader(operation["config", Tempuri]));
					X509Certificate2 signing = Held(GRemoteSignInfo.GetThumbprintWithoutPrefix(config.CertificateThumbprint));
					if (signing == null)
						throw new InvalidOperationException("the certificate " + config.CertificateThumbprint + " is not on the service");
					if (config.SignatureType != Telvovio.Security.Service.SignatureType.Pkcs7 || !config.FileToSign.IsSet())
						throw new InvalidOperationException("the stand-in signs a file as Pkcs7 only");
					config.ExternalSignatureData = Sign(signing, config.FileToSign.GetFileData());
					Console.WriteLine(config.CertificateThumbprint + " " + config.FileToSign.GetFileData().Length);
					writer.WriteStartElement(name + "Response", Tempuri);
					new XmlSerializer(typeof(GSignCreateConfig), null, new Type[0], new XmlRootAttribute("SignFileResult"), Tempuri).Serialize(writer, config);
					writer.WriteEndElement();
					return true;
				default:
					return false;
			}
		}

		/// <summary>The template certificate of that thumbprint (null: none).</summary>
		private static X509Certificate2 Held(string thumbprint)
		{
			foreach (X509Certificate2 held in s_Templates.Values)
				if (string.Equals(held.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase))
					return held;
			return null;
		}

		/// <summary>A detached CMS SignedData (SHA-256, signing time) of the data by the certificate's key.</summary>
		private static byte[] Sign(X509Certificate2 certificate, byte[] content)
		{
			var cms = new SignedCms(new ContentInfo(content), true);
			var signer = new CmsSigner(certificate) { DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1") };
			signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
			cms.ComputeSignature(signer);
			return cms.Encode();
		}

		private static void Result(XmlWriter writer, string operation, string element, string value)
		{
			writer.WriteStartElement(operation + "Response", Tempuri);
			writer.WriteElementString(element, value);
			writer.WriteEndElement();
		}

		/// <summary>The templates with the columns GRemoteSignInfo reads.</summary>
		private static DataTable Templates()
		{
			var table = new DataTable("Templates");
			foreach (string column in new[] { "templatecol", "typecol", "PdfSgnType", "CreateTS", "Detached", "signingcert_subject",
				"signingcert_issuer", "signingcert_organization", "signingcert_id", "signingcert_thumbprint" })
				table.Columns.Add(column);
			table.Columns.Add("signingcert_from", typeof(DateTime));
			table.Columns.Add("signingcert_to", typeof(DateTime));
			foreach (KeyValuePair<string, X509Certificate2> template in s_Templates)
			{
				X509Certificate2 cert = template.Value;
				table.Rows.Add(template.Key, "El.podpis", "", "False", "True", cert.Subject, cert.Issuer,
					Organization(cert), cert.SerialNumber, cert.Thumbprint, cert.NotBefore, cert.NotAfter);
			}
			return table;
		}

		private static string Organization(X509Certificate2 cert)
		{
			foreach (string part in cert.SubjectName.Decode(X500DistinguishedNameFlags.UseNewLines).Split('\n'))
				if (part.StartsWith("O="))
					return part.Substring(2).Trim();
			return "";
		}
	}
}
