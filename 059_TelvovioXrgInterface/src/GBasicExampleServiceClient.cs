using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
using Telvovio.General.WcfInterface;


namespace Telvovio.Xrg.Interface
{
	#region GBasicExampleServiceClient
	/// <summary>
	/// Basic client of web service.
	/// </summary>
	public class GBasicExampleServiceClient : GWcfClientBase<IGBasicExampleService>, IGBasicExampleService
	{
		#region Public Methods

		#region SimpleTest
		/// <summary>
		/// Odešle jednoduchý Xml dokument a vrací odpověď služby.
		/// </summary>
		/// <param name="requestXml">Xml požadavek XmlElement/XmlNode.</param>
		/// <returns>Xml odpověď XmlElement.</returns>
		public XmlElement SimpleTest(XmlElement requestXml)
		{
			// Every call opens a fresh channel and closes it, so the client keeps no connection
			// between calls.
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Casting the channel to the service contract works because CreateChannel
					// returns a WCF proxy that implements both interfaces.
					XmlElement response = ((IGBasicExampleService)channel).SimpleTest(requestXml);

					// The response is read before Close so a failure while closing still reports
					// through HandleException instead of being lost.
					channel.Close();

					return response;
				}
			}
			catch (Exception Ex)
			{
				// Every failure, including one from Close, is rethrown as whatever HandleException
				// builds from it.
				throw HandleException(Ex);
			}
		}
		#endregion SimpleTest

		#region Login
		/// <summary>
		/// Odešle uživatelské jméno a heslo a služba vydá tiket.
		/// </summary>
		/// <param name="name">Jméno uživatele.</param>
		/// <param name="password">Heslo uživatele.</param>
		/// <param name="ticket">Tiket vydaný službou.</param>
		public void Login(string name, string password, out string ticket)
		{
			try
			{
				// The ticket is filled by the service call; an exception from it means no ticket
				// is returned.
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGBasicExampleService)channel).Login(name, password, out ticket);

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion Login

		#region Test
		/// <summary>
		/// Odešle tiket a Xml dokument.
		/// </summary>
		/// <param name="ticket">Platný tiket.</param>
		/// <param name="data">Xml dokument.</param>
		public void Test(string ticket, XmlDocument data)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGBasicExampleService)channel).Test(ticket, data);

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion Test

		#region Logout
		/// <summary>
		/// Zruší odeslaný tiket.
		/// </summary>
		/// <param name="ticket">Platný tiket k zrušení.</param>
		public void Logout(string ticket)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					((IGBasicExampleService)channel).Logout(ticket);

					channel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion Logout

		#endregion Public Methods
	}
	#endregion GBasicExampleServiceClient
}
