using System.Data;
using System.Xml;
using Telvovio.General.ApplicationClient;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// The directory of data boxes (ISDS search service, path df): a search by text, data-box id or kind of
	/// unit as a table (one row a data box), or by an XML filter (a tDbOwnerInfo) as the XML of the boxes found.
	/// </summary>
	public class PdsGAdresarDatovychSchranek : IsdsWsBase
	{
		public PdsGAdresarDatovychSchranek(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string ServicePath => "df";

		public void SetPdsConfig(string url, string userName, string password)
		{
			SetConfig(url, userName, password, Interface.Common.IsdsAuthenticatonType.Basic, null);
		}

		/// <summary>Data boxes whose name holds the text (or with the id), at most maxCount rows.</summary>
		public DataTable HledejSsl(string hledanyVyraz, string idds, string typJednotky, int maxCount)
		{
			DataTable table = new DataTable("DatoveSchranky");
			table.Columns.Add("dbID");
			Call<tDbReqStatus>("ISDSSearch2", "dbStatus", new object[] { "searchText", string.IsNullOrEmpty(idds) ? hledanyVyraz : idds, "searchType", string.IsNullOrEmpty(idds) ? "GENERAL" : "DBID", "searchScope", string.IsNullOrEmpty(typJednotky) ? "ALL" : typJednotky, "pageSize", maxCount.ToString() },
				out object[] outputs, ("dbResults", typeof(tdbResultsArray)));
			tdbResultsArray results = (tdbResultsArray)outputs[0];
			if (results != null && results.dbResult != null)
			{
				foreach (tdbResult result in results.dbResult)
				{
					table.Rows.Add(result.dbID);
				}
			}
			return table;
		}

		/// <summary>Data boxes matching the filter (the XML of a tDbOwnerInfo); the result is the XML of the boxes found.</summary>
		public void Hledej(string xmlFilter, ref string result, int maxCount)
		{
			XmlDocument filter = new XmlDocument();
			filter.LoadXml(xmlFilter);
			tDbReqStatus status = Call<tDbReqStatus>("FindDataBox", "dbStatus", new object[] { "dbOwnerInfo", filter.DocumentElement }, out object[] outputs, ("dbResults", typeof(XmlElement)));
			result = outputs[0] == null ? string.Empty : ((XmlElement)outputs[0]).OuterXml;
		}
	}
}
