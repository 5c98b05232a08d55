using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Wrapper pro volání služby XrgVepService.<br />
	///   Služba Packaging-Xrg/Vep zajišťuje export přijaté Poptávky a kalkulace z HOP MSB a generaci PDF podkladu pro zpracování.
	/// </summary>
	/// <remarks>
	///   Služba je dostupná na adrese: net.tcp://WebServer:43101/General/Packaging-Xrg/Gxrg_X/Vep.<br />
	///   GPortLibrary.csv: { 3400, 3499, Služba General-Packaging-Xrg:Vep, 07.09.2015,  5.12.23, Soubor dat, TEST : soubor dat služby }
	/// </remarks>
	public class GXrgVepServiceClient : GWcfClientBase<IGXrgVepService>, IGXrgVepService
	{
		#region IGXrgVepService Members

		/// <summary>Provede zápis dat do MWSLIB.</summary>
		/// <param name="requestXml">Zadaný požadavek.</param>
		/// <returns>Výsledek zápisu s pokyny pro další chod generování vyváženého PDF.</returns>
		/// <exception cref="GFaultException">Chybný formát zadaného dokumentu. [33000001]</exception>
		/// <exception cref="GFaultException">Chyba DLL konektoru nebo jeho připojení. [33000002]</exception>
		/// <exception cref="GFaultException">Chyba při zápisu engine dat. [33000003]</exception>
		public XmlElement ExportMcdp(XmlElement requestXml)
		{
			try
			{
				// ExportMcdp is the only data operation of this client; it follows the same open,
				// call, close and rethrow pattern.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement resultXml = (_channel as IGXrgVepService).ExportMcdp(requestXml);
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
					XmlElement resultXml = (_channel as IGXrgVepService).WsInfo(requestXml);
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
					(_channel as IGXrgVepService).EndSession();
					// The session calls carry no arguments and return nothing; a fault comes back
					// as the exception from HandleException.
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
					(_channel as IGXrgVepService).WakeUp();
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
