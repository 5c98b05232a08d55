/*
 * Counts notes in vas.gindpoz that the current session may see, narrowed by filters taken from the
 * request. Trans_GetCount first copies the request filters into the instance fields OnlyActive,
 * Sxs and TypObj. It then builds a COUNT query through From, InnerJoin and Where, and Where reads
 * those fields together with AdminAccess. GetCount wraps this in the shared transaction and error
 * pattern, and the interface call always takes the new-transaction path.
 */
using System;
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Server.Ginobj;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
	public class GGindpozNoteService : GAppLogicService<GGindpozDto, GGindpozFilter>, IGGindpozNote, ELDENIAServerGenerator482
	{
		/// <summary>
		/// When false, Where limits results to public notes or notes whose ixs_fun matches the
		/// session's; set it to true before counting to drop that limit.
		/// </summary>
		public bool AdminAccess = false;
		/// <summary>
		/// These three fields carry filter values from Trans_GetCount to Where. A filter missing
		/// from a request leaves the value from an earlier call on the same instance in place.
		/// </summary>
		GBoolean OnlyActive = new GBoolean(true);
		GString Sxs = new GString("");
		GInt32 TypObj = new GInt32();

		public GServiceReadResponse<GGindpozNoteCountDto> Trans_GetCount(GServiceListRequest<GGindpozFilter> rq)
		{
            try
            {
				foreach (GFilter<GGindpozFilter> f in rq.Filters)                    
				{                        
					if (f.FilterId == GGindpozFilter.ActiveNoteFilter)                        
					{                            
						string onlyToActive = f.Value.ToString();						
						// Only the exact text "True" turns the active-only limit on; "true",
						// "False" or any other text turns it off.
						OnlyActive = onlyToActive == "True" ? true : false;					
					}					
					else if (f.FilterId == GGindpozFilter.SxsFilter)                        
					{                            
						Sxs = f.Value.ToString();					
					}					
					else if (f.FilterId == GGindpozFilter.TypObjFilter)                        
					{                            
						// int.Parse throws on text that is not a number; that is not a GException,
						// so it passes the catch below and GetCount reports it through
						// GetUnexpectedException.
						TypObj = int.Parse(f.Value.ToString());					
					}
				}

				GSelectBuilder select = new GSelectBuilder();				
				select.Add("COUNT (*) Count");                
				From(select);                
				// Both joins are left joins on a key (the author's ginsfun row, the editor's
				// ginszmp row), so every note is counted once.
				InnerJoin(select);                
				Where(select);
				// Rows without a Count value are skipped, so no rows gives 0 and one row with 12
				// gives 12.
				GServiceListResponse<GGindpozNoteCountDto> sum = select.ExecuteRequest<GGindpozNoteCountDto>(this, rq);
				GInt32 result = 0;
				for (int i = 0; i < sum.Data.Count ; i++)                
				{
					GInt32 nextValue = sum.Data[i].Count;
					if (nextValue.HasValue())                        
						result = result + nextValue;
				}
				return new GGindpozNoteCountDto() { Count = result };
			}
			catch (GException ex)
            {
				// Any GException from building or running the query is rethrown wrapped in a new
				// GException that keeps the original as its inner exception.
				throw new GException(32000018, 32000015, ex);
            }

		}

		private void Select(GSelectBuilder Select)                
		{                    
			Select.Add("gindpoz.sxs");                    
			Select.Add("gindpoz.typ_obj");                    
			Select.Add("gindpoz.por_cislo");                    
			Select.Add("gindpoz.typ_ag");                    
			Select.Add("gindpoz.ixs_fun");	
			Select.Add("fun_author.nazev_ref AS ixs_fun_txt");	
			Select.Add("gindpoz.verejna");				
			Select.Add("gindpoz.poznamka");				
			Select.Add("gindpoz.aktivita");				
			Select.Add("gindpoz.dat_zmena");				
			Select.Add("gindpoz.zmenu_prov");				
			Select.Add("fun_editor.nazev_ref AS zmenu_prov_txt");				
			Select.Add("gindpoz.tiskova");				
			Select.Add("gindpoz.ixs_lpc");				
			Select.Add("gindpoz.dat_plat_do");				
			Select.Add("gindpoz.nazev");
        }             
		private void From(GSelectBuilder Select)                
		{  
			Select.From("vas.gindpoz");                
		}
		private void InnerJoin(GSelectBuilder Select)                
		{                    
			Select.LeftJoin("vas.ginsfun fun_author", 
				"gindpoz.ixs_fun = fun_author.ixs_fun");  
			Select.LeftJoin("vas.ginszmp fun_editor", 
				"gindpoz.zmenu_prov = fun_editor.ixs_zmp");
		}
		private void Where(GSelectBuilder Select)                
		{  
			// Non-admin sessions see rows with verejna = 1 plus rows whose ixs_fun equals
			// SessionInfo.IxsFun.
			if (!AdminAccess)  
				Select.Where("(gindpoz.verejna = 1 OR gindpoz.ixs_fun = ?)", SessionInfo.IxsFun);  
			if (OnlyActive == true)  
				Select.Where("gindpoz.aktivita = 100");
			// Both values must be set; if only Sxs or only TypObj is given, neither condition is
			// added.
			if (!Sxs.IsNullOrEmpty && !TypObj.IsNull)
            {
				Select.Where("gindpoz.sxs = ?", Sxs);					
				Select.Where("gindpoz.typ_obj = ?", TypObj);
			}
		}             
		private void OrderBy(GSelectBuilder Select)                
		{  
			Select.OrderBy("gindpoz.por_cislo DESC");                
		}

		GServiceReadResponse<GGindpozNoteCountDto> IGGindpozNote.GetCount(GServiceListRequest<GGindpozFilter> rq) => GetCount(rq, true);

		/// <summary>
		/// With newTransaction true, the server context is reinitialised first and CondDbDisconnect
		/// runs in finally even if the count fails. GExceptions pass through unchanged, and all
		/// other exceptions are converted by GetUnexpectedException.
		/// </summary>
		public GServiceReadResponse<GGindpozNoteCountDto> GetCount(GServiceListRequest<GGindpozFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetCount(rq);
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
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
