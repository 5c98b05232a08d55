using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.General;
using Telvovio.General.WcfInterface;


namespace Telvovio.Xrg.Interface
{
	#region GFilServiceClient
	/// <summary>
	/// Client of FIL web service.
	/// </summary>
	public class GFilServiceClient : GWcfClientBase<IGFilService>, IGFilService
	{
		#region Public Methods

		#region Login

		/// <summary>
		/// Odešle uživatelské jméno a heslo a služba vydá tiket.
		/// </summary>
		/// <param name="Name">Uživatelské jméno.</param>
		/// <param name="Password">Heslo uživatele.</param>
		/// <param name="LogToken">Tiket, pokud se přihlášení podařilo.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
		/// <returns>Kód výsledku.</returns>
		public int Login(string Name, string Password, out string LogToken, out string Exception)
		{
			// Each call opens and closes its own channel, so the client keeps no connection
			// between calls.
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// The int result and the Exception text come from the service; a failure code
					// is returned, not thrown, while transport or channel errors go through
					// HandleException.
					int result = ((IGFilService)channel).Login(Name, Password, out LogToken, out Exception);

					channel.Close();

					return result;
				}
			}
			catch (Exception Ex)
			{
				// The variable name Ex avoids a clash with the out parameter Exception, which
				// shadows the type name in this method.
				throw HandleException(Ex);
			}
		}
		#endregion Login

		#region Logout

		/// <summary>
		/// Zruší odeslaný tiket.
		/// </summary>
		/// <param name="LogToken">Platný tiket k zrušení.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
		/// <returns>Kód výsledku.</returns>
		public int Logout(string LogToken, out string Exception)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Only failures at the WCF level throw; a failure code from the service
					// reaches the caller as the return value.
					int result = ((IGFilService)channel).Logout(LogToken, out Exception);

					channel.Close();

					return result;
				}
			}
			catch (Exception Ex)
			{
				throw HandleException(Ex);
			}
		}
		#endregion Logout

		#region GetReferenceNumber

		/// <summary>
		/// Vrací číslo žádosti a identifikátor dokumentu.
		/// </summary>
		/// <param name="LogToken">Platný tiket.</param>
		/// <param name="XmlParams">Xml dokument s argumenty.</param>
		/// <param name="ReferenceNumber">Číslo žádosti.</param>
		/// <param name="DocumentID">Identifikátor dokumentu.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
        /// <returns>Kód výsledku.</returns>
		public int GetReferenceNumber(string LogToken, string XmlParams, out string ReferenceNumber, out string DocumentID, out string Exception)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// ReferenceNumber and DocumentID are only meaningful when the returned code
					// means success.
					int result = ((IGFilService)channel).GetReferenceNumber(LogToken, XmlParams, out ReferenceNumber, out DocumentID, out Exception);

					channel.Close();

					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion GetReferenceNumber

		#region InitializeData

		/// <summary>
		/// Inicializuje data podle čísla žádosti.
		/// </summary>
		/// <param name="LogToken">Platný tiket.</param>
		/// <param name="ReferenceNumber">Číslo žádosti.</param>
		/// <param name="xmlData">Obsah Xml dokumentu s informacemi o žádosti.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
		/// <returns>Kód výsledku.</returns>
		public int InitializeData(string LogToken, string ReferenceNumber, out string xmlData, out string Exception)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					int result = ((IGFilService)channel).InitializeData(LogToken, ReferenceNumber, out xmlData, out Exception);

					channel.Close();

					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion InitializeData

		#region ProcessXmlData

		/// <summary>
		/// Obstará zpracování dodaného Xml dokumentu.
		/// </summary>
		/// <param name="LogToken">Platný tiket.</param>
		/// <param name="XmlData">Xml dokument s daty.</param>
		/// <param name="Response">Odpověď služby.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
		/// <returns>Kód výsledku.</returns>
		public int ProcessXmlData(string LogToken, XmlDocument XmlData, out string Response, out string Exception)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					int result = ((IGFilService)channel).ProcessXmlData(LogToken, XmlData, out Response, out Exception);

					channel.Close();

					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion ProcessXmlData

		#region GetDocument

		/// <summary>
		/// Vrací dokument.
		/// </summary>
		/// <param name="LogToken">Platný tiket.</param>
		/// <param name="ReferenceNumber">Číslo žádosti.</param>
		/// <param name="DocumentID">Identifikátor dokumentu.</param>
		/// <param name="DocumentType">Typ dokumentu.</param>
		/// <param name="XmlDoc">Vrácený Xml dokument.</param>
		/// <param name="Exception">Obsah případné chybové hlášky.</param>
		/// <returns>Kód výsledku.</returns>
		public int GetDocument(string LogToken, string ReferenceNumber, string DocumentID, string DocumentType, out XmlDocument XmlDoc, out string Exception)
		{
			try
			{
				using (IClientChannel Channel = CreateChannel() as IClientChannel)
				{
					// XmlDoc is deserialized by WCF; on a failure code it may be null.
					int iResult = ((IGFilService)Channel).GetDocument(LogToken, ReferenceNumber, DocumentID, DocumentType, out XmlDoc, out Exception);

					Channel.Close();

					return iResult;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion GetDocument

		#region GetVersion

		/// <summary>
		/// Vrací číslo verze služby.
		/// </summary>
		/// <returns>Verze služby.</returns>
		public string GetVersion()
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					// Needs no ticket and can be used to check that the endpoint is reachable
					// before logging in.
					string result = ((IGFilService)channel).GetVersion();

					channel.Close();

					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion GetVersion

		#region TelvovioRevize

		/// <summary>
		/// Vrací informace o revizi.
		/// </summary>
		/// <param name="LogToken">Platný tiket.</param>
		/// <returns>Informace o revizi.</returns>
		public string TelvovioRevize(string LogToken)
		{
			try
			{
				using (IClientChannel channel = CreateChannel() as IClientChannel)
				{
					string result = ((IGFilService)channel).TelvovioRevize(LogToken);

					channel.Close();

					return result;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}
		#endregion TelvovioRevize

		#endregion Public Methods
	}
	#endregion GFilServiceClient
}
