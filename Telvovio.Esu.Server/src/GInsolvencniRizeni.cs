using System;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// The insolvency register (ISIR) for 018's IGInsolvencniRizeni: the AIB gateway (031 IsirPub001, IsirWsPublicService)
	/// downloads a document of the register through it. The register's lists and details are called by no file and refuse.
	/// </summary>
	public class GInsolvencniRizeni : GAppLogic, IGInsolvencniRizeni
	{
		/// <summary>
		/// The file at url, fetched through the proxy given (none when proxyUrl is empty); koncovka is its extension without the
		/// dot, from the file name the answer gives (Content-Disposition), else from the address's path. A register that cannot
		/// be reached or answers with an error gives a GNonFatalException.
		/// </summary>
		public byte[] StahniSoubor(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl, out string koncovka)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			if (!string.IsNullOrWhiteSpace(proxyUrl))
				request.Proxy = GEkosdic.Proxy(proxyAuthType, proxyUrl, proxyUserName, proxyPassword);
			try
			{
				using (WebResponse response = request.GetResponse())
				using (MemoryStream data = new MemoryStream())
				{
					response.GetResponseStream().CopyTo(data);
					string jmeno = null;
					if (!string.IsNullOrEmpty(response.Headers["Content-Disposition"]))
						jmeno = new ContentDisposition(response.Headers["Content-Disposition"]).FileName;
					koncovka = Path.GetExtension(string.IsNullOrEmpty(jmeno) ? response.ResponseUri.AbsolutePath : jmeno).TrimStart('.');
					return data.ToArray();
				}
			}
			catch (WebException e)
			{
				throw new GNonFatalException(e.Message, e);
			}
		}

		#region Called by no file: not written

		private static GNotImplementedException NotWritten([CallerMemberName] string member = null)
		{
			return new GNotImplementedException("IGInsolvencniRizeni." + member + " is called by no file of the code; it is not written.");
		}

		byte[] IGInsolvencniRizeni.StahniSoubor(string url, out string koncovka) { throw NotWritten(); }
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable IGInsolvencniRizeni.SeznamInsolvencnichRizeni(GString ico,
			GString rodneCislo, GString nazev) { throw NotWritten(); }
		InsolvencniRizeniDataSet.DetailInsolvencnihoRizeniDataTable IGInsolvencniRizeni.DetailInsolvencnihoRizeni(
			GString spisZnacka) { throw NotWritten(); }
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable IGInsolvencniRizeni.SeznamInsolvencnichRizeni(GString ico,
			GString rodneCislo, GString nazev, GString mesto, GDateTime datumNarozeni, GString spisZnacka, GInt16 stavRizeni,
			GDateTime datZmenaOd, GDate datNar) { throw NotWritten(); }
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable IGInsolvencniRizeni.SeznamInsolvencnichRizeni(GString ico,
			GString rodneCislo, GString nazev, GString mesto, GString ulice, GString cpop, GDate datNar) { throw NotWritten(); }
		InsolvencniRizeniDataSet.CiselnikStavRizeniDataTable IGInsolvencniRizeni.CiselnikStavRizeni() { throw NotWritten(); }
		InsolvencniRizeniDataSet.SouvisejiciRizeniDataTable IGInsolvencniRizeni.SeznamSouvisejicichRizeni(string spisZnacka) { throw NotWritten(); }

		#endregion
	}
}
