/*
 * Serves list requests for GXxxarokDto rows. The generated List wrapper calls Trans_List inside
 * its context handling, and Trans_List passes the request unchanged to a new GPapSezXxxArok and
 * returns that response.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;


namespace Telvovio.Pap.Server
{
	[GGALServiceMarker(typeof(IGPapPolozkyPlanPol))]
	[GGALService(typeof(IGPapPolozkyPlanPol), typeof(FilXxxarok))]
	public partial class GXxxarokService : GAppLogicService<GXxxarokDto, FilXxxarok>, IGPapPolozkyPlanPol, ELDENIAServerGenerator482
	{
		
        #region Model

		/// <summary>
		/// Vrací množinu položek plánu.
		/// </summary>
		public GServiceListResponse<GXxxarokDto> Trans_List(GServiceListRequest<FilXxxarok> rq)
		{
			return new GPapSezXxxArok().List(rq);
		}
		#endregion Model
	}
}
