/*
 * Checks whether a DIČ belongs to a registered VAT payer by fetching the payer register's HTML
 * page, optionally through a proxy, and scanning it for marker phrases. The one-argument
 * DetailEkoSubjektu reads proxy settings from database parameters and the vault, then calls the
 * five-argument overload. That overload builds the URL, downloads the page, reads it with
 * JePlatceDphFromHtml and returns a one-row dataset holding the DIČ and the result.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.ExtData {
	public class GMfcr : GAppLogic
	{
		public EkonomickySubjektDphDataSet DetailEkoSubjektu(GString ico)
		{
			string ProxyServer = Configuration.GetDatabaseParameter("gin_extd_proxs", "");
			string ProxyUser = Configuration.GetDatabaseParameter("gin_extd_proxu", "");
			string ProxyPasswd = Configuration.GetDatabaseParameter("gin_extd_proxp", "");
			// If a vault secret exists under the same key, it overrides the database password.
			IPasswordSecret dbsecret = Vault.GetPasswordSecret("gin_extd_proxp");
			if (dbsecret.Exists)
			{
				ProxyPasswd = dbsecret.Secret;
			}
			int ProxyType = Configuration.GetDatabaseParameter("gin_extd_proxt", 0);
			return DetailEkoSubjektu(ico, ProxyType, ProxyServer, ProxyUser, ProxyPasswd);
		}

		public string testc()
		{
			string html = "";
			// Reads a fixed local file and runs the parser on it with a sample DIČ; the parse
			// result is discarded and the raw HTML is returned.
			FileInfo f = new FileInfo(@"N:\DphReg2.htm");
			using (FileStream fs = f.OpenRead())
			{
				var reader = new StreamReader(fs);
				html = reader.ReadToEnd();
			}
			bool jePlatceDph;
			JePlatceDphFromHtml(html, "CZ12345678", out jePlatceDph);

			return html;
		}
		public string JePlatceDphFromHtml(string html, string dic, out bool jePlatceDph)
		{
			jePlatceDph = false;
			string exceptionResponse = "";
			// The DIČ without CZ is searched case-insensitively, e.g. 'CZ12345678' looks for
			// '12345678'. Finding the registration phrase sets true, 'nebyla nalezena' forces
			// false, and both together produce an ambiguity message.
			if (html.ToLower().LastIndexOf(dic.Replace("CZ", "").ToLower()) > 0)
			{
				if (html.ToLower().LastIndexOf("daje o registraci k dph") > 0)
				{
					jePlatceDph = true;
				}
				if (html.ToLower().LastIndexOf("nebyla nalezena") > 0)
				{
					if (jePlatceDph)
					{
						exceptionResponse = string.Format("Z dat registru plátců DPH není možné jednoznačně určit zda je DIČ {0} plátcem DPH.", dic);
					}
					jePlatceDph = false;
				}
			}
			else
			{
				exceptionResponse = string.Format("Z dat registru plátců DPH se nevrátila informace o zadaném DIČ {0}.", dic);
			}
			return exceptionResponse;
		}
		public EkonomickySubjektDphDataSet DetailEkoSubjektu(GString dic, int autoAuth, string ProxyServer, string ProxyUser, string ProxyPasswd)
		{
			string xmlUrlAddress = (string)UrlDetailuDicVRegistru((string)dic);
			// Sets a process-wide ServicePointManager flag that affects every later
			// HttpWebRequest, not just this one.
			System.Net.ServicePointManager.Expect100Continue = false;

			string exceptionResponse ="";
			try 
			{
				HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)WebRequest.Create(xmlUrlAddress);

				// autoAuth 0 means no proxy, 1 a proxy with the configured user and password, and
				// any other value a proxy with the process's default credentials. An invalid proxy
				// address makes the Uri constructor throw, which ends up as the connection error.
				if (autoAuth != 0) 
				{
					System.Uri proxyURI = new System.Uri(ProxyServer);

					if (proxyURI == null)
					{
						throw new Exception("Chybná konfigurace proxy : " +ProxyServer);
					}
					System.Net.WebProxy proxy = new System.Net.WebProxy(proxyURI);

					if(autoAuth == 1) 
					{
						proxy.Credentials = new NetworkCredential(ProxyUser,ProxyPasswd);

						httpWebRequest.Proxy =  proxy;
					} 
					else 
					{
						httpWebRequest.Proxy = proxy;
						httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
						httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
					}
				}
				HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
				string html = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
				bool jePlatceDph;
				// A message about an unclear result is thrown. Otherwise only the boolean is stored,
				// as text.
				exceptionResponse = JePlatceDphFromHtml(html, (string)dic, out jePlatceDph);
				if (exceptionResponse != "")
				{
					throw new GException(23500026, 23520025, new object[] { exceptionResponse });
				}
				
				EkonomickySubjektDphDataSet dphDataSet = new EkonomickySubjektDphDataSet();
				// The result is stored as the text of the boolean, 'True' or 'False'.
				dphDataSet.EkonomickySubjektDph.AddEkonomickySubjektDphRow(new GString((string)dic), new GString(jePlatceDph.ToString()));
				return dphDataSet;

			}
			catch (Exception e) 
			{
				// When a message was already set, it is thrown instead of the connection error.
				if(exceptionResponse == "") 
				{
					// Covers download and proxy failures, and puts the URL and the autoAuth value
					// in the message.
					throw new GException(23500025, 23520005, e, new object[] {xmlUrlAddress, autoAuth.ToString()} );
				} 
				else 
				{
					throw new GException(23500026, 23520025, new object[] { exceptionResponse});
				}
			}
			return null;
		}

		public GString UrlDetailuDicVRegistru(string dic)
		{
			// The CZ prefix is stripped before the number goes into the query.
			return new GString("http://adisreg.mfcr.cz/adistc/DphReg?ZPRAC=RDPHI1&id=1&pocet=2&fu=&dic=@(dic)&OK=+Hledej+&fu=&dic=".Replace("@(dic)", dic.Replace("CZ","")));
		}

		protected string GetInnerText(XmlDocument doc, string elName)
		{
			XmlNodeList elemList = doc.GetElementsByTagName(elName);
			if (elemList.Count > 0)
			{
				return elemList[0].InnerText;
			}
			else
			{
				return "";
			}
		}
	}
}
