using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;

namespace Telvovio.Evz.Server
{
	public partial class GDetailVZService : GAppLogicService<EvzspidDto, FilDetailVZ>
		, IGEvzDetailVZ, ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GEvzsesuDto> IGEvzDetailVZ.ReadEsuV(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab, GString soutez)
		{
			return ReadEsuV(ixs_pri, cis_por, por_cis_nab, soutez, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GEvzsesuDto> ReadEsuV(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab, GString soutez, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_ReadEsuV(ixs_pri, cis_por, por_cis_nab, soutez);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GSelEsuDto> IGEvzDetailVZ.ListEsu(GServiceListRequest<FilDoporuceni> rq)
		{
			return ListEsu(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GSelEsuDto> ListEsu(GServiceListRequest<FilDoporuceni> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_ListEsu(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GCommonReturnDto InitDokBaz(GParamDetailDto rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_InitDokBaz(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 InitDokBazCycle(GString ixp, int poradi, EvzspidDto l_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GInt16 vRet = Trans_Commit_InitDokBazCycle(ixp, poradi, l_pid);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 InitDokBazCycle2016(GString ixp, int poradi, EvzspidDto l_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GInt16 vRet = Trans_Commit_InitDokBazCycle2016(ixp, poradi, l_pid);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GCommonReturnDto IGEvzDetailVZ.InsertPole(GServiceSaveRequest<GPodaniPoleDto> rq)
		{
			return InsertPole(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GCommonReturnDto InsertPole(GServiceSaveRequest<GPodaniPoleDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GCommonReturnDto vRet = Trans_Commit_InsertPole(rq);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GPodaniDto> IGEvzDetailVZ.Insert(GServiceSaveRequest<GPodaniDto> rq)
		{
			return Insert(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GPodaniDto> Insert(GServiceSaveRequest<GPodaniDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GServiceSaveResponse<GPodaniDto> vRet = Trans_Commit_Insert(rq);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GEsuKontrolaDto> IGEvzDetailVZ.KontrolaEsu(GString ixs_pri, GString ixs_esu, GInt16 por_cis_nab, GInt32 cis_por, GInt16 ktg_typ, GString soutez)
		{
			return KontrolaEsu(ixs_pri, ixs_esu, por_cis_nab, cis_por, ktg_typ, soutez, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GEsuKontrolaDto> KontrolaEsu(GString ixs_pri, GString ixs_esu, GInt16 por_cis_nab, GInt32 cis_por, GInt16 ktg_typ, GString soutez, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_KontrolaEsu(ixs_pri, ixs_esu, por_cis_nab, cis_por, ktg_typ, soutez);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GCommonReturnDto IGEvzDetailVZ.HromadneUpdate(GString ixp, GInt16 stav, GInt16 kontrolaHO, GString paramIxsPri)
		{
			return HromadneUpdate(ixp, stav, kontrolaHO, paramIxsPri, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GCommonReturnDto HromadneUpdate(GString ixp, GInt16 stav, GInt16 kontrolaHO, GString paramIxsPri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GCommonReturnDto vRet = Trans_Commit_HromadneUpdate(ixp, stav, kontrolaHO, paramIxsPri);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriRelcasHist(GString ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_VratIxsPriRelcasHist(ixs_pri);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdIxsPriCastP(GString ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				Trans_Commit_UpdIxsPriCastP(ixs_pri);

				if (newTransaction)
					base.Commit();

				return;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdEsuInitDns(GString ixs_pri, GString ixs_pri_nad, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				Trans_UpdEsuInitDns(ixs_pri, ixs_pri_nad);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 LoadMaxPorCisNabDupl(GString ixs_pri, GString ixs_pri_nad, GInt32 cis_por, GInt16 por_cis_nab, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_LoadMaxPorCisNabDupl(ixs_pri, ixs_pri_nad, cis_por, por_cis_nab);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public List<GEvzFrsDto> NactiInitDataFrs(EvzspriDto priDto, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				List<GEvzFrsDto> vRet = Trans_Commit_NactiInitDataFrs(priDto);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GCommonReturnDto IGEvzDetailVZ.ObsluzInitDataFrs(GEvzFrsDto param)
		{
			return ObsluzInitDataFrs(param, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GCommonReturnDto ObsluzInitDataFrs(GEvzFrsDto param, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GCommonReturnDto vRet = Trans_Commit_ObsluzInitDataFrs(param);

				if (newTransaction)
					base.Commit();

				return vRet;
			}
			catch (GException)
			{
				if (newTransaction)
					base.Rollback();
				throw;
			}
			catch (Exception vEx)
			{
				if (newTransaction)
					base.Rollback();
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GCommonReturnDto IGEvzDetailVZ.KontrolaPredStornem(GString ixp)
		{
			return KontrolaPredStornem(ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GCommonReturnDto KontrolaPredStornem(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return Trans_KontrolaPredStornem(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception vEx)
			{
				throw this.GetUnexpectedException(vEx);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}
	}

	public class GDoporuceniService : GAppLogicService<GXxxvpopDto, FilDoporuceni>
		, IGEvzDoporuceni, ELDENIAServerGenerator482
	{
		private GPapCommon m_PapCommon;

		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon == null)
					m_PapCommon = new GPapCommon();
				return m_PapCommon;
			}
		}

		public GServiceListResponse<GXxxvpopDto> List(GServiceListRequest<FilDoporuceni> rq)
		{
			// Sestavení dotazu není úplně typické
			GSelectBuilder vB = new GSelectBuilder<GXxxvpopDto>();
			vB.Add("evzvpop.ixp", null, null, false, null);
			vB.Add("evzvpop.por_cislo", null, null, false, null);
			vB.Add("evzvpop.popis", null, null, false, null);
			vB.Add("evzvpop.aktivita", null, null, false, null);
			vB.Add("evzvpop.dat_zmena", null, null, false, null);
			vB.Add("evzvpop.zmenu_prov", null, null, false, null);
			vB.Add("ginszmp.nazev_rf", null, null, false, null);
			vB.From("vas.evzvpop evzvpop, vas.ginszmp ginszmp");
			vB.OrderBy("evzvpop.por_cislo");

			string vToFind = "";
			GWhereBuilder vW = new GWhereBuilder();
			foreach (GFilter<FilDoporuceni> fltr in rq.Filters)
			{
				GWhere vF = new GWhere(fltr as IGFilter);
				if (fltr.FilterId == FilDoporuceni.ixp)
				{
					vToFind = fltr.Value.ToString();
					vF.Enabled = false;
				}

				vW.Add(vF);
			}

			if (vToFind != "")
				vW.Add("evzvpop.ixp = '" + vToFind.Trim().Replace("'", "''") + "'");

			vW.Add("evzvpop.zmenu_prov = ginszmp.ixs_zmp");


			return vB.Where(vW).ExecuteRequest<GXxxvpopDto>(this, rq);
		}
	}
}
