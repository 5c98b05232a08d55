using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
	{
	public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject
		{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVkpr(GString a_hodnota)
			{
			return VratVkpr(a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVkpr(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratVkpr(a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratGincmej(GString a_hodnota)
			{
			return VratGincmej(a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratGincmej(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratGincmej(a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDate IGPapCommon.VratIxsPriDatPredOzn(GString a_hodnota)
			{
			return VratIxsPriDatPredOzn(a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDate VratIxsPriDatPredOzn(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriDatPredOzn(a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratEsuZast(GString a_hodnota, GString a_hodnota2, GInt16 a_hodnota3)
			{
			return VratEsuZast(a_hodnota, a_hodnota2, a_hodnota3, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratEsuZast(GString a_hodnota, GString a_hodnota2, GInt16 a_hodnota3, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuZast(a_hodnota, a_hodnota2, a_hodnota3);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.DohledejSip(GInt16 a_priznak, GString a_hodnota)
			{
			return DohledejSip(a_priznak, a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString DohledejSip(GInt16 a_priznak, GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_DohledejSip(a_priznak, a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.DohledejSipPpol(GInt16 a_priznak, GString a_hodnota)
			{
			return DohledejSipPpol(a_priznak, a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString DohledejSipPpol(GInt16 a_priznak, GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_DohledejSipPpol(a_priznak, a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.DohledejSipPpolInp(GInt16 a_priznak, GString a_hodnota)
			{
			return DohledejSipPpolInp(a_priznak, a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 DohledejSipPpolInp(GInt16 a_priznak, GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_DohledejSipPpolInp(a_priznak, a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGPapCommon.SetMskAdaAkce()
			{
			SetMskAdaAkce(true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void SetMskAdaAkce(bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				Trans_SetMskAdaAkce();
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratAdaCislo(GString a_hodnota, GInt16 a_rok)
			{
			return VratAdaCislo(a_hodnota, a_rok, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratAdaCislo(GString a_hodnota, GInt16 a_rok, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratAdaCislo(a_hodnota, a_rok);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVabu(GString a_hodnota, GInt16 a_priznak)
			{
			return VratVabu(a_hodnota, a_priznak, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVabu(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratVabu(a_hodnota, a_priznak);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVabuValid(GString a_hodnota, GString a_hodnota_a, GString a_hodnota_b)
			{
			return VratVabuValid(a_hodnota, a_hodnota_a, a_hodnota_b, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVabuValid(GString a_hodnota, GString a_hodnota_a, GString a_hodnota_b, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratVabuValid(a_hodnota, a_hodnota_a, a_hodnota_b);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVabuValid2(GString a_hodnota_bu, GString a_hodnota_sk, GString a_hodnota_a, GString a_hodnota_b)
			{
			return VratVabuValid2(a_hodnota_bu, a_hodnota_sk, a_hodnota_a, a_hodnota_b, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVabuValid2(GString a_hodnota_bu, GString a_hodnota_sk, GString a_hodnota_a, GString a_hodnota_b, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratVabuValid2(a_hodnota_bu, a_hodnota_sk, a_hodnota_a, a_hodnota_b);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVabu2(GString a_hodnota_bu, GString a_hodnota_sk, GInt16 a_priznak)
			{
			return VratVabu2(a_hodnota_bu, a_hodnota_sk, a_priznak, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVabu2(GString a_hodnota_bu, GString a_hodnota_sk, GInt16 a_priznak, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratVabu2(a_hodnota_bu, a_hodnota_sk, a_priznak);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdSpolNab(GString a_hodnota, GString a_hodnota2)
			{
			return UpdSpolNab(a_hodnota, a_hodnota2, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdSpolNab(GString a_hodnota, GString a_hodnota2, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_UpdSpolNab(a_hodnota, a_hodnota2);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.PreevidenceEsuFin(GString a_hodnota, GString a_hodnota2, GString a_hodnota3)
			{
			return PreevidenceEsuFin(a_hodnota, a_hodnota2, a_hodnota3, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 PreevidenceEsuFin(GString a_hodnota, GString a_hodnota2, GString a_hodnota3, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_PreevidenceEsuFin(a_hodnota, a_hodnota2, a_hodnota3);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxsEsu(GString ixs_pri, GInt16 por_cis_nab, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriIxsEsu(ixs_pri, por_cis_nab);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 ZamenEsu(GString a_pid, GString a_ixs_esu_opr, GString a_ixs_esu, GInt16 por_cis_nab, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_ZamenEsu(a_pid, a_ixs_esu_opr, a_ixs_esu, por_cis_nab);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool SmlEsuCh(GString a_pid_pri, GString a_pid_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GInt16 por_cis_nab, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				bool result = Trans_Commit_SmlEsuCh(a_pid_pri, a_pid_nab, a_ixs_esu_old, a_ixs_esu_new, por_cis_nab);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString GetEsuTxt(GString a_ixs_esu, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetEsuTxt(a_ixs_esu);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 Odschvaleni(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_Odschvaleni(a_hodnota);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 OdschvaleniVse(GString ixs_pri, GInt16 por_cis_nab, GString ixs_esu, GString ixs_typ, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_OdschvaleniVse(ixs_pri, por_cis_nab, ixs_esu, ixs_typ);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 Schvaleni(GString a_hodnota, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum, bool paragraf138, GDecimal a_castkaPuvodni, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_Schvaleni(a_hodnota, a_castka1, a_castka2, a_datum, paragraf138, a_castkaPuvodni);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.Odukonceni(GString a_hodnota, GInt16 a_priznak)
			{
			return Odukonceni(a_hodnota, a_priznak, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 Odukonceni(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				GInt16 result = Trans_Commit_Odukonceni(a_hodnota, a_priznak);
				if (newTransaction)
					Commit();
				return result;
				}
			catch (GException)
				{
				if (newTransaction)
					Rollback();
				throw;
				}
			catch (Exception ex)
				{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
				}
			finally
				{
				if (newTransaction)
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratFormulare2(GString a_hodnota, GInt16 a_priznak)
			{
			return VratFormulare2(a_hodnota, a_priznak, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratFormulare2(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratFormulare2(a_hodnota, a_priznak);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsKrkDef(GString a_hodnota)
			{
			return VratIxsKrkDef(a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsKrkDef(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsKrkDef(a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.VratIxsKurAg(GInt16 a_hodnota, GDate a_hodnota2, GInt16 a_priznak)
			{
			return VratIxsKurAg(a_hodnota, a_hodnota2, a_priznak, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal VratIxsKurAg(GInt16 a_hodnota, GDate a_hodnota2, GInt16 a_priznak, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsKurAg(a_hodnota, a_hodnota2, a_priznak);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriPorcisIxpZuk(GString a_pid, GInt32 a_cis, GInt16 a_por)
			{
			return VratIxsPriPorcisIxpZuk(a_pid, a_cis, a_por, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriPorcisIxpZuk(GString a_pid, GInt32 a_cis, GInt16 a_por, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriPorcisIxpZuk(a_pid, a_cis, a_por);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriValid(GString a_hodnota)
			{
			return VratIxsPriValid(a_hodnota, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriValid(GString a_hodnota, bool newTransaction = false)
			{
			try
				{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriValid(a_hodnota);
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
					CondDbDisconnect();
				}
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.ObsluzPrizView(GString a_pid, GInt16 a_priznak)
			{
			return ObsluzPrizView(a_pid, a_priznak, true);
			}
		}
	}
