using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Wrapper pro volání služby Packaging-Xrg/Zud.<br />
	///   Služba Packaging-Xrg/Zud zajišťuje export přijaté Poptávky a kalkulace z HOP MSB a generaci PDF podkladu pro zpracování.
	/// </summary>
	/// <remarks>
	///   Služba je dostupná na adrese: net.tcp://WebServer:43101/General/Packaging-Xrg/Gxrg_X/Zud.<br />
	///   GPortLibrary.csv: { 3600, 3699, Služba General-Packaging-Xrg:Zud, 7.09.2015,  5.12.23, Soubor dat, TEST : soubor dat služby }
	/// </remarks>
	public class GXrgZudServiceClient : GWcfClientBase<IGXrgZudService>, IGXrgZudService
	{
		#region IGXrgZudService Members

		/// <summary>Provede zápis dat do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement NovaUdalost(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// Each event is recorded in its own call on its own channel, so a failure
					// affects only that one request.
					XmlElement resultXml = (_channel as IGXrgZudService).NovaUdalost(requestXml);
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}


		/// <summary>Provede zpracování požadavků ZUD.</summary>
		/// <param name="requestXml">Zadaný podklad.</param>
		/// <returns>Výsledek zpracování.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement MonitorProvozu(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					// MonitorProvozu uses the same fault codes as NovaUdalost, so the code alone
					// does not show which operation failed.
					XmlElement resultXml = (_channel as IGXrgZudService).MonitorProvozu(requestXml);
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
		///   Service pro zjištění stavu rozhraní.
		/// </summary>
		/// <param name="requestXml">XML specifikující operaci.</param>
		/// <returns>Výsledek operace.</returns>
		/// <exception cref="GFaultException">Neplatná operace. [23700210]</exception>
		public XmlElement WsInfo(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgZudService).WsInfo(requestXml);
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
					(_channel as IGXrgZudService).EndSession();
					// EndSession for this client is separate from the sessions of the other Xrg
					// clients.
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
					(_channel as IGXrgZudService).WakeUp();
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
