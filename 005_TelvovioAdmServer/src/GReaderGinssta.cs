/*
 * Fills a list of GGinsstaDto from vas.ginssta, filtered by the given filters, and adds the
 * priz_restrict column only when the server context's minimum database version test passes; unlike
 * the sibling readers, it neither reinitialises the context nor disconnects.
 */
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Adm.Server
{	
	/// <summary>
	/// Ginssta reader
	/// </summary>
	public class GReaderGinssta: GAppLogic, IGReaderGinssta
	{			
		/// <summary>
		/// Reader data
		/// </summary>
		/// <param name="filters"></param>
		public List<GGinsstaDto> GetData(params GFilter<FilterGinssta>[] filters)
		{
			GWhereBuilder whereBuilder;
			
			// The name passed here is the same as the table alias in the query, whose trailing
			// WHERE the built clause completes.
			whereBuilder = VytvorWhere<FilterGinssta>("ginssta", filters);
			
			//
			// Main reader
			//
			return FillDto<GGinsstaDto>("SELECT ginssta.ip_adr, ginssta.aktivita, ginssta.nazev " 
				+ (ServerContext.TestMinDbVersion(524, 2, 32, 524, 3, 21) ? ", ginssta.priz_restrict " : "")
				+ "FROM vas.ginssta ginssta WHERE ", whereBuilder);
		}	
	}
}
