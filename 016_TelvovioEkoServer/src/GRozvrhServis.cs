using Telvovio.Eko.Interface;
using System;
using Telvovio.General;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server
{
    public class GRozvrhServis : GAppLogicService<GUctsrozDto, GFilter<FilterRozvrh>>, IGISLRozvrh, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GUctsrozDto> IGISLRozvrh.List(GServiceListRequest<FilterRozvrh> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GUctsrozDto> List(GServiceListRequest<FilterRozvrh> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceSaveResponse<GUctsrozDto> IGISLRozvrh.Create(GServiceSaveRequest<GUctsrozDto> rq)
		{
			return Create(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceSaveResponse<GUctsrozDto> Create(GServiceSaveRequest<GUctsrozDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GUctsrozDto> response = Trans_Commit_Create(rq);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceSaveResponse<GUctsrozDto> Update(GServiceSaveRequest<GUctsrozDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GUctsrozDto> response = Trans_Commit_Update(rq);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

        private GServiceListResponse<GUctsrozDto> Trans_List([GFilterDto(typeof(GRozvrhFilterDto))] GServiceListRequest<FilterRozvrh> rq)
        {
            try
            {
				// Filtry v uctsroz@uctvroz nemají význam, protože jsou stejnojmenné atributy v ekodico s jiným významem
				GInt16 rok = EkoParams.Rok;
				GString ico = EkoParams.Ico;

				return new GSelectBuilder<GUctsrozDto>()
                    .Distinct()
					.Add("uctsroz.ixs_roz")
					.Add("uctsroz.nazev")
					.Add("uctsroz.zkratka")
					.Add("uctsroz.poznamka")
					.Add("uctsroz.dat_od")
					.Add("uctsroz.dat_do")
					.Add("uctsroz.dat_zmena")
					.Add("uctsroz.zmenu_prov")
					.Add("uctsroz.aktivita")
					.Add("uctsroz.typ_rzv")
					.Add("uctsroz.rok")
					.AddSubselect("ekodico.ixs_roz", "vas.ekodico ekodico", 
                        @" ekodico.ixs_roz = uctsroz.ixs_roz and ekodico.rok = " + rok.ToString() +  " and ekodico.ico = '" + ((string)ico ?? "").Replace("'", "''") + "'", "R")
					.Add($"(select ekosobd.ixs_roz_vlzr from vas.ekosobd ekosobd where ekosobd.ixs_roz_vlzr = uctsroz.ixs_roz and ekosobd.rok = {rok.ToString()})", "B")
					.Add(	$@" ( select vykvroz.ixs_roz from vas.vykvroz vykvroz where vykvroz.ixs_roz = uctsroz.ixs_roz )", "V")
					.From(@"vas.uctsroz uctsroz")
					.Where(VytvorFiltryList(rq.Filters))
					.OrderBy("uctsroz.nazev")
					.ExecuteRequest<GUctsrozDto>(Database, rq);
			}
			catch (Exception e)
            {
				throw new GException(2680025, 2680027, e);
            }
        }
       
        private GWhereBuilder VytvorFiltryList(GFilter<FilterRozvrh>[] filters)
        {
			// Filtry se vespod escapují, takže je nemusím filtry escapovat dříve
			GWhereBuilder wbOut = new GWhereBuilder();
			GWhereBuilder wbIn = new GWhereBuilder();
			string tableName = "";
			bool FilterSeUcs = false;
			bool ucs = true;

			foreach (GFilter<FilterRozvrh> filter in filters)
			{
				if (filter == null)
				{
					continue;
				}

				switch (filter.FilterId)
				{
					case FilterRozvrh.pouzeNavazane: // právě tohle nemohu porovnávat v uctsroz@uctvroz, protože je to jiný sloupec s jiným významem
						FilterSeUcs = (bool)(filter.Value as GBoolean);
						break;
				}
			}

			if (FilterSeUcs == true)
			{
				GRozvrh pomGR = new GRozvrh();
				ucs = pomGR.UcsCleneni(EkoParams.Ico);

				if (ucs == true)
				{
					tableName = "uctvroz";
				}
				else
				{
					tableName = "uctvrns";
				}
            }

			foreach (GFilter<FilterRozvrh> filter in filters)
			{
				if (filter == null)
				{
					continue;
				}

				switch (filter.FilterId)
				{
					case FilterRozvrh.rok:
						if ((bool)(filter.Value as GBoolean) == false)
						{
							continue;
						}
						wbIn.Add("rok", OperatorEnum.Equals, EkoParams.Rok);
						break;

					case FilterRozvrh.ucsNks:
						if ((bool)(filter.Value as GBoolean) == false)
						{
							continue;
						}
						if (ucs == true)
                        {
							wbIn.Add("ucs", OperatorEnum.Equals, EkoParams.Ucs);
						}
						else
						{
							wbIn.Add("nks", OperatorEnum.Equals, EkoParams.Nks);
						}
						break;

                    case FilterRozvrh.ixs_roz:
							wbOut.Add(new GWhere("ixs_roz", filter));
						break;
				}
			}
			
			if (FilterSeUcs == true)
			{
				GWhere inseconwhere = new GWhere();
				inseconwhere.SetInSubselect("uctsroz.ixs_roz", "SELECT DISTINCT ixs_roz FROM vas." + tableName, wbIn);
				wbOut.Add(inseconwhere);
			}

			return wbOut;
        }

        
        private GServiceSaveResponse<GUctsrozDto> Trans_Commit_Create(GServiceSaveRequest<GUctsrozDto> rq)
        {
			rq.Data.rok = EkoParams.Rok;

			return Update(rq, false);
		}

		private GServiceSaveResponse<GUctsrozDto> Trans_Commit_Update(GServiceSaveRequest<GUctsrozDto> rq)
        {
            try
            {
				GInsertUpdateBuilder InsertUpdateUCT = new GInsertUpdateBuilder();
				InsertUpdateUCT.AddKey("IXS_ROZ", rq.Data.ixs_roz ?? GString.Null);
                InsertUpdateUCT.Add("LIC", SessionInfo.LicAdr ?? GString.Null);
                InsertUpdateUCT.Add("aktivita", rq.Data.aktivita ?? GInt16.Null);
                InsertUpdateUCT.Add("arw", new GInt16(111));    // 111 jako u begin
                InsertUpdateUCT.Add("poznamka", rq.Data.poznamka ?? GString.Null);
                InsertUpdateUCT.Add("dat_od", rq.Data.dat_od);
				InsertUpdateUCT.Add("dat_do", rq.Data.dat_do);
				InsertUpdateUCT.AddDZ();
				InsertUpdateUCT.Add("zkratka", rq.Data.zkratka);
				InsertUpdateUCT.Add("nazev", rq.Data.nazev);
				InsertUpdateUCT.Add("typ_rzv", rq.Data.typ_rzv);
				InsertUpdateUCT.Add("rok", rq.Data.rok);

				InsertUpdateUCT.RunInsertOrUpdate(Database, "uctsroz", true);

				GString pomixs_roz = GString.Null;
                if (!rq.Data.R.IsNull) pomixs_roz = rq.Data.ixs_roz;

                // Edit záznamu v tabulce ekodico pro rozvrh
				GInsertUpdateBuilder InsertUpdateEKO = new GInsertUpdateBuilder();
				InsertUpdateEKO.Add("IXS_ROZ", pomixs_roz);
				
				if (!rq.Data.R.IsNull)
					Database.SQL.Execute($"UPDATE vas.ekodico SET " + InsertUpdateEKO.UpdateSet + " WHERE ROK =? AND ICO = ?"
						, InsertUpdateEKO.InParamsExtended(rq.Data.rok, EkoParams.Ico));
				else
					Database.SQL.Execute($"UPDATE vas.ekodico SET " + InsertUpdateEKO.UpdateSet + " WHERE ROK =? AND ICO = ? AND IXS_ROZ = ?"
						, InsertUpdateEKO.InParamsExtended(rq.Data.rok, EkoParams.Ico, rq.Data.ixs_roz));

				GString pomixs_roz2 = GString.Null;
                if (!rq.Data.B.IsNull) pomixs_roz2 = rq.Data.ixs_roz;

                // Edit záznamu v tabulce ekosobd pro vlzrez
				GInsertUpdateBuilder InsertUpdateSOBD = new GInsertUpdateBuilder();

				InsertUpdateSOBD.Add("IXS_ROZ_VLZR", pomixs_roz2);
				InsertUpdateSOBD.AddDZ();

				if (!rq.Data.B.IsNull)
					Database.SQL.Execute($"UPDATE vas.ekosobd SET " + InsertUpdateSOBD.UpdateSet + " WHERE ROK =?"
						, InsertUpdateSOBD.InParamsExtended(rq.Data.rok));
				else
					Database.SQL.Execute($"UPDATE vas.ekosobd SET " + InsertUpdateSOBD.UpdateSet + " WHERE ROK =? AND IXS_ROZ_VLZR = ?"
						, InsertUpdateSOBD.InParamsExtended(rq.Data.rok, rq.Data.ixs_roz));

				// Edit záznamu v tabulce VYKVROZ
				if (!rq.Data.V.IsNull)
					Database.SQL.Execute($"DELETE FROM vas.vykvroz WHERE jeden = 0");
				else
					Database.SQL.Execute($"DELETE FROM vas.vykvroz WHERE jeden = 0 AND ixs_roz = ?"
						, new GInsertUpdateBuilder().InParamsExtended(rq.Data.ixs_roz));

				if (!rq.Data.V.IsNull) 
				{
					GInsertUpdateBuilder insertVYKVROZ = new GInsertUpdateBuilder();

					insertVYKVROZ.Add("JEDEN", new GInt16(0));
					insertVYKVROZ.Add("IXS_ROZ", rq.Data.ixs_roz);
					insertVYKVROZ.AddDZ();

					Database.SQL.Execute($"INSERT INTO vas.vykvroz "
						+ insertVYKVROZ.Insert + " VALUES " + insertVYKVROZ.Values, insertVYKVROZ.InParams);
				}
            }
            catch (Exception e)
            {
				throw new GException(2680028, 2680030, e);
			}

			return new GServiceSaveResponse<GUctsrozDto>(rq);
        }
    }
}
