using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Wrapper pro volání služby GBasicExampleService.<br />
	///   Service "General/Basic-Example" zajišťuje obecné komunikační rozhraní
	///   pro jednoduché zprávy se základní odezvou.
	/// </summary>
	public class GBasicExampleServiceClient : GWcfClientBase<IGBasicExampleService>, IGBasicExampleService
	{
		#region interface IGBasicExampleContract

		/// <summary>
		///   Testovací služba.
		/// </summary>
		/// <param name="requestXml">Zadané XML.</param>
		/// <returns>Uložené XML.</returns>
		/// <exception cref="GServiceIOException">Nelze otevřít soubor se simulovanými daty.</exception>
		public XmlElement SimpleTest(XmlElement requestXml)
		{
			try
			{
				// Each call opens a new channel and disposes it here, so no channel state carries
				// over between SimpleTest, Login, Test and Logout; only the returned ticket links
				// them.
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					XmlElement _replyXml = (_channel as IGBasicExampleService).SimpleTest(requestXml);
					// Close runs only on success; on a fault the using block disposes the channel,
					// and HandleException shapes the error that is rethrown.
					_channel.Close();
					return _replyXml;
				}
			}
			catch (Exception _ex)
			{
				// HandleException returns the exception to throw, so the throw here is what leaves
				// the method; the caller never sees the raw WCF exception.
				throw HandleException(_ex);
			}
		}

		/// <summary>
		///   Testovací service operation.
		/// </summary>
		/// <param name="name">Jméno klienta.</param>
		/// <param name="password">Heslo.</param>
		/// <param name="ticket">Vrácený login ticket.</param>
		/// <exception cref="GFaultException">Neplatné login údaje. [23100002]</exception>
		public void Login(string name, string password, out string ticket)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGBasicExampleService).Login(name, password, out ticket);
					// The out ticket is set by the service call before Close, so a failure while
					// closing still throws even though a ticket was received.
					_channel.Close();
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>
		///   Testovací service operation.
		/// </summary>
		/// <param name="ticket">Login ticket.</param>
		/// <param name="data">Parameter bude identifikován a převeden na XML dle volby v konfiguraci služby.</param>
		/// <exception cref="GFaultException">Přístup ZAMÍTNUT. [23100003]</exception>
		/// <exception cref="GFaultException">Neplatný ticket nebo prázdný požadavek. [23100004]</exception>
		public void Test(string ticket, XmlDocument data)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGBasicExampleService).Test(ticket, data);
					// Test returns nothing, so a completed call with no exception is the only sign
					// the service took the data.
					_channel.Close();
				}
			}
			catch (Exception _ex)
			{
				throw HandleException(_ex);
			}
		}

		/// <summary>
		///   Testovací service operation.
		/// </summary>
		/// <param name="ticket">Aktivní login ticket relace.</param>
		/// <exception cref="GFaultException">Neplatný ticket. [23100005]</exception>
		public void Logout(string ticket)
		{
			try
			{
				using (IClientChannel _channel = CreateChannel() as IClientChannel)
				{
					(_channel as IGBasicExampleService).Logout(ticket);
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
