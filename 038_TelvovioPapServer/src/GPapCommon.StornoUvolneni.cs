using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.Eko.Server;
using Telvovio.Eko.Interface;

using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
  public partial class GPapCommon : GPapServer, IGPapCommon

  {	
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriUrc( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriUrc(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriSVz( GString a_hodnota)
		{
			return VratIxsPriSVz(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriSVz( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriSVz(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriVprc( GString a_hodnota,  GInt16 a_priz_fin,  GInt16 a_fin_od,  GInt16 a_priznak)
		{
			return VratIxsPriVprc(a_hodnota, a_priz_fin, a_fin_od, a_priznak, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriVprc( GString a_hodnota,  GInt16 a_priz_fin,  GInt16 a_fin_od, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriVprc(a_hodnota,  a_priz_fin,  a_fin_od,  a_priznak);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratLimZac( GInt16 a_pid)
		{
			return VratLimZac(a_pid, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratLimZac( GInt16 a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratLimZac(a_pid);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin510( GString a_pid)
		{
			return StornoVsePolozekFin510(a_pid, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin510( GString a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin510(a_pid);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin510Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis,  GString l_dodatek)
		{
			return StornoVsePolozekFin510Do(a_pid, a_schv, a_storno, a_por_cis, l_dodatek, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin510Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis, GString l_dodatek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin510Do(a_pid,  a_schv,  a_storno,  a_por_cis,  l_dodatek);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin580( GString a_pid)
		{
			return StornoVsePolozekFin580(a_pid, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin580( GString a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin580(a_pid);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin580Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis,  GString l_dodatek)
		{
			return StornoVsePolozekFin580Do(a_pid, a_schv, a_storno, a_por_cis, l_dodatek, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin580Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis, GString l_dodatek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin580Do(a_pid,  a_schv,  a_storno,  a_por_cis,  l_dodatek);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin620( GString a_pid)
		{
			return StornoVsePolozekFin620(a_pid, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin620( GString a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin620(a_pid);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin620Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis,  GString l_dodatek)
		{
			return StornoVsePolozekFin620Do(a_pid, a_schv, a_storno, a_por_cis, l_dodatek, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin620Do( GString a_pid,  GString a_schv,  GString a_storno,  GInt32 a_por_cis, GString l_dodatek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin620Do(a_pid,  a_schv,  a_storno,  a_por_cis,  l_dodatek);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin580Spu( GString a_pid,  GString a_pri)
		{
			return StornoVsePolozekFin580Spu(a_pid, a_pri, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin580Spu( GString a_pid,  GString a_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin580Spu(a_pid,  a_pri);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StornoVsePolozekFin580SpuFetch( GString a_pid,  GInt32 a_por_cis,  GString a_pri)
		{
			return StornoVsePolozekFin580SpuFetch(a_pid, a_por_cis, a_pri, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StornoVsePolozekFin580SpuFetch( GString a_pid,  GInt32 a_por_cis, GString a_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_StornoVsePolozekFin580SpuFetch(a_pid,  a_por_cis,  a_pri);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriAcAg( GString a_hodnota)
		{
			return VratIxsPriAcAg(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriAcAg( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriAcAg(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.Uvolneni( GString a_hodnota,  GInt16 a_priznak,  bool a_zda_i_shv)
		{
			return Uvolneni(a_hodnota, a_priznak, a_zda_i_shv, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 Uvolneni( GString a_hodnota,  GInt16 a_priznak, bool a_zda_i_shv, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_Uvolneni(a_hodnota,  a_priznak,  a_zda_i_shv);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratAdaCisloIxpPla( GString a_hodnota,  GInt16 a_rok, GString ixs_cia, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratAdaCisloIxpPla(a_hodnota,  a_rok,  ixs_cia);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVprcWait( GString a_hodnota)
		{
			return VratVprcWait(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVprcWait( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratVprcWait(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVprcDet( GString a_hodnota, ref  GString l_ixsCia, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratVprcDet(a_hodnota, ref  l_ixsCia);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool IsPolPlaRadna( GString cislo,  GString vl_real,  GString vl_kompetent, GString l_ixsCia, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_IsPolPlaRadna(cislo,  vl_real,  vl_kompetent,  l_ixsCia);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdVohz( GString a_ixs,  GString a_cislo,  GInt16 a_priznak)
		{
			return UpdVohz(a_ixs, a_cislo, a_priznak, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdVohz( GString a_ixs,  GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_UpdVohz(a_ixs,  a_cislo,  a_priznak);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdVorz( GString a_ixs,  GString a_cislo,  GInt16 a_priznak)
		{
			return UpdVorz(a_ixs, a_cislo, a_priznak, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdVorz( GString a_ixs,  GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				GInt16 lResult = Trans_Commit_UpdVorz(a_ixs,  a_cislo,  a_priznak);
				if (newTransaction)
				Commit();
				return lResult;
			}
			catch (GException)
			{
				if (newTransaction)
				 Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				  Rollback();
				throw GetUnexpectedException(e);
			}

			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt32 IGPapCommon.VratIxsPriEsuCount( GString a_hodnota)
		{
			return VratIxsPriEsuCount(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 VratIxsPriEsuCount( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriEsuCount(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsKrkSp( GInt16 a_hodnota,  GString a_soutez,  GString a_ixs_pri)
		{
			return VratIxsKrkSp(a_hodnota, a_soutez, a_ixs_pri, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsKrkSp( GInt16 a_hodnota,  GString a_soutez, GString a_ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsKrkSp(a_hodnota,  a_soutez,  a_ixs_pri);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriLastIxp( GString a_hodnota)
		{
			return VratIxsPriLastIxp(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriLastIxp( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriLastIxp(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriUvere( GString a_hodnota)
		{
			return VratIxsPriUvere(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriUvere( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriUvere(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriCastReal( GString a_hodnota)
		{
			return VratIxsPriCastReal(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriCastReal( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriCastReal(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriCisReal( GString a_hodnota)
		{
			return VratIxsPriCisReal(a_hodnota, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriCisReal( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriCisReal(a_hodnota);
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
					CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxsFunKomp( GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				  ReinitServerContext();
				return Trans_VratIxsPriIxsFunKomp(a_hodnota);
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
					CondDbDisconnect();
			}
		}    
  }
}
