using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Wrapper pro volání služby Packaging-Xrg/Ppd.<br />
	///   Služba Packaging-Xrg/Ppd zajišťuje zakládání a editace pokladních dokladů.
	/// </summary>
	/// <remarks>
	///   Služba je dostupná na adrese: net.tcp://WebServer:43101/General/Packaging-Xrg/Gxrg_X/Ppd.<br />
	///   GPortLibrary.csv: { 3500, 3599, Služba General-Packaging-Xrg:Ppd, 7.09.2015, 5.12.23, Soubor dat, TEST : soubor dat služby }
	/// </remarks>
	public class GXrgPpdServiceClient : GWcfClientBase<IGXrgPpdService>, IGXrgPpdService
	{
		#region IGXrgPpdService Members

		/// <summary>Provede zápis nového pokladního dokladu do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <exception cref="GFaultException">Neplatná deskripce požadavku pro založení pokladního dokladu. [33700005]</exception>
		public XmlElement ZalozPokladniDoklad(XmlElement requestXml)
		{
			try
			{
				// Same pattern as the other wrappers: one channel per call, closed after a good
				// reply, with every exception passed through HandleException.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgPpdService).ZalozPokladniDoklad(requestXml);
					// Close comes before return so a failed close is reported as an error, not
					// hidden behind a reply that seemed to succeed.
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}


		/// <summary>Provede zápis změn pokladního dokladu do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement OpravPokladniDoklad(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// Editing a document goes through its own call and channel, so nothing here
					// ties it to an earlier ZalozPokladniDoklad; the request itself has to name
					// the document.
					XmlElement resultXml = (_channel as IGXrgPpdService).OpravPokladniDoklad(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Provede zápis pokladního dokladu do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <exception cref="GFaultException">Neplatná deskripce požadavku pro zrušení pokladního dokladu. [33700011]</exception>
		/// <remarks>
		/// Pro uplatnění je nutné předat v dokumentu settings ‚KodZruseni`: pokud je nevyplněno, použije se `msbtis:ISUP_KOD_ZRUSENI` uvedené v konfiguraci služby.
		/// </remarks>
		public XmlElement ZrusPokladniDoklad(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// The KodZruseni fallback from the remarks is applied by the service; this
					// wrapper passes requestXml through unchanged.
					XmlElement resultXml = (_channel as IGXrgPpdService).ZrusPokladniDoklad(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Provede zápis položek pokladního dokladu dokumentu do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <exception cref="GFaultException">Neplatná deskripce požadavku pro doplnění nové položky pokladního dokladu. [33700004]</exception>
		public XmlElement VlozPolozkuPokladnihoDokladu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// Adding an item and editing an item are separate operations with their own
					// fault codes, 33700004 and 33700006.
					XmlElement resultXml = (_channel as IGXrgPpdService).VlozPolozkuPokladnihoDokladu(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Provede zápis položek pokladního dokladu dokumentu do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <exception cref="GFaultException">Neplatná deskripce požadavku pro editaci položky pokladního dokladu. [33700006]</exception>
		public XmlElement OpravPolozkuPokladnihoDokladu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgPpdService).OpravPolozkuPokladnihoDokladu(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		#endregion	

		#region interface IGWsInfo

		/// <summary>
		///   Pomocná služba pro zjištění stavu rozhraní.
		/// </summary>
		/// <param name="requestXml">Zadané XML s operací.</param>
		/// <returns>Výsledek operace.</returns>
		/// <exception cref="GFaultException">Neplatná operace. [23700210]</exception>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// WsInfo reports the state of this service's interface only; each client has
					// its own copy.
					XmlElement resultXml = (_channel as IGXrgPpdService).WsInfo(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		#endregion

		#region Správa relace

		/// <summary>
		///   Ukončí relaci služby.
		/// </summary>
		public void EndSession()
		{
			try
			{
				// The session calls open a fresh channel like the rest, so they can be made at any
				// time with no earlier call.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGXrgPpdService).EndSession();
					_channel.Close();
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>
		///   Probudí službu.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGXrgPpdService).WakeUp();
					_channel.Close();
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		#endregion
	}
}
