using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Wrapper pro volání služby XrgPkrService.<br />
	///   Služba Packaging-Xrg/Pkr zajišťuje export přijaté Poptávky a kalkulace z HOP MSB a generaci PDF podkladu pro zpracování.
	/// </summary>
	/// <remarks>
	///   Služba je dostupná na adrese: net.tcp://WebServer:43101/General/Packaging-Xrg/Gxrg_X/Pkr.<br />
	///   GPortLibrary.csv: { 3300, 3399, Služba General-Packaging-Xrg:Pkr, 07.09.2015,  5.12.23, Soubor dat, TEST : soubor dat služby }
	/// </remarks>
	public class GXrgPkrServiceClient : GWcfClientBase<IGXrgPkrService>, IGXrgPkrService
	{
		#region IGXrgPkrService Members

		/// <summary>Provede zápis dat do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement VlozPodkladyKalkulace(XmlElement requestXml)
		{
			try
			{
				// Every operation of this client builds its own channel, so VlozPodkladyKalkulace
				// and PodkladyKalkulaceEnd never share one connection.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgPkrService).VlozPodkladyKalkulace(requestXml);
					// The reply is held in a local so Close can finish before it is returned; if
					// Close throws, the reply is dropped and the error goes through
					// HandleException.
					_channel.Close();
					return resultXml;
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>Provede zpracování požadavků PKR pro jednu kalkulaci.</summary>
		/// <param name="requestXml">Zadaný podklad.</param>
		/// <returns>Výsledek zpracování.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement PodkladyKalkulaceEnd(XmlElement requestXml)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgPkrService).PodkladyKalkulaceEnd(requestXml);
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
					XmlElement resultXml = (_channel as IGXrgPkrService).WsInfo(requestXml);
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
				// EndSession uses a new channel too, so it ends the session on the service side,
				// not any channel the earlier calls used.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGXrgPkrService).EndSession();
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
				// WakeUp sends no data; success means only that a channel opened and the call
				// returned without a fault.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGXrgPkrService).WakeUp();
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
