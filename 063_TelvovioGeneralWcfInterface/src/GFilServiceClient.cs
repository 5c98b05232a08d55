using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// GFilServiceClient
    /// Automaticky generovana trida
	/// </summary>
	public class GFilServiceClient : GWcfClientBase<IGFilService>, IGFilService
	{
		#region IGFilService Members

		/// <summary>
		/// Login
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="Password"></param>
		/// <param name="LogToken"></param>
		/// <param name="Exception"></param>
		/// <returns></returns>
		public int Login(string Name, string Password, out string LogToken, out string Exception)
		{
			// Login opens its own channel, so the returned LogToken is the only thing that links
			// it to the calls made afterwards.
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The out parameters are filled by the remote call; if it throws, control
					// leaves through the catch and they are never read.
					int result = ((IGFilService)proxy).Login(Name, Password, out LogToken, out Exception);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (System.Exception ex)
			{
				// System.Exception is written out in full because the parameter named Exception
				// hides the type name here.
				throw HandleException(ex);
			}
		} // Login

		/// <summary>
		/// Logout
		/// </summary>
		/// <param name="LogToken"></param>
		/// <param name="Exception"></param>
		/// <returns></returns>
		public int Logout(string LogToken, out string Exception)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The token is sent as given; Logout runs on a fresh channel like every other
					// call.
					int result = ((IGFilService)proxy).Logout(LogToken, out Exception);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (System.Exception ex)
			{
				throw HandleException(ex);
			}
		} // Logout

		/// <summary>
		/// GetReferenceNumber
		/// </summary>
		/// <param name="LogToken"></param>
		/// <param name="XmlParams"></param>
		/// <param name="ReferenceNumber"></param>
		/// <param name="DocumentID"></param>
		/// <param name="Exception"></param>
		/// <returns></returns>
		public int GetReferenceNumber(string LogToken, string XmlParams, out string ReferenceNumber, out string DocumentID, out string Exception)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The reference number, the document ID and an error text all come back as out
					// values alongside the integer result.
					int result = ((IGFilService)proxy).GetReferenceNumber(LogToken, XmlParams, out ReferenceNumber, out DocumentID, out Exception);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (System.Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetReferenceNumber

		/// <summary>
		/// InitializeData
		/// </summary>
		/// <param name="LogToken"></param>
		/// <param name="ReferenceNumber"></param>
		/// <param name="xmlData"></param>
		/// <param name="Exception"></param>
		/// <returns></returns>
		public int InitializeData(string LogToken, string ReferenceNumber, out string xmlData, out string Exception)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// Same pattern: a new channel per call, with out values filled by the remote
					// call.
					int result = ((IGFilService)proxy).InitializeData(LogToken, ReferenceNumber, out xmlData, out Exception);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (System.Exception ex)
			{
				throw HandleException(ex);
			}
		} // InitializeData

		/// <summary>
		/// ProcessXmlData
		/// </summary>
		/// <param name="LogToken"></param>
		/// <param name="XmlData"></param>
		/// <param name="Response"></param>
		/// <param name="Exception"></param>
		/// <returns></returns>
		public int ProcessXmlData(string LogToken, XmlDocument XmlData, out string Response, out string Exception)
		{
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					// The XmlDocument is handed to the channel unchanged.
					int result = ((IGFilService)proxy).ProcessXmlData(LogToken, XmlData, out Response, out Exception);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (System.Exception ex)
			{
				throw HandleException(ex);
			}
		} // ProcessXmlData

		/// <summary>
		/// GetVersion
		/// </summary>
		/// <returns></returns>
		public string GetVersion()
		{
			// No out parameter named Exception here, so the short type name resolves to
			// System.Exception.
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					string result = ((IGFilService)proxy).GetVersion();
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // GetVersion

		/// <summary>
		/// TelvovioRevize
		/// </summary>
		/// <param name="LogToken"></param>
		/// <returns></returns>
		public string TelvovioRevize(string LogToken)
		{
			// Same pattern: a new channel per call.
			try
			{
				using (IClientChannel proxy = (IClientChannel)CreateChannel())
				{
					string result = ((IGFilService)proxy).TelvovioRevize(LogToken);
					proxy.Close();
					return result;
				} // using proxy
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		} // TelvovioRevize

		#endregion
	} // GFilServiceClient
}
