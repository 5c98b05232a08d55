// Stand-in for the RemSig remote signing service (REST/JSON), which cannot be had here. It listens on 127.0.0.1, asks
// for a Basic sign-in with the account it is given, and keeps seal certificates, each a PFX file (certificate and key,
// all under one key password), numbered 1, 2, … per person in the order given. The paths are those
// 041's RemSigClient uses (the real service's are not in the code). GET <url>/certificate?personUniqueId=P&type=SEAL
// lists the person's seal certificates as RemSigCertificateDto (Base64 in encoded; an unknown person 404, another type an
// empty list). POST <url>/seal/pkcs1 {password, index, algorithm, personUniqueId, data {bytes}, name} answers the PKCS#1
// v1.5 signature value of the hash it is sent, made with that certificate's key: an unknown person or index 404, a
// wrong seal password 403, an algorithm other than SHA1/256/384/512withRSA or a hash of another length 400. Other
// paths 404. Each seal is printed as "<person> <index> <algorithm>".
//   mono RemSigStandIn.exe --port N --user U --password P --seal-password S --key-password K --seal PERSON=FILE.pfx [--seal …]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;

namespace RemSigStandIn
{
	public static class Program
	{
		private static readonly Dictionary<string, List<X509Certificate2>> s_Seals = new Dictionary<string, List<X509Certificate2>>();
		private static string s_SealPassword;

		public static int Main(string[] args)
		{
			string port = null, user = null, password = null, keyPassword = null;
			List<string[]> seals = new List<string[]>();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--port": port = args[i + 1]; break;
					case "--user": user = args[i + 1]; break;
					case "--password": password = args[i + 1]; break;
					case "--seal-password": s_SealPassword = args[i + 1]; break;
					case "--key-password": keyPassword = args[i + 1]; break;
					case "--seal": seals.Add(args[i + 1].Split(new[] { '=' }, 2)); break;
				}
			}
			if (port == null || user == null || password == null || s_SealPassword == null || seals.Count == 0 || args.Length % 2 != 0)
			{
				Console.Error.WriteLine("usage: RemSigStandIn.exe --port N --user U --password P --seal-password S --key-password K --seal PERSON=FILE.pfx …");
				return 2;
			}
			foreach (string[] pair in seals)
			{
				X509Certificate2 seal = new X509Certificate2(pair[1], keyPassword, X509KeyStorageFlags.Exportable);
				if (!seal.HasPrivateKey)
				{
					Console.Error.WriteLine("no key in " + pair[1]);
					return 2;
				}
				if (!s_Seals.ContainsKey(pair[0]))
					s_Seals[pair[0]] = new List<X509Certificate2>();
				s_Seals[pair[0]].Add(seal);
			}
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(port) + "/");
			listener.Start();
			Console.WriteLine("RemSig on http://127.0.0.1:" + port + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				context.Response.ContentType = "application/json";
				if (SoapHost.Refused(context, "RemSig", user, password, Error("wrong login or password")))
					continue;
				int status = 200;
				byte[] answer;
				string type = "application/json";
				try
				{
					string path = context.Request.Url.AbsolutePath;
					if (path == "/certificate" && context.Request.HttpMethod == "GET")
						answer = Certificates(context.Request.QueryString["personUniqueId"], context.Request.QueryString["type"], ref status);
					else if (path == "/seal/pkcs1" && context.Request.HttpMethod == "POST")
					{
						answer = Seal(JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd()), ref status);
						if (status == 200)
							type = "application/octet-stream";
					}
					else
					{
						status = 404;
						answer = Error("not served: " + path);
					}
				}
				catch (Exception e)
				{
					status = 500;
					answer = Error(e.Message);
				}
				context.Response.StatusCode = status;
				context.Response.ContentType = type;
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			}
		}

		private static byte[] Error(string message)
		{
			return Encoding.UTF8.GetBytes(new JObject { ["message"] = message }.ToString());
		}

		private static byte[] Certificates(string person, string type, ref int status)
		{
			List<X509Certificate2> seals;
			if (person == null || !s_Seals.TryGetValue(person, out seals))
			{
				status = 404;
				return Error("unknown person " + person);
			}
			JArray list = new JArray();
			if (type == "SEAL")
				for (int i = 0; i < seals.Count; i++)
					list.Add(new JObject
					{
						["id"] = i + 1,
						["index"] = i + 1,
						["type"] = "SEAL",
						["encoded"] = Convert.ToBase64String(seals[i].RawData),
						["subject"] = seals[i].Subject,
						["issuer"] = seals[i].Issuer,
						["disabled"] = false,
						["person"] = new JObject { ["uniqueId"] = person }
					});
			return Encoding.UTF8.GetBytes(new JObject { ["page"] = 0, ["size"] = list.Count, ["totalElements"] = list.Count, ["totalPages"] = 1, ["certificates"] = list }.ToString());
		}

		private static byte[] Seal(JObject request, ref int status)
		{
			string person = (string)request["personUniqueId"];
			int index = (int?)request["index"] ?? 0;
			List<X509Certificate2> seals;
			if (person == null || !s_Seals.TryGetValue(person, out seals) || index < 1 || index > seals.Count)
			{
				status = 404;
				return Error("no seal certificate " + index + " of " + person);
			}
			if ((string)request["password"] != s_SealPassword)
			{
				status = 403;
				return Error("wrong seal password");
			}
			string algorithm = (string)request["algorithm"] ?? "";
			HashAlgorithmName name;
			int length;
			switch (algorithm)
			{
				case "SHA1withRSA": name = HashAlgorithmName.SHA1; length = 20; break;
				case "SHA256withRSA": name = HashAlgorithmName.SHA256; length = 32; break;
				case "SHA384withRSA": name = HashAlgorithmName.SHA384; length = 48; break;
				case "SHA512withRSA": name = HashAlgorithmName.SHA512; length = 64; break;
				default: status = 400; return Error("algorithm not served: " + algorithm);
			}
			byte[] hash = Convert.FromBase64String((string)request["data"]?["bytes"] ?? "");
			if (hash.Length != length)
			{
				status = 400;
				return Error("a " + algorithm + " hash has " + length + " bytes, not " + hash.Length);
			}
			byte[] signature = ((RSA)seals[index - 1].PrivateKey).SignHash(hash, name, RSASignaturePadding.Pkcs1);
			Console.WriteLine(person + " " + index + " " + algorithm);
			return signature;
		}
	}
}
