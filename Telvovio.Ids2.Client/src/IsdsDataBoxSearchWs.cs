/*
 * Calls the ISDS search operations on the df path through IsdsWsBase.Call: finding and checking
 * data boxes, full-text search, box lists, PDZ records, credit, DT information and activity
 * periods. Each method sends its inputs as name and value pairs, reads the outputs array by
 * position in the order its (name, type) tuples are listed, and returns the unchecked status. The
 * only constructor takes a GUserProcess and passes it to the base.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of the ISDS web service Vyhledávání datových schránek a jejich informace (path df under the ISDS address).
	/// </summary>
	public class IsdsDataBoxSearchWs : IsdsWsBase
	{
		public IsdsDataBoxSearchWs(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string ServicePath => "df";

		public tDbReqStatus FindDataBox(tDbOwnerInfo dbOwnerInfo, out tDbOwnersArray dbResults)
		{
			// The caller's tDbOwnerInfo is sent whole under the name dbOwnerInfo, and all matches
			// come back in the single tDbOwnersArray at outputs[0].
			tDbReqStatus status = Call<tDbReqStatus>("FindDataBox", "dbStatus", new object[] { "dbOwnerInfo", dbOwnerInfo }, out object[] outputs, ("dbResults", typeof(tDbOwnersArray)));
			dbResults = (tDbOwnersArray)outputs[0];
			return status;
		}

		public tDbReqStatus CheckDataBox(string dbID, out int dbState)
		{
			// (int) unboxes outputs[0], so a missing dbState throws instead of giving 0.
			tDbReqStatus status = Call<tDbReqStatus>("CheckDataBox", "dbStatus", new object[] { "dbID", dbID }, out object[] outputs, ("dbState", typeof(int)));
			dbState = (int)outputs[0];
			return status;
		}

		public tDbReqStatus ISDSSearch2(bool? highlighting, string page, string pageSize, tISDSSearchInputSearchScope searchScope, string searchText, tISDSSearchInputSearchType searchType, out string currentCount, out tdbResultsArray dbResults, out bool? lastPage, out string position, out string totalCount)
		{
			// page and pageSize are strings, so callers format the numbers themselves, and
			// currentCount, position and totalCount come back as strings too. Outputs follow tuple
			// order: for example, index 2 is lastPage, a bool? that stays null when not returned.
			tDbReqStatus status = Call<tDbReqStatus>("ISDSSearch2", "dbStatus", new object[] { "highlighting", highlighting, "page", page, "pageSize", pageSize, "searchScope", searchScope, "searchText", searchText, "searchType", searchType }, out object[] outputs, ("currentCount", typeof(string)), ("dbResults", typeof(tdbResultsArray)), ("lastPage", typeof(bool?)), ("position", typeof(string)), ("totalCount", typeof(string)));
			currentCount = (string)outputs[0];
			dbResults = (tdbResultsArray)outputs[1];
			lastPage = (bool?)outputs[2];
			position = (string)outputs[3];
			totalCount = (string)outputs[4];
			return status;
		}

		public tDbReqStatus GetDataBoxList(string dblType, out byte[] dblData)
		{
			// dblData is returned as raw bytes, and nothing here interprets their format.
			tDbReqStatus status = Call<tDbReqStatus>("GetDataBoxList", "dbStatus", new object[] { "dblType", dblType }, out object[] outputs, ("dblData", typeof(byte[])));
			dblData = (byte[])outputs[0];
			return status;
		}

		public tDbReqStatus PDZInfo(string PDZSender, out tPDZRecArray dbPDZRecords)
		{
			// PDZSender is passed through unchanged, and the records come back as one
			// tPDZRecArray.
			tDbReqStatus status = Call<tDbReqStatus>("PDZInfo", "dbStatus", new object[] { "PDZSender", PDZSender }, out object[] outputs, ("dbPDZRecords", typeof(tPDZRecArray)));
			dbPDZRecords = (tPDZRecArray)outputs[0];
			return status;
		}

		public tDbReqStatus DataBoxCreditInfo(string dbID, DateTime ciFromDate, DateTime ciToDate, out string currentCredit, out string notifEmail, out List<tCiRecord> ciRecords)
		{
			// ciFromDate and ciToDate are non-nullable, so both bounds are always sent. ciRecords
			// is cast directly to List<tCiRecord>, so anything else at index 2 throws
			// InvalidCastException.
			tDbReqStatus status = Call<tDbReqStatus>("DataBoxCreditInfo", "dbStatus", new object[] { "dbID", dbID, "ciFromDate", ciFromDate, "ciToDate", ciToDate }, out object[] outputs, ("currentCredit", typeof(string)), ("notifEmail", typeof(string)), ("ciRecords", typeof(List<tCiRecord>)));
			currentCredit = (string)outputs[0];
			notifEmail = (string)outputs[1];
			ciRecords = (List<tCiRecord>)outputs[2];
			return status;
		}

		public tDbReqStatus DTInfo(string dbID, out string ActDTType, out string ActDTCapacity, out DateTime? ActDTFrom, out DateTime? ActDTTo, out string ActDTCapUsed, out string FutDTType, out string FutDTCapacity, out DateTime? FutDTFrom, out DateTime? FutDTTo, out string FutDTPaid)
		{
			// There are ten outputs, the Act* ones and then the Fut* ones, unpacked by index 0 to
			// 9. Moving a tuple without moving its cast shifts the values, and a DateTime? cast
			// would then throw on a string.
			tDbReqStatus status = Call<tDbReqStatus>("DTInfo", "dbStatus", new object[] { "dbID", dbID }, out object[] outputs, ("ActDTType", typeof(string)), ("ActDTCapacity", typeof(string)), ("ActDTFrom", typeof(DateTime?)), ("ActDTTo", typeof(DateTime?)), ("ActDTCapUsed", typeof(string)), ("FutDTType", typeof(string)), ("FutDTCapacity", typeof(string)), ("FutDTFrom", typeof(DateTime?)), ("FutDTTo", typeof(DateTime?)), ("FutDTPaid", typeof(string)));
			ActDTType = (string)outputs[0];
			ActDTCapacity = (string)outputs[1];
			ActDTFrom = (DateTime?)outputs[2];
			ActDTTo = (DateTime?)outputs[3];
			ActDTCapUsed = (string)outputs[4];
			FutDTType = (string)outputs[5];
			FutDTCapacity = (string)outputs[6];
			FutDTFrom = (DateTime?)outputs[7];
			FutDTTo = (DateTime?)outputs[8];
			FutDTPaid = (string)outputs[9];
			return status;
		}

		public tDbReqStatus GetDataBoxActivityStatus(string dbID, DateTime baFrom, DateTime baTo, out string dbIDout, out tdbPeriodsArray dbPeriodsArray)
		{
			// The service also names its output dbID, but that C# parameter name is taken by the
			// input, so the echoed value lands in dbIDout at index 0 and the periods sit at index
			// 1.
			tDbReqStatus status = Call<tDbReqStatus>("GetDataBoxActivityStatus", "dbStatus", new object[] { "dbID", dbID, "baFrom", baFrom, "baTo", baTo }, out object[] outputs, ("dbID", typeof(string)), ("dbPeriodsArray", typeof(tdbPeriodsArray)));
			dbIDout = (string)outputs[0];
			dbPeriodsArray = (tdbPeriodsArray)outputs[1];
			return status;
		}
	}
}
