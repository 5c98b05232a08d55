using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///	  Wrapper pro volání služby GXrgUdeService.<br />
	///	  Služba General-Packaging-Xrg/Ude zajišťuje export přijaté Poptávky a kalkulace z HOP MSB a generaci PDF podkladu pro zpracování.
	/// </summary>
	/// <remarks>
	///   Služba je dostupná na adrese: net.tcp://WebServer:43101/General/Packaging-Xrg/Ude.<br />
	///	  GPortLibrary.csv: { 3100, 3199, Služba General-Packaging-Xrg:Ude, 7.09.2015, 5.12.23, Soubor dat, TEST : soubor dat služby }
	/// </remarks>
	public class GXrgUdeServiceClient : GWcfClientBase<IGXrgUdeService>, IGXrgUdeService
	{
		#region IGXrgUdeService Members

		/// <summary>
		///	  Vrací detail dokumentu včetně možností pro USR-ŘÁDEK.<br />
		///	  Stránkování je možné s parametry OFFSET a LIMIT v query.
		/// </summary>
		/// <param name="requestXml">Požadavek pro zjištění zdrojů spolupráce.</param>
		/// <returns>Výsledek akce DetailDokumentu.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement DetailDokumentu(XmlElement requestXml)
		{
			try
			{
				// OFFSET and LIMIT paging is read by the service from the query in requestXml;
				// this wrapper does not look at or change the request.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgUdeService).DetailDokumentu(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}
		/// <summary>Načte z MWS datovou zónu souboru.</summary>
		/// <param name="requestXml">Požadavek pro načtení souboru.</param>
		/// <returns>Výsledek akce NacistSoubor.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement NacistSoubor(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// The file data comes back inside the XML reply, so its size depends on the
					// service and the binding limits, not on this code.
					XmlElement resultXml = (_channel as IGXrgUdeService).NacistSoubor(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Vrací seznam desek v knihovně.</summary>
		/// <param name="requestXml">Požadavek pro zjištění zdrojů spolupráce.</param>
		/// <returns>Výsledek výpisu desek knihovny.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <remarks>
		/// Server je schopen zpracovat filtrace s atributy.<br />
		/// Všechny tagy v query mohou mít mod- definici.<br />
		/// Příklady filtrování jsou v komentářích u elementů.
		/// </remarks>
		public XmlElement SeznamDesek(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// The filter attributes and mod definitions from the remarks are carried in
					// requestXml; this client sends them without checking them.
					XmlElement resultXml = (_channel as IGXrgUdeService).SeznamDesek(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Vrací seznam souborů uvedené desky/desek v knihovně.</summary>
		/// <param name="requestXml">Požadavek pro zjištění zdrojů spolupráce.</param>
		/// <returns>Výsledek výpisu souborů desky knihovny.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <remarks>
		/// Již zpracovány atributy MOD -<br />
		///	ONLYFIRST="gt1" Default="eq0" Zobrazit jen první verzi souboru.<br />
		///	AT_ONLYTITLE="gt1" Default="eq0" Zobrazit pouze ty radky desek, v nichž se celý titul nalezne jako text v atributech prvku XML a ne jako prvek FILENAME. Slouží pro vyhledání jména souboru na klientovi Maker.
		/// </remarks>
		public XmlElement SeznamDokumentu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// ONLYFIRST and AT_ONLYTITLE are read by the service; leaving them out gives
					// their default eq0.
					XmlElement resultXml = (_channel as IGXrgUdeService).SeznamDokumentu(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Vrací seznam kategorii pro knihovnu.</summary>
		/// <param name="requestXml">Požadavek pro zjištění zdrojů spolupráce.</param>
		/// <returns>Výsledek seznamu kategorií knihovny.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement SeznamKategorii(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgUdeService).SeznamKategorii(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Vrací seznam zdrojových informací důležitých pro spolupráci.</summary>
		/// <param name="requestXml">Požadavek pro zjištění zdrojů spolupráce.</param>
		/// <returns>Výsledek výpisu možností spolupráce.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		/// <remarks>
		/// Vrací informace pro Makera či Výchozí nebo Kalkulační komponentu. Určuje přístup a stránky.
		/// </remarks>
		public XmlElement SeznamZdroju(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// A new channel is made for this call as for every other one here, so the
					// results of SeznamZdroju are not cached.
					XmlElement resultXml = (_channel as IGXrgUdeService).SeznamZdroju(requestXml);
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
					XmlElement resultXml = (_channel as IGXrgUdeService).WsInfo(requestXml);
					// The reply is stored before Close so the channel closes cleanly before the
					// result is returned.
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
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGXrgUdeService).EndSession();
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
					(_channel as IGXrgUdeService).WakeUp();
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
