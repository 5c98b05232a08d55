using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.Wfl.Server;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	public class GCfuKonfiguraceServis : GAppLogicService<GEkoscfuDto, GFilter<FilterCfuKonfigurace>>, ELDENIAServerGenerator482, IGISlCfuKonfigurace
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GEkoscfuDto> IGISlCfuKonfigurace.List(GServiceListRequest<FilterCfuKonfigurace> rq)
		{
			return this.List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GEkoscfuDto> List(GServiceListRequest<FilterCfuKonfigurace> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return this.Trans_List(rq);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		private GServiceListResponse<GEkoscfuDto> Trans_List([GFilterDto(typeof(GCfuKonfiguraceFilterDto))] GServiceListRequest<FilterCfuKonfigurace> rq)
		{
			try
			{
				var ico = this.EkoParams.Ico;

				// sestav filtry pro dotaz List
				GWhereBuilder vpList_filters = this.VytvorFiltryList(rq.Filters);

				// provedej dotaz
				return new GSelectBuilder<GEkoscfuDto>().AddAll()
					.From("vas.ekoscfu")
					.Where(vpList_filters)
					.OrderBy("cfu, poradi")
					.ExecuteRequest<GEkoscfuDto>(base.Database, rq);
			}
			catch
			{
				throw new Telvovio.General.GException(2680032, 2680034, new object[0]);
			}
		}


		private GWhereBuilder VytvorFiltryList(GFilter<FilterCfuKonfigurace>[] filters)
		{
			GWhereBuilder vlowList_filters = new GWhereBuilder();

			// a teď sestav filtry z jednotlivých filtrů
			bool filter_cfu = false;
			foreach (GFilter<FilterCfuKonfigurace> filter in filters)
			{
				if ((filter != null) && (filter.FilterId == FilterCfuKonfigurace.cfu))
				{
					vlowList_filters.Add("cfu", OperatorEnum.Equals, filter.Value);
					filter_cfu = true;
				}
			}
			// přidej jak cfu, tak i rok do filtru
			if (!filter_cfu)
			{
				vlowList_filters.Add("cfu", OperatorEnum.Equals, this.EkoParams.Cfu);
			}
			vlowList_filters.Add("rok", OperatorEnum.Equals, this.EkoParams.Rok);
			vlowList_filters.Add("pouziti = 1");

			return vlowList_filters;
		}



		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GEkodcfuDto> IGISlCfuKonfigurace.List_dcfu(GServiceListRequest<FilterDcfuKonfigurace> rq)
		{
			return this.List_dcfu(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GEkodcfuDto> List_dcfu(GServiceListRequest<FilterDcfuKonfigurace> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return this.Trans_List_dcfu(rq);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}



		private GServiceListResponse<GEkodcfuDto> Trans_List_dcfu([GFilterDto(typeof(GDcfuKonfiguraceFilterDto))] GServiceListRequest<FilterDcfuKonfigurace> rq)
		{
			// sestav filtry pro dotaz List
			GWhereBuilder vpList_dcfu_filters = this.VytvorFiltryList_dcfu(rq.Filters);

			// provedej dotaz
			GSelectBuilder<GEkodcfuDto> select = new GSelectBuilder<GEkodcfuDto>().AddAll("d");
			select.Items.Remove(select.GetItem("zkr_ag"));
			select.Add("a.zkr_ag", null, null, false)
				.From("vas.ekodcfu d, vas.ginctag a")
				.Where(vpList_dcfu_filters)
				.OrderBy("d.cfu, d.uroven_num, a.zkr_ag");
			return select.ExecuteRequest<GEkodcfuDto>(base.Database, rq);
		}

		private GWhereBuilder VytvorFiltryList_dcfu(GFilter<FilterDcfuKonfigurace>[] filters)
		{
			GWhereBuilder vlowList_dcfu_filters = new GWhereBuilder();

			// a teď sestav filtry z jednotlivých filtrů
			bool filter_cfu = false;
			bool filter_rok = false;
			foreach (GFilter<FilterDcfuKonfigurace> filter in filters)
			{
				if (filter != null)
				{
					if (filter.FilterId == FilterDcfuKonfigurace.cfu)
					{
						vlowList_dcfu_filters.Add("cfu", OperatorEnum.Equals, filter.Value);
						filter_cfu = true;
					}

					else if (filter.FilterId == FilterDcfuKonfigurace.rok)
					{
						vlowList_dcfu_filters.Add("rok", OperatorEnum.Equals, filter.Value);
						filter_rok = true;
					}

					else if (filter.FilterId == FilterDcfuKonfigurace.urovenNum)
					{
						vlowList_dcfu_filters.Add("uroven_num", OperatorEnum.Equals, filter.Value);
					}

					else if (filter.FilterId == FilterDcfuKonfigurace.agenda)
					{
						vlowList_dcfu_filters.Add("d.typ_ag", OperatorEnum.Equals, filter.Value);
					}

				}
			}
			// přidej jak cfu, tak i rok do filtru
			if (!filter_cfu)
			{
				vlowList_dcfu_filters.Add("cfu", OperatorEnum.Equals, this.EkoParams.Cfu);
			}
			if (!filter_rok)
			{
				vlowList_dcfu_filters.Add("rok", OperatorEnum.Equals, this.EkoParams.Rok);
			}

			vlowList_dcfu_filters.Add("d.typ_ag = a.typ_ag");

			return vlowList_dcfu_filters;
		}



		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceSaveResponse<GEkodcfuDto> IGISlCfuKonfigurace.CreateDcfu(GServiceSaveRequest<GEkodcfuDto> rq)
		{
			return this.CreateDcfu(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceSaveResponse<GEkodcfuDto> CreateDcfu(GServiceSaveRequest<GEkodcfuDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GEkodcfuDto> response = this.Trans_Commit_CreateDcfu(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return response;
			}
			catch (Telvovio.General.GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
        
        
		private GServiceSaveResponse<GEkodcfuDto> Trans_Commit_CreateDcfu(GServiceSaveRequest<GEkodcfuDto> rq)
		{
			// namapuj data
			GEkodcfuDto dcfuDto = rq.Data;

			// sestav insert nebo update
			GInsertUpdateBuilder iu = new GInsertUpdateBuilder();

			// klíčové sloupce
			iu.AddKey("rok"      , dcfuDto.rok);
			iu.AddKey("cfu"      , dcfuDto.cfu);
			iu.AddKey("uroven_num" , dcfuDto.uroven_num);
			iu.AddKey("typ_ag"   , dcfuDto.typ_ag);

			// ostatní sloupce
			iu.Add("priz_kry", dcfuDto.priz_kry); 
			iu.Add("priz_lik", dcfuDto.priz_lik); 

			// proveď insert nebo update
			iu.RunInsertOrUpdate(base.Database, "ekodcfu", true);


			return new GServiceSaveResponse<GEkodcfuDto>(rq);
		}




		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceSaveResponse<GEkodcfuDto> IGISlCfuKonfigurace.DeleteDcfu(GServiceSaveRequest<GEkodcfuDto> rq)
		{
			return this.DeleteDcfu(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceSaveResponse<GEkodcfuDto> DeleteDcfu(GServiceSaveRequest<GEkodcfuDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GEkodcfuDto> response = this.Trans_Commit_DeleteDcfu(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return response;
			}
			catch (Telvovio.General.GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
        
        
		private GServiceSaveResponse<GEkodcfuDto> Trans_Commit_DeleteDcfu(GServiceSaveRequest<GEkodcfuDto> rq)
		{
			// namapuj data
			GEkodcfuDto dcfuDto = rq.Data;

			// smaž řádek
			base.Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ? and cfu = ? and uroven_num = ? and typ_ag = ?"
				, dcfuDto.rok
				, dcfuDto.cfu
				, dcfuDto.uroven_num
				, dcfuDto.typ_ag
			);
            
			return new GServiceSaveResponse<GEkodcfuDto>(rq);
		}



	}
}
