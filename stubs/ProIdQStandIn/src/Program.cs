// Stand-in for the ProID QSeal remote seal service (REST/JSON) that 069's ProIdQSealService calls, which cannot be had
// here. It listens on 127.0.0.1, asks for a Basic sign-in with the account it is given (a request without it or with
// another gets 401; the check is SoapHost.Refused), and keeps the seals it is given, each a PFX file (certificate and
// key, all under one key password), with the ids 1, 2, … in the order given. GET <url>api/v1/certificates lists them as CertificateInfo
// [{"id","certificate" (Base64 DER)}]. POST <url>api/v1/signatures {hash (Base64), hashAlgorithm (SHA1/256/384/512),
// padding (Pkcs1 or Pss), certificateId} answers {signature, certificate} (Base64): the signature value of the hash
// made with that seal's RSA key (no certificateId: the first seal). An unknown certificate id 404; another algorithm
// or padding, a hash of another length or an unreadable request 400; other paths 404. Each seal is printed as
// "<id> <hashAlgorithm> <padding>".
//   mono ProIdQStandIn.exe --port N --user U --password P --seal FILE.pfx [--seal FILE.pfx …] [--key-password K]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Security;

namespace ProIdQStandIn
{
	public static class Program
	{
		private static readonly List<X509Certificate2> s_Seals = new List<X509Certificate2>();

		public static int Main(string[] args)
		{
			string port = null, user = null, password = null, keyPassword = null;
			List<string> files = new List<string>();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--port": port = args[i + 1]; break;
					case "--seal": files.Add(args[i + 1]); break;
					case "--user": user = args[i + 1]; break;
					case "--password": password = args[i + 1]; break;
					case "--key-password": keyPassword = args[i + 1]; break;
				}
			}
			if (port == null || user == null || password == null || files.Count == 0 || args.Length % 2 != 0)
			{
				Console.Error.WriteLine("usage: ProIdQStandIn.exe --port N --user U --password P --seal FILE.pfx [--seal FILE.pfx …] [--key-password K]");
				return 2;
			}
			foreach (string file in files)
			{
				X509Certificate2 seal = new X509Certificate2(file, keyPassword, X509KeyStorageFlags.Exportable);
				if (!(seal.PrivateKey is RSA))
				{
					Console.Error.WriteLine("no RSA key in " + file);
					return 2;
				}
				s_Seals.Add(seal);
			}
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(port) + "/");
			listener.Start();
			Console.WriteLine("ProID QSeal on http://127.0.0.1:" + port + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				context.Response.ContentType = "application/json";
				if (SoapHost.Refused(context, "ProID QSeal", user, password, Encoding.UTF8.GetBytes(Error("wrong login or password"))))
					continue;
				int status = 200;
				string answer;
				try
				{
					string path = context.Request.Url.AbsolutePath;
					if (path == "/api/v1/certificates" && context.Request.HttpMethod == "GET")
					{
						JArray list = new JArray();
						for (int i = 0; i < s_Seals.Count; i++)
							list.Add(new JObject { ["id"] = (i + 1).ToString(), ["certificate"] = Convert.ToBase64String(s_Seals[i].RawData) });
						answer = list.ToString();
					}
					else if (path == "/api/v1/signatures" && context.Request.HttpMethod == "POST")
						answer = Seal(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd(), ref status);
					else
					{
						status = 404;
						answer = Error("not served: " + context.Request.HttpMethod + " " + path);
					}
				}
				catch (Exception e)
				{
					status = 500;
					answer = Error(e.Message);
				}
				byte[] body = Encoding.UTF8.GetBytes(answer);
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		private static string Error(string message)
		{
			return new JObject { ["message"] = message }.ToString();
		}

		private static string Seal(string body, ref int status)
		{
			JObject request;
			byte[] hash;
			try
			{
				request = JObject.Parse(body);
				hash = Convert.FromBase64String((string)request["hash"] ?? "");
			}
			catch (Exception e)
			{
				status = 400;
				return Error("unreadable request: " + e.Message);
			}
			string id = (string)request["certificateId"];
			int index = id == null ? 1 : int.TryParse(id, out int n) ? n : 0;
			if (index < 1 || index > s_Seals.Count)
			{
				status = 404;
				return Error("unknown certificate id " + id);
			}
			string algorithm = (string)request["hashAlgorithm"] ?? "";
			int length;
			switch (algorithm)
			{
				case "SHA1": length = 20; break;
				case "SHA256": length = 32; break;
				case "SHA384": length = 48; break;
				case "SHA512": length = 64; break;
				default: status = 400; return Error("hash algorithm not served: " + algorithm);
			}
			if (hash.Length != length)
			{
				status = 400;
				return Error("a " + algorithm + " hash has " + length + " bytes, not " + hash.Length);
			}
			X509Certificate2 seal = s_Seals[index - 1];
			RSA key = (RSA)seal.PrivateKey;
			string padding = (string)request["padding"];
			byte[] signature;
			if (padding == "Pkcs1")
				signature = key.SignHash(hash, new HashAlgorithmName(algorithm), RSASignaturePadding.Pkcs1);
			else if (padding == "Pss")
			{
				// Mono's RSA has no PSS: BouncyCastle's over the given hash (MGF1 with the same digest, salt of its length)
				PssSigner signer = PssSigner.CreateRawSigner(new RsaBlindedEngine(), DigestUtilities.GetDigest(algorithm));
				signer.Init(true, DotNetUtilities.GetRsaKeyPair(key).Private);
				signer.BlockUpdate(hash, 0, hash.Length);
				signature = signer.GenerateSignature();
			}
			else
			{
				status = 400;
				return Error("padding not served: " + padding);
			}
			Console.WriteLine(index + " " + algorithm + " " + padding);
			return new JObject { ["signature"] = Convert.ToBase64String(signature), ["certificate"] = Convert.ToBase64String(seal.RawData) }.ToString();
		}
	}
}
