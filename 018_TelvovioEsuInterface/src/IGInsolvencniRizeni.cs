/*
 * Defines a remotely activated contract whose attribute names a server type by string. It has
 * search overloads returning typed data tables, detail and code-list lookups, and file downloads
 * returned as byte arrays.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
	[ActivatedObject("Telvovio.Esu.Server.GInsolvencniRizeni")]
	public interface IGInsolvencniRizeni
	{
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable SeznamInsolvencnichRizeni(GString ico, GString rodneCislo, GString nazev);
		InsolvencniRizeniDataSet.DetailInsolvencnihoRizeniDataTable DetailInsolvencnihoRizeni(GString spisZnacka);
		/// <summary>
		/// This overload and the next both take seven leading arguments but differ in types, so
		/// callers select one by the exact argument types.
		/// </summary>
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable SeznamInsolvencnichRizeni(GString ico, GString rodneCislo, GString nazev, GString mesto, GDateTime datumNarozeni, GString spisZnacka, GInt16 stavRizeni, GDateTime datZmenaOd, GDate datNar);
		InsolvencniRizeniDataSet.SeznamInsolvencnichRizeniDataTable SeznamInsolvencnichRizeni(GString ico, GString rodneCislo, GString nazev, GString mesto, GString ulice, GString cpop, GDate datNar);
		/// <summary>
		/// Vraci ciselnik stavu rizeni
		/// </summary>
		InsolvencniRizeniDataSet.CiselnikStavRizeniDataTable CiselnikStavRizeni();
		/// <summary>
		/// Unlike the other lookups, this takes a plain string rather than a GString.
		/// </summary>
		InsolvencniRizeniDataSet.SouvisejiciRizeniDataTable SeznamSouvisejicichRizeni(string spisZnacka);
		/// <summary>
		/// The file extension comes back separately through the out parameter, and this overload
		/// also carries proxy settings.
		/// </summary>
		byte[] StahniSoubor(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl, out string koncovka);
		byte[] StahniSoubor(string url, out string koncovka);
	}


}
