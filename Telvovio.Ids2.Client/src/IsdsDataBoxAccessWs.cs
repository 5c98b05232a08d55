/*
 * Calls four operations of the ISDS DsManage service through the Call helper of IsdsWsBase, with
 * ServicePath giving the base class its path. Each method passes the operation name, the name of
 * the status element to return, the inputs as alternating name and value entries, and one (name,
 * type) tuple per output. Outputs are then read by position in tuple order. The tDbReqStatus comes
 * back unchecked, so callers must inspect it themselves.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of the ISDS web service Správa datové schránky (přihlášený vlastník a uživatel, heslo) (path DsManage under the ISDS address).
	/// </summary>
	public class IsdsDataBoxAccessWs : IsdsWsBase
	{
		/// <summary>
		/// Relies on IsdsWsBase's parameterless constructor. IsdsDataBoxSearchWs has no such
		/// constructor, only the GUserProcess one.
		/// </summary>
		public IsdsDataBoxAccessWs()
		{
		}

		public IsdsDataBoxAccessWs(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string ServicePath => "DsManage";

		public tDbReqStatus GetOwnerInfoFromLogin(out tDbOwnerInfo dbOwnerInfo)
		{
			// The empty input array sends no parameters, and with a single output tuple outputs[0]
			// is dbOwnerInfo.
			tDbReqStatus status = Call<tDbReqStatus>("GetOwnerInfoFromLogin", "dbStatus", new object[] {  }, out object[] outputs, ("dbOwnerInfo", typeof(tDbOwnerInfo)));
			dbOwnerInfo = (tDbOwnerInfo)outputs[0];
			return status;
		}

		public tDbReqStatus GetUserInfoFromLogin(out tDbUserInfo dbUserInfo)
		{
			tDbReqStatus status = Call<tDbReqStatus>("GetUserInfoFromLogin", "dbStatus", new object[] {  }, out object[] outputs, ("dbUserInfo", typeof(tDbUserInfo)));
			dbUserInfo = (tDbUserInfo)outputs[0];
			return status;
		}

		public tDbReqStatus GetPasswordInfo(out DateTime? pswExpDate, out bool pswExpDateSpecified)
		{
			// Index 0 is pswExpDate and index 1 is pswExpDateSpecified. The (bool) unboxing throws
			// if that slot is null, rather than reading it as false.
			tDbReqStatus status = Call<tDbReqStatus>("GetPasswordInfo", "dbStatus", new object[] {  }, out object[] outputs, ("pswExpDate", typeof(DateTime?)), ("pswExpDateSpecified", typeof(bool)));
			pswExpDate = (DateTime?)outputs[0];
			pswExpDateSpecified = (bool)outputs[1];
			return status;
		}

		public tDbReqStatus ChangeISDSPassword(string oldPassword, string newPassword)
		{
			// No output tuples are given, so outputs is ignored and the status alone reports the
			// result.
			tDbReqStatus status = Call<tDbReqStatus>("ChangeISDSPassword", "dbStatus", new object[] { "oldPassword", oldPassword, "newPassword", newPassword }, out object[] outputs);
			return status;
		}
	}
}
