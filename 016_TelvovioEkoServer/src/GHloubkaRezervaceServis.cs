using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Security.Service;
using Telvovio.Eko.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Support.Database;
using System.CodeDom.Compiler;

namespace Telvovio.Eko.Server
{
	public class GHloubkaRezervaceServis : GAppLogicService<GEkosmsrDto, GFilter<FilterHloubkaRezervace>>, ELDENIAServerGenerator482, IGISLHloubkaRezervace, IGAppLogic, IGObject
	{
		private enum KontrolaIntervalu
		{
			OK,
			prekryteIntervaly,
			prohozeneMeze,
			maskovaniMimoUroven1,
			maskovaniMimoUroven2
		}

		private GAdrGlobals m_oAdrGlobals;

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GEkosmsrDto> IGISLHloubkaRezervace.List(GServiceListRequest<FilterHloubkaRezervace> rq)
		{
			return List(rq, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GEkosmsrDto> List(GServiceListRequest<FilterHloubkaRezervace> rq, bool newTransaction = false)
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
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceSaveResponse<GEkosmsrDto> IGISLHloubkaRezervace.Create(GServiceSaveRequest<GEkosmsrDto> rq)
		{
			return Create(rq, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceSaveResponse<GEkosmsrDto> Create(GServiceSaveRequest<GEkosmsrDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GEkosmsrDto> result = Trans_Commit_Create(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceSaveResponse<GEkosmsrDto> IGISLHloubkaRezervace.Delete(GServiceSaveRequest<GEkosmsrDto> rq)
		{
			return Delete(rq, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceSaveResponse<GEkosmsrDto> Delete(GServiceSaveRequest<GEkosmsrDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GEkosmsrDto> result = Trans_Commit_Delete(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void DeleteEkosmsr(GEkosmsrDto maska, bool oldValues, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_DeleteEkosmsr(maska, oldValues);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GEkosucsHRDto> IGISLHloubkaRezervace.ListUcs(GServiceListRequest<FilterHloubkaRezervaceUcs> rq)
		{
			return ListUcs(rq, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GEkosucsHRDto> ListUcs(GServiceListRequest<FilterHloubkaRezervaceUcs> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ListUcs(rq);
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
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceSaveResponse<GEkosucsHRDto> IGISLHloubkaRezervace.CreateUrovne(GServiceSaveRequest<GEkosucsHRDto> rq)
		{
			return CreateUrovne(rq, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceSaveResponse<GEkosucsHRDto> CreateUrovne(GServiceSaveRequest<GEkosucsHRDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GEkosucsHRDto> result = Trans_Commit_CreateUrovne(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GEkosmsrDto IGISLHloubkaRezervace.VratEkosmsrRow(GString ixp_sml, GInt16 rok_sml, GInt16 cislo_sml)
		{
			return VratEkosmsrRow(ixp_sml, rok_sml, cislo_sml, newTransaction: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GEkosmsrDto VratEkosmsrRow(GString ixp_sml, GInt16 rok_sml, GInt16 cislo_sml, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratEkosmsrRow(ixp_sml, rok_sml, cislo_sml);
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
					CondDbDisconnect();
				}
			}
		}

		protected GAdrGlobals AdrGlobals
		{
			get
			{
				if (m_oAdrGlobals == null)
				{
					m_oAdrGlobals = new GAdrGlobals();
				}
				return m_oAdrGlobals;
			}
		}

		private GServiceListResponse<GEkosmsrDto> Trans_List([GFilterDto(typeof(GHloubkaRezervaceFilterDto))] GServiceListRequest<FilterHloubkaRezervace> rq)
		{
			try
			{
				GInt16 rok = EkoParams.Rok;
				GString ico = EkoParams.Ico;
				GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkosmsrDto>().Distinct();
				GWhereBuilder gWhereBuilder = new GWhereBuilder();
				gWhereBuilder.Add("ROK", OperatorEnum.Equals, rok);
				gWhereBuilder.Add("ICO", OperatorEnum.Equals, ico);
				gWhereBuilder.Add("AKTIVITA", OperatorEnum.Equals, new GInt16(100));
				bool bezFiltruUcs = true;
				foreach (GFilter<FilterHloubkaRezervace> filter in rq.Filters)
				{
					if (filter.FilterId == FilterHloubkaRezervace.ucs)
					{
						gWhereBuilder.Add("ekosmsr.ucs", OperatorEnum.Equals, filter.Value);
						bezFiltruUcs = false;
					}
				}
				if (bezFiltruUcs)
				{
					gWhereBuilder.Add("ekosmsr.ucs", OperatorEnum.Equals, EkoParams.Ucs);
				}
				gSelectBuilder.Add("ekosmsr.ROK").Add("ekosmsr.ICO").Add("ekosmsr.UCS")
					.Add("ekosmsr.UETEX_OD")
					.Add("ekosmsr.UETEX_DO")
					.Add("ekosmsr.TE0_MSK")
					.Add("ekosmsr.TE1_MSK")
					.Add("ekosmsr.TE2_MSK")
					.Add("ekosmsr.TE3_MSK")
					.Add("ekosmsr.TE4_MSK")
					.Add("ekosmsr.UEA_MSK")
					.Add("ekosmsr.UEB_MSK")
					.Add("ekosmsr.UEC_MSK")
					.Add("ekosmsr.UED_MSK")
					.Add("ekosmsr.UEE_MSK")
					.Add("ekosmsr.UEF_MSK")
					.Add("ekosmsr.UEG_MSK")
					.Add("ekosmsr.UEH_MSK")
					.Add("ekosmsr.UEI_MSK")
					.Add("ekosmsr.UEJ_MSK");
				if (AdrGlobals.RozsirenaUcetniVeta)
				{
					gSelectBuilder.Add("ekosmsr.UEK_MSK").Add("ekosmsr.UEL_MSK").Add("ekosmsr.UEM_MSK")
						.Add("ekosmsr.UEN_MSK")
						.Add("ekosmsr.TE5_MSK")
						.Add("ekosmsr.TE6_MSK")
						.Add("ekosmsr.TE7_MSK")
						.Add("ekosmsr.TE8_MSK")
						.Add("ekosmsr.TE9_MSK");
				}
				gSelectBuilder.Add("ekosmsr.DAT_ZMENA").Add("ekosmsr.ZMENU_PROV").Add("ekosmsr.AKTIVITA")
					.Add("ekosmsr.NKS_MSK")
					.Add("ekosmsr.UETEX2_OD")
					.Add("ekosmsr.UETEX2_DO")
					.From("vas.ekosmsr ekosmsr")
					.Where(gWhereBuilder);
				return gSelectBuilder.ExecuteRequest<GEkosmsrDto>(Database, rq);
			}
			catch
			{
				throw new GException(2680029, 2680031);
			}
		}

		private GServiceSaveResponse<GEkosmsrDto> Trans_Commit_Create(GServiceSaveRequest<GEkosmsrDto> rq)
		{
			GEkosmsrDto data = rq.Data;
			if (data.ico == null || data.ico.IsNullOrWhiteSpace)
			{
				data.ico = EkoParams.Ico;
			}
			if (data.rok == null || data.rok.IsNull)
			{
				data.rok = EkoParams.Rok;
			}
			GServiceListRequest<FilterHloubkaRezervace> gServiceListRequest = new GServiceListRequest<FilterHloubkaRezervace>();
			List<GFilter<FilterHloubkaRezervace>> list = new List<GFilter<FilterHloubkaRezervace>>();
			list.Add(new GFilter<FilterHloubkaRezervace>(FilterHloubkaRezervace.ico, rq.Data.ico));
			list.Add(new GFilter<FilterHloubkaRezervace>(FilterHloubkaRezervace.ucs, rq.Data.ucs));
			list.Add(new GFilter<FilterHloubkaRezervace>(FilterHloubkaRezervace.rok, rq.Data.rok));
			list.Add(new GFilter<FilterHloubkaRezervace>(FilterHloubkaRezervace.aktivita, new GInt16(100)));
			gServiceListRequest.Filters = list.ToArray();
			IList<GEkosmsrDto> data2 = Trans_List(gServiceListRequest).Data;
			switch (OvereniIntervalu2((string)rq.Data.uetex_od, (string)rq.Data.uetex_do, (string)rq.Data.uetex2_od, (string)rq.Data.uetex2_do, data2, (string)rq.Data.uetex_od_old, (string)rq.Data.uetex_do_old, (string)rq.Data.uetex2_od_old, (string)rq.Data.uetex2_do_old))
			{
			case KontrolaIntervalu.OK:
			{
				if (data.uetex_od_old != null && !data.uetex_od_old.IsNullOrWhiteSpace)
				{
					DeleteEkosmsr(data, oldValues: true);
				}
				GString uetex_od;
				GString uetex_do;
				GString uetex2_od;
				GString uetex2_do;
				KeyValuesForDelete(data, oldValues: false, out uetex_od, out uetex_do, out uetex2_od, out uetex2_do);
				GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
				gInsertUpdateBuilder.AddKey("rok", data.rok);
				gInsertUpdateBuilder.AddKey("ico", data.ico);
				gInsertUpdateBuilder.AddKey("ucs", data.ucs);
				gInsertUpdateBuilder.AddKey("uetex_od", uetex_od);
				gInsertUpdateBuilder.AddKey("uetex_do", uetex_do);
				if (data.te0_msk != null && !data.te0_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("te0_msk", data.te0_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("te0_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te0"].DelkaDb, ' ')));
				}
				if (data.te1_msk != null && !data.te1_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("te1_msk", data.te1_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("te1_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te1"].DelkaDb, ' ')));
				}
				if (data.te2_msk != null && !data.te2_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("te2_msk", data.te2_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("te2_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te2"].DelkaDb, ' ')));
				}
				if (data.te3_msk != null && !data.te3_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("te3_msk", data.te3_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("te3_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te3"].DelkaDb, ' ')));
				}
				if (data.te4_msk != null && !data.te4_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("te4_msk", data.te4_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("te4_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te4"].DelkaDb, ' ')));
				}
				if (data.uea_msk != null && !data.uea_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uea_msk", data.uea_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uea_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uea"].DelkaDb, ' ')));
				}
				if (data.ueb_msk != null && !data.ueb_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("ueb_msk", data.ueb_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("ueb_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["ueb"].DelkaDb, ' ')));
				}
				if (data.uec_msk != null && !data.uec_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uec_msk", data.uec_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uec_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uec"].DelkaDb, ' ')));
				}
				if (data.ued_msk != null && !data.ued_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("ued_msk", data.ued_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("ued_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["ued"].DelkaDb, ' ')));
				}
				if (data.uee_msk != null && !data.uee_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uee_msk", data.uee_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uee_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uee"].DelkaDb, ' ')));
				}
				if (data.uef_msk != null && !data.uef_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uef_msk", data.uef_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uef_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uef"].DelkaDb, ' ')));
				}
				if (data.ueg_msk != null && !data.ueg_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("ueg_msk", data.ueg_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("ueg_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["ueg"].DelkaDb, ' ')));
				}
				if (data.ueh_msk != null && !data.ueh_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("ueh_msk", data.ueh_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("ueh_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["ueh"].DelkaDb, ' ')));
				}
				if (data.uei_msk != null && !data.uei_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uei_msk", data.uei_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uei_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uei"].DelkaDb, ' ')));
				}
				if (data.uej_msk != null && !data.uej_msk.IsNull)
				{
					gInsertUpdateBuilder.Add("uej_msk", data.uej_msk);
				}
				else
				{
					gInsertUpdateBuilder.Add("uej_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uej"].DelkaDb, ' ')));
				}
				if (AdrGlobals.RozsirenaUcetniVeta)
				{
					if (data.uek_msk != null && !data.uek_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("uek_msk", data.uek_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("uek_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uek"].DelkaDb, ' ')));
					}
					if (data.uel_msk != null && !data.uel_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("uel_msk", data.uel_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("uel_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uel"].DelkaDb, ' ')));
					}
					if (data.uem_msk != null && !data.uem_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("uem_msk", data.uem_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("uem_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uem"].DelkaDb, ' ')));
					}
					if (data.uen_msk != null && !data.uen_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("uen_msk", data.uen_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("uen_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["uen"].DelkaDb, ' ')));
					}
					if (data.te5_msk != null && !data.te5_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("te5_msk", data.te5_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("te5_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te5"].DelkaDb, ' ')));
					}
					if (data.te6_msk != null && !data.te6_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("te6_msk", data.te6_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("te6_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te6"].DelkaDb, ' ')));
					}
					if (data.te7_msk != null && !data.te7_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("te7_msk", data.te7_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("te7_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te7"].DelkaDb, ' ')));
					}
					if (data.te8_msk != null && !data.te8_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("te8_msk", data.te8_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("te8_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te8"].DelkaDb, ' ')));
					}
					if (data.te9_msk != null && !data.te9_msk.IsNull)
					{
						gInsertUpdateBuilder.Add("te9_msk", data.te9_msk);
					}
					else
					{
						gInsertUpdateBuilder.Add("te9_msk", new GString(string.Empty.PadLeft(EkoParams.EkoCfuSet["te9"].DelkaDb, ' ')));
					}
				}
				gInsertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				gInsertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
				if (data.aktivita == null || data.aktivita.IsNull)
				{
					gInsertUpdateBuilder.Add("Aktivita", new GInt16(100));
				}
				else
				{
					gInsertUpdateBuilder.Add("Aktivita", data.aktivita);
				}
				gInsertUpdateBuilder.Add("nks_msk", data.nks_msk);
				gInsertUpdateBuilder.AddKey("uetex2_od", uetex2_od);
				gInsertUpdateBuilder.AddKey("uetex2_do", uetex2_do);
				if (ExistenceIntervalu((GInt32)data.rok, data.ico, data.ucs, data.uetex_od, data.uetex_do, uetex2_od, uetex2_do))
				{
					Database.SQL.Execute("UPDATE vas.ekosmsr SET " + gInsertUpdateBuilder.UpdateSet + " WHERE ROK =? AND ICO =? AND UCS =? AND UETEX_OD =? AND UETEX_DO =? AND UETEX2_OD =? AND UETEX2_DO =?", gInsertUpdateBuilder.InParamsExtended(new IGDbType[] { data.rok, data.ico, data.ucs, data.uetex_od, data.uetex_do, uetex2_od, uetex2_do }));
				}
				else
				{
					gInsertUpdateBuilder.RunInsert(Database, "ekosmsr", true);
				}
				break;
			}
			case KontrolaIntervalu.prohozeneMeze:
				throw new GNonFatalException(2680030, 2680032);
			case KontrolaIntervalu.prekryteIntervaly:
				throw new GNonFatalException(2680031, 2680033);
			}
			return new GServiceSaveResponse<GEkosmsrDto>(rq);
		}

		private bool ExistenceIntervalu(GInt32 rok, GString ico, GString ucs, GString int_od, GString int_do, GString int_od2, GString int_do2)
		{
			GEkosmsrDataSet.SeznamDataTable seznamDataTable = new GEkosmsrDataSet.SeznamDataTable();
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			gWhereBuilder.Add("ROK", OperatorEnum.Equals, rok);
			gWhereBuilder.Add("ICO", OperatorEnum.Equals, ico);
			gWhereBuilder.Add("UCS", OperatorEnum.Equals, ucs);
			gWhereBuilder.Add("UETEX_OD", OperatorEnum.Equals, int_od);
			gWhereBuilder.Add("UETEX_DO", OperatorEnum.Equals, int_do);
			gWhereBuilder.Add("UETEX2_OD", OperatorEnum.Equals, int_od2);
			gWhereBuilder.Add("UETEX2_DO", OperatorEnum.Equals, int_do2);
			FillDataTable(seznamDataTable, "SELECT ekosmsr.ROK, ekosmsr.ICO, ekosmsr.UCS, ekosmsr.UETEX_OD, ekosmsr.UETEX_DO, ekosmsr.TE0_MSK, ekosmsr.TE1_MSK, ekosmsr.TE2_MSK, ekosmsr.TE3_MSK, ekosmsr.TE4_MSK, ekosmsr.UEA_MSK, ekosmsr.UEB_MSK, ekosmsr.UEC_MSK, ekosmsr.UED_MSK, ekosmsr.UEE_MSK, ekosmsr.UEF_MSK, ekosmsr.UEG_MSK, ekosmsr.UEH_MSK, ekosmsr.UEI_MSK, ekosmsr.UEJ_MSK," + (AdrGlobals.RozsirenaUcetniVeta ? " ekosmsr.UEK_MSK, ekosmsr.UEL_MSK, ekosmsr.UEM_MSK, ekosmsr.UEN_MSK, ekosmsr.TE5_MSK, ekosmsr.TE6_MSK, ekosmsr.TE7_MSK, ekosmsr.TE8_MSK, ekosmsr.TE9_MSK," : "") + " ekosmsr.DAT_ZMENA, ekosmsr.ZMENU_PROV, ekosmsr.AKTIVITA, ekosmsr.NKS_MSK, ekosmsr.UETEX2_OD, ekosmsr.UETEX2_DO FROM vas.ekosmsr ekosmsr WHERE ", gWhereBuilder, " ORDER BY ekosmsr.UETEX_OD");
			bool result = false;
			if (seznamDataTable.Count > 0)
			{
				result = true;
			}
			return result;
		}

		private GServiceSaveResponse<GEkosmsrDto> Trans_Commit_Delete(GServiceSaveRequest<GEkosmsrDto> rq)
		{
			DeleteEkosmsr(rq.Data, oldValues: false);
			return new GServiceSaveResponse<GEkosmsrDto>(rq);
		}

		public void Trans_Commit_DeleteEkosmsr(GEkosmsrDto maska, bool oldValues)
		{
			KeyValuesForDelete(maska, oldValues, out var uetex_od, out var uetex_do, out var uetex2_od, out var uetex2_do);
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			gInsertUpdateBuilder.AddKey("rok", maska.rok);
			gInsertUpdateBuilder.AddKey("ico", maska.ico);
			gInsertUpdateBuilder.AddKey("ucs", maska.ucs);
			gInsertUpdateBuilder.AddKey("uetex_od", uetex_od);
			gInsertUpdateBuilder.AddKey("uetex_do", uetex_do);
			gInsertUpdateBuilder.AddKey("uetex2_od", uetex2_od);
			gInsertUpdateBuilder.AddKey("uetex2_do", uetex2_do);
			gInsertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
			gInsertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			gInsertUpdateBuilder.Add("Aktivita", new GInt16(900));
			gInsertUpdateBuilder.RunUpdate(Database, "ekosmsr", true, false);
		}

		private void KeyValuesForDelete(GEkosmsrDto maska, bool oldValues, out GString uetex_od, out GString uetex_do, out GString uetex2_od, out GString uetex2_do)
		{
			bool maDruhouMasku = maska.uetex2_od != null && !maska.uetex2_do.IsNullOrWhiteSpace;
			uetex2_od = "0000000000000000";
			uetex2_do = "0000000000000000";
			if (oldValues)
			{
				uetex_od = maska.uetex_od_old;
				uetex_do = maska.uetex_do_old;
				if (maDruhouMasku)
				{
					uetex2_od = maska.uetex2_od_old;
					uetex2_do = maska.uetex2_do_old;
				}
			}
			else
			{
				uetex_od = maska.uetex_od;
				uetex_do = maska.uetex_do;
				if (maDruhouMasku)
				{
					uetex2_od = maska.uetex2_od;
					uetex2_do = maska.uetex2_do;
				}
			}
		}

		private KontrolaIntervalu OvereniIntervalu2(string od, string doo, string od2, string doo2, IList<GEkosmsrDto> ekosmsrTable, string od_puv, string doo_puv, string od2_puv, string doo2_puv)
		{
			bool maDruhouMasku = od2 != null && od2.Length > 0 && doo2 != null && doo2.Length > 0;
			if (od.Contains("X"))
			{
				doo = od;
			}
			else
			{
				long odCislo = long.Parse(od);
				long doCislo = long.Parse(doo);
				if (odCislo > doCislo)
				{
					return KontrolaIntervalu.prohozeneMeze;
				}
			}
			if (maDruhouMasku)
			{
				if (od2.Contains("X"))
				{
					doo2 = od2;
				}
				else
				{
					long od2Cislo = long.Parse(od2);
					long doo2Cislo = long.Parse(doo2);
					if (od2Cislo > doo2Cislo)
					{
						return KontrolaIntervalu.prohozeneMeze;
					}
				}
			}
			if (od_puv == null)
			{
				od_puv = "";
			}
			if (doo_puv == null)
			{
				doo_puv = "";
			}
			if (od2_puv == null)
			{
				od2_puv = "";
			}
			if (doo2_puv == null)
			{
				doo2_puv = "";
			}
			bool prekryti = false;
			for (int i = 0; i < ekosmsrTable.Count; i++)
			{
				GEkosmsrDto gEkosmsrDto = ekosmsrTable[i];
				if (!(gEkosmsrDto.uetex_od.Trim() == od_puv.Trim()) || !(gEkosmsrDto.uetex_do.Trim() == doo_puv.Trim()) || !(gEkosmsrDto.uetex2_od.Trim() == od2_puv.Trim()) || !(gEkosmsrDto.uetex2_do.Trim() == doo2_puv.Trim()))
				{
					if (gEkosmsrDto.uetex_od.ToString().Contains("X"))
					{
						gEkosmsrDto.uetex_do = gEkosmsrDto.uetex_od;
					}
					if (gEkosmsrDto.uetex2_od.ToString().Contains("X"))
					{
						gEkosmsrDto.uetex2_do = gEkosmsrDto.uetex2_od;
					}
					if (OvereniMaskyRidiciUrovne((string)gEkosmsrDto.uetex_od.Trim(), (string)gEkosmsrDto.uetex_do.Trim(), od) && (!maDruhouMasku || OvereniMaskyRidiciUrovne((string)gEkosmsrDto.uetex2_od.Trim(), (string)gEkosmsrDto.uetex2_do.Trim(), od2)))
					{
						prekryti = true;
						if (maDruhouMasku)
						{
							break;
						}
					}
					if (OvereniMaskyRidiciUrovne((string)gEkosmsrDto.uetex_od.Trim(), (string)gEkosmsrDto.uetex_do.Trim(), doo) && (!maDruhouMasku || OvereniMaskyRidiciUrovne((string)gEkosmsrDto.uetex2_od.Trim(), (string)gEkosmsrDto.uetex2_do.Trim(), doo2)))
					{
						prekryti = true;
						if (maDruhouMasku)
						{
							break;
						}
					}
					if (OvereniMaskyRidiciUrovne(od, doo, (string)gEkosmsrDto.uetex_od.Trim()) && (!maDruhouMasku || OvereniMaskyRidiciUrovne(od2, doo2, (string)gEkosmsrDto.uetex2_od.Trim())))
					{
						prekryti = true;
						if (maDruhouMasku)
						{
							break;
						}
					}
					if (OvereniMaskyRidiciUrovne(od, doo, (string)gEkosmsrDto.uetex_do.Trim()) && (!maDruhouMasku || OvereniMaskyRidiciUrovne(od2, doo2, (string)gEkosmsrDto.uetex2_do.Trim())))
					{
						prekryti = true;
						if (maDruhouMasku)
						{
							break;
						}
					}
				}
			}
			if (prekryti)
			{
				return KontrolaIntervalu.prekryteIntervaly;
			}
			return KontrolaIntervalu.OK;
		}

		private bool OvereniMaskyRidiciUrovne(string dolni, string horni, string maska)
		{
			bool nadDolni = false;
			bool podHorni = false;
			bool podDolni = false;
			bool nadHorni = false;
			if (dolni.Contains("X"))
			{
				horni = dolni;
			}
			for (int i = 0; i < maska.Length; i++)
			{
				string znak = maska[i].ToString().ToLower();
				if (!(dolni[i].ToString().ToLower() == "x"))
				{
					int dolniCislice = int.Parse(dolni[i].ToString());
					int horniCislice = int.Parse(horni[i].ToString());
					if ((dolniCislice != 0 || horniCislice != 9) && !(znak == "x"))
					{
						int cislice = int.Parse(znak);
						if (!nadDolni)
						{
							if (cislice < dolniCislice)
							{
								podDolni = true;
							}
							if (cislice > dolniCislice)
							{
								nadDolni = true;
							}
						}
						if (!podHorni)
						{
							if (cislice > horniCislice)
							{
								nadHorni = true;
							}
							if (cislice < horniCislice)
							{
								podHorni = true;
							}
						}
						if (podDolni || nadHorni)
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		private GServiceListResponse<GEkosucsHRDto> Trans_ListUcs([GFilterDto(typeof(GHloubkaRezervaceUcsFilterDto))] GServiceListRequest<FilterHloubkaRezervaceUcs> rq)
		{
			GEkosucs gEkosucs = new GEkosucs();
			List<GFilter<FilterEkosucs>> list = new List<GFilter<FilterEkosucs>>();
			list.Add(new GFilter<FilterEkosucs>(FilterEkosucs.ico, OperatorEnum.Equals, EkoParams.Ico));
			list.Add(new GFilter<FilterEkosucs>(FilterEkosucs.aktivita, OperatorEnum.Equals, new GInt16(100)));
			foreach (GFilter<FilterHloubkaRezervaceUcs> filter in rq.Filters)
			{
				if (filter.FilterId == FilterHloubkaRezervaceUcs.pouzePlatna)
				{
					list.Add(new GFilter<FilterEkosucs>(FilterEkosucs.rok_od, OperatorEnum.Equals, EkoParams.Rok));
				}
			}
			GEkosucsDataSet.SeznamDataTable seznamDataTable = gEkosucs.GetData(list.ToArray(), false);
			PridejPlatnost(seznamDataTable);
			return (GServiceListResponse<GEkosucsHRDto>)GDtoConverter.ToDtoList<GEkosucsHRDto>(seznamDataTable);
		}

		private void PridejPlatnost(DataTable dt)
		{
			dt.Columns.Add("platnost", typeof(int));
			dt.Columns.Add("uroven", typeof(string));
			dt.Columns.Add("uroven2", typeof(string));
			GHR gHR = new GHR();
			foreach (DataRow row in dt.Rows)
			{
				if ((GInt16)(short)row["rok_od"] <= EkoParams.Rok && EkoParams.Rok <= (GInt16)(short)row["rok_do"] && (short)row["aktivita"] == 100)
				{
					row["platnost"] = 1;
					GEkosdsrDataSet.SeznamRow seznamRow = gHR.EkosdsrRow((GInt32)EkoParams.Rok, EkoParams.Ico, (GString)row["ucs"].ToString(), false);
					if (seznamRow != null)
					{
						row["uroven"] = seznamRow.uroven;
						row["uroven2"] = seznamRow.uroven2;
					}
				}
				else
				{
					row["platnost"] = 0;
				}
			}
		}

		private GServiceSaveResponse<GEkosucsHRDto> Trans_Commit_CreateUrovne(GServiceSaveRequest<GEkosucsHRDto> rq)
		{
			GEkosucsHRDto data = rq.Data;
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			gInsertUpdateBuilder.AddKey("rok", EkoParams.Rok);
			gInsertUpdateBuilder.AddKey("ico", EkoParams.Ico);
			gInsertUpdateBuilder.AddKey("ucs", data.ucs);
			gInsertUpdateBuilder.Add("Uroven", data.uroven);
			gInsertUpdateBuilder.Add("uroven2", data.uroven2);
			gInsertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
			gInsertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			gInsertUpdateBuilder.Add("Aktivita", new GInt16(100));
			gInsertUpdateBuilder.RunInsertOrUpdate(Database, "ekosdsr", true);
			return new GServiceSaveResponse<GEkosucsHRDto>(rq);
		}

		private GEkosdsrDataSet.SeznamRow EkosdsrRow(GInt32 rok, GString ico, GString ucs)
		{
			GEkosdsrDataSet.SeznamDataTable seznamDataTable = new GEkosdsrDataSet.SeznamDataTable();
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			gWhereBuilder.Add("ROK", OperatorEnum.Equals, rok);
			gWhereBuilder.Add("ICO", OperatorEnum.Equals, ico);
			gWhereBuilder.Add("UCS", OperatorEnum.Equals, ucs);
			gWhereBuilder.Add("AKTIVITA", OperatorEnum.Equals, new GInt16(100));
			FillDataTable(seznamDataTable, "SELECT ekosdsr.ROK, ekosdsr.ICO, ekosdsr.UCS, ekosdsr.UROVEN, ekosdsr.DAT_ZMENA, ekosdsr.ZMENU_PROV, ekosdsr.AKTIVITA, ekosdsr.UROVEN2 FROM vas.ekosdsr ekosdsr WHERE ", gWhereBuilder, " ORDER BY ekosdsr.UROVEN");
			if (seznamDataTable.Count > 0)
			{
				return seznamDataTable[0];
			}
			return null;
		}

		public GEkosmsrDto Trans_VratEkosmsrRow(GString ixp_sml, GInt16 rok_sml, GInt16 cislo_sml)
		{
			GSmlData gSmlData = new GSmlData();
			List<GFilter<FilterSmlPolSeznam>> list = new List<GFilter<FilterSmlPolSeznam>>();
			list.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.ixp, ixp_sml));
			list.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.rok, rok_sml));
			list.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.cislo, cislo_sml));
			GSmlspolDataSet.SeznamRow gSmlspolDataSet_SeznamRow = gSmlData.VratPolozkySmlouvy(list.ToArray(), EkoParams.Ico, EkoParams.Ucs, EkoParams.Nks, 0, false)[0];
			GEkosdsrDataSet.SeznamRow seznamRow = EkosdsrRow((GInt32)gSmlspolDataSet_SeznamRow.rok, gSmlspolDataSet_SeznamRow.ico, gSmlspolDataSet_SeznamRow.ucs);
			if (seznamRow == null)
			{
				return null;
			}
			GString sloupecUrovne = "";
			GString sloupecUrovne2 = "";
			bool maUroven2 = !seznamRow.uroven2.IsNullOrWhiteSpace;
			foreach (GEkoCfuItem ekoCfuItem in EkoParams.EkoCfuSet)
			{
				if (ekoCfuItem.Uroven == seznamRow.uroven)
				{
					sloupecUrovne = ekoCfuItem.DbNazev;
				}
				if (maUroven2 && ekoCfuItem.Uroven == seznamRow.uroven2)
				{
					sloupecUrovne2 = ekoCfuItem.DbNazev;
				}
			}
			string hodnotaUrovne = gSmlspolDataSet_SeznamRow[(string)sloupecUrovne].ToString();
			string hodnotaUrovne2 = "";
			if (sloupecUrovne2 != "")
			{
				hodnotaUrovne2 = gSmlspolDataSet_SeznamRow[(string)sloupecUrovne2].ToString();
			}
			GEkosmsrDataSet.SeznamDataTable seznamDataTable = new GEkosmsrDataSet.SeznamDataTable();
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			gWhereBuilder.Add("ROK", OperatorEnum.Equals, gSmlspolDataSet_SeznamRow.rok);
			gWhereBuilder.Add("ICO", OperatorEnum.Equals, gSmlspolDataSet_SeznamRow.ico);
			gWhereBuilder.Add("UCS", OperatorEnum.Equals, gSmlspolDataSet_SeznamRow.ucs);
			gWhereBuilder.Add("AKTIVITA", OperatorEnum.Equals, new GInt16(100));
			FillDataTable(seznamDataTable, "SELECT ekosmsr.ROK, ekosmsr.ICO, ekosmsr.UCS, ekosmsr.UETEX_OD, ekosmsr.UETEX_DO, ekosmsr.TE0_MSK, ekosmsr.TE1_MSK, ekosmsr.TE2_MSK, ekosmsr.TE3_MSK, ekosmsr.TE4_MSK, ekosmsr.UEA_MSK, ekosmsr.UEB_MSK, ekosmsr.UEC_MSK, ekosmsr.UED_MSK, ekosmsr.UEE_MSK, ekosmsr.UEF_MSK, ekosmsr.UEG_MSK, ekosmsr.UEH_MSK, ekosmsr.UEI_MSK, ekosmsr.UEJ_MSK," + (AdrGlobals.RozsirenaUcetniVeta ? " ekosmsr.UEK_MSK, ekosmsr.UEL_MSK, ekosmsr.UEM_MSK, ekosmsr.UEN_MSK, ekosmsr.TE5_MSK, ekosmsr.TE6_MSK, ekosmsr.TE7_MSK, ekosmsr.TE8_MSK, ekosmsr.TE9_MSK," : "") + " ekosmsr.DAT_ZMENA, ekosmsr.ZMENU_PROV, ekosmsr.AKTIVITA, ekosmsr.NKS_MSK, ekosmsr.UETEX2_OD, ekosmsr.UETEX2_DO FROM vas.ekosmsr ekosmsr WHERE ", gWhereBuilder);
			if (seznamDataTable.Count > 0)
			{
				foreach (GEkosmsrDataSet.SeznamRow seznamRow2 in seznamDataTable)
				{
					if (MaskaVyhovuje(hodnotaUrovne.Trim(), seznamRow2.uetex_od.Trimmed, seznamRow2.uetex_do.Trimmed) && (!maUroven2 || !(hodnotaUrovne2 != "") || MaskaVyhovuje(hodnotaUrovne2.Trim(), seznamRow2.uetex2_od.Trimmed, seznamRow2.uetex2_do.Trimmed)))
					{
						return GDtoConverter.ToDto<GEkosmsrDto>(seznamRow2);
					}
				}
				return new GEkosmsrDto();
			}
			return new GEkosmsrDto();
		}

		private bool MaskaVyhovuje(string uetex, GString uetex_od, GString uetex_do)
		{
			bool result = true;
			string maskaOd = ((object)uetex_od).ToString().Trim();
			if (uetex_od.Contains("x") || uetex_od.Contains("X"))
			{
				for (int i = 0; i < maskaOd.Length; i++)
				{
					char c = maskaOd[i];
					if (c != 'x' && c != 'X' && c != uetex[i])
					{
						result = false;
						break;
					}
				}
			}
			else
			{
				result = (uetex_od <= (GString)uetex && (GString)uetex <= uetex_do);
			}
			return result;
		}
	}
}
