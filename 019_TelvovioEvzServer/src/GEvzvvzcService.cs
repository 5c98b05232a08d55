using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface; 
using Telvovio.Pap.Server; 
using Telvovio.Eko.Server; 
using Telvovio.Wfl.Server; 
using Telvovio.Wfl.Interface; 
using Telvovio.Gin.Interface; 
using Telvovio.Gin.Server; 
using Telvovio.Ele.Interface; 
using Telvovio.Evz.Interface; 
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part

namespace Telvovio.Evz.Server
{
	///<summary>
	///Interface pro obsluhu servisu Navazne veřejné zakázky.
	///</summary>
	public class GEvzvvzcService : GAppLogicService<GEvzvvzcDto, FilSouvisejiciVZ>, IGEvzVerejnaZakazkaSouvisejiciVZ
	{

		/// <summary>
		/// Implementace pro realizaci dotazu pro získání seznamu navázaných veřejných zakázek
		/// </summary>
		public GServiceListResponse<GEvzvvzcDto> Trans_List(GServiceListRequest<FilSouvisejiciVZ> rq)
		{
			// All filtering and selection is done in GSezEvzvvzc. This service only adds the
			// transaction wrapper.
			return new GSezEvzvvzc().List(rq);
		}

		/// <summary>
		/// The interface entry point always runs in a fresh server context.
		/// </summary>
		GServiceListResponse<GEvzvvzcDto> IGEvzVerejnaZakazkaSouvisejiciVZ.List(GServiceListRequest<FilSouvisejiciVZ> rq)
		{
			return List(rq, true);
		}

		/// <summary>
		/// Seznam navázaných veřejných zakázek
		/// </summary>
		public GServiceListResponse<GEvzvvzcDto> List(GServiceListRequest<FilSouvisejiciVZ> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					// With newTransaction false the caller's context and transaction are reused as
					// they are.
					ReinitServerContext();
				}
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				// The disconnect mirrors ReinitServerContext above and runs even when the list
				// throws.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
