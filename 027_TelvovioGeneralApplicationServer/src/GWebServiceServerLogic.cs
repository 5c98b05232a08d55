/*
 * Serves the server side of web-service calls. Begin and end of a call are logged through
 * GEslServerContext, but only while a configuration parameter is switched on. The session's
 * external system is read from vas.ginsins and stored in the configuration. A requested external
 * system is checked against active installations of the current phase. Errors are mailed to the
 * configured recipients.
 */
using System;
using System.Net;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Serverová část webových služeb (064 GWebServiceUserProcess): log volání do vas.ginlwsl
	/// (zapnutý parametrem Web-service-dblog, zápis GEslServerContext.LogWebService), externí systém sezení
	/// a požadavku (vas.ginsins) a zaslání chyby na adresy Send-errors-to.
	/// </summary>
	[SecuritySafeCritical]
	public class GWebServiceServerLogic : GAppLogic, IGWebServiceServerLogic
	{
		/// <summary>
		/// Read again on every log call, so switching the parameter takes effect without a restart.
		/// </summary>
		const string m_csWebServiceDblog = "Web-service-dblog";

		[SecurityCritical]
		public void LogWebServiceBegin(string methodName, string archiveKey, int requestRows, string note)
		{
			// Begin passes true as insertNewRow and End passes false; both go through the same
			// on/off check.
			LogWebService(methodName, archiveKey, requestRows, note, true);
		}

		[SecurityCritical]
		public void LogWebServiceEnd(string methodName, string archiveKey, int responseRows, string note)
		{
			LogWebService(methodName, archiveKey, responseRows, note, false);
		}

		private void LogWebService(string methodName, string archiveKey, int rows, string note, bool insertNewRow)
		{
			// true.ToString() is "True" and the comparison ignores case, so "true" or "TRUE" turns
			// logging on. Any other value, or a missing parameter, leaves it off.
			if (string.Compare(Configuration.GetParameter(m_csWebServiceDblog), true.ToString(), true) == 0)
				GEslServerContext.LogWebService(Database, SessionInfo, methodName, archiveKey, rows, note, insertNewRow);
		}

		/// <summary>Externí systém instalace sezení; nastaví jej do konfigurace (IxsExt).</summary>
		[SecurityCritical]
		public string ObtainIxsExt()
		{
			// Receives the selected column; 12 matches the width used for ixs_ext below.
			GString ixsExt = new GString(12);
			Database.SQL.SelectImmediate("SELECT ixs_ext FROM vas.ginsins WHERE ixs_ins=? AND aktivita=100",
				new IGDbType[] { SessionInfo.IxsIns }, new IGDbType[] { ixsExt });
			// A blank result does not overwrite an IxsExt value already in the configuration.
			if (!ixsExt.IsNullOrWhiteSpace)
				Configuration.SetParameter(GApplicationCommon.IxsExt, ixsExt.BaseValueTrimmed);
			// Callers get an empty string instead of null or padding, e.g. "ABC   " comes back as
			// "ABC".
			return ixsExt.IsNullOrWhiteSpace ? string.Empty : ixsExt.BaseValueTrimmed;
		}

		/// <summary>Externí systém požadavku, pokud má v této fázi aktivní instalaci.</summary>
		[SecurityCritical]
		public bool FindIxsExt(string inputIxsExt, out string ixsExt)
		{
			GString found = new GString(12);
			// The input is trimmed before matching, and the boolean returned by SelectImmediate
			// decides whether a row was found.
			bool exists = Database.SQL.SelectImmediate("SELECT ixs_ext FROM vas.ginsins WHERE faze=? AND ixs_ext=? AND aktivita=100",
				new IGDbType[] { ApplicationInfo.Faze, new GString(inputIxsExt?.Trim()) }, new IGDbType[] { found });
			// The out value is always assigned; it is empty when no active row matches.
			ixsExt = exists ? found.BaseValueTrimmed : string.Empty;
			return exists;
		}

		/// <summary>Zašle text chyby na adresy Send-errors-to; bez adres nezašle nic (false).</summary>
		[SecurityCritical]
		public bool SendError(GException exception)
		{
			string to = Configuration.SendErrorsTo;
			// A null exception or an empty Send-errors-to setting returns false without mailing.
			if (exception == null || string.IsNullOrWhiteSpace(to))
				return false;
			// The subject is the message alone, while the mail body is the full ToString() text
			// including the stack trace.
			ServerContext.SendMail(exception.Message, exception.ToString(), GMailInfo.GetMailAddressCollection(to));
			return true;
		}

		// Členy rozhraní, které žádný volající nevolá: odmítnou.
		[SecurityCritical]
		public IWebProxy GetWsProxy(string authTypePrameterName, string urlPrameterName, string userPrameterName, string passwordPrameterName, char urlDelimiter = ':')
		{
			throw new GNotImplementedException();
		}

		[SecurityCritical]
		public IWebProxy GetWsProxy(string authTypePrameterName, string urlPrameterName, string userPrameterName, string passwordPrameterName, int authType, string url, string user, string password, char urlDelimiter = ':')
		{
			throw new GNotImplementedException();
		}

		[SecurityCritical]
		public IWebProxy GetWsProxy(int authType, string url, string user, string password, char urlDelimiter = ':')
		{
			throw new GNotImplementedException();
		}

		[SecurityCritical]
		public string GetAzureStorageAccountKey()
		{
			throw new GNotImplementedException();
		}
	}
}
