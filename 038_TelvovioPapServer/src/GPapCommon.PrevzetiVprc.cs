namespace Telvovio.Pap.Server
{
	using System;
	using Telvovio;
	using Telvovio.General;
	using Telvovio.Pap.Interface;

	public partial class GPapCommon : GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGPapCommon
	{
		#region Generated code
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriRelcas(GString a_hodnota)
		{
			return VratIxsPriRelcas(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriRelcas(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriRelcas(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriPrizRsN(GString a_hodnota)
		{
			return VratIxsPriPrizRsN(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriPrizRsN(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriPrizRsN(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriKorektIxpStav(GString a_hodnota)
		{
			return VratIxsPriKorektIxpStav(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriKorektIxpStav(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriKorektIxpStav(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.Prevzeti(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp)
		{
			return Prevzeti(a_hodnota, a_komu, a_priznak, a_komp, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString Prevzeti(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_Prevzeti(a_hodnota, a_komu, a_priznak, a_komp);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdIxsPriCast(GString a_pid_pri, GInt16 priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_UpdIxsPriCast(a_pid_pri, priznak);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.EpkControl(GString a_pid_pri, GInt16 a_priznak)
		{
			return EpkControl(a_pid_pri, a_priznak, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString EpkControl(GString a_pid_pri, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_EpkControl(a_pid_pri, a_priznak);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriIxpNab(GString a_hodnota, GInt16 a_priznak)
		{
			return VratIxsPriIxpNab(a_hodnota, a_priznak, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxpNab(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriIxpNab(a_hodnota, a_priznak);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriIxpNabSsl(GString a_hodnota, GInt32 a_hodnota2, GInt16 a_hodnota3)
		{
			return VratIxsPriIxpNabSsl(a_hodnota, a_hodnota2, a_hodnota3, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxpNabSsl(GString a_hodnota, GInt32 a_hodnota2, GInt16 a_hodnota3, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriIxpNabSsl(a_hodnota, a_hodnota2, a_hodnota3);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriIxpNab3(GString a_hodnota, GInt16 a_por_cis_nab)
		{
			return VratIxsPriIxpNab3(a_hodnota, a_por_cis_nab, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxpNab3(GString a_hodnota, GInt16 a_por_cis_nab, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriIxpNab3(a_hodnota, a_por_cis_nab);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriProStavy(GString a_hodnota, GInt16 a_priznak, GInt16 a_por_cis_nab)
		{
			return VratIxsPriProStavy(a_hodnota, a_priznak, a_por_cis_nab, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriProStavy(GString a_hodnota, GInt16 a_priznak, GInt16 a_por_cis_nab, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriProStavy(a_hodnota, a_priznak, a_por_cis_nab);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriHistDok(GString a_hodnota, GInt16 a_priznak)
		{
			return VratIxsPriHistDok(a_hodnota, a_priznak, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriHistDok(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriHistDok(a_hodnota, a_priznak);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriCentrAdrCount(GString a_hodnota)
		{
			return VratIxsPriCentrAdrCount(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriCentrAdrCount(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriCentrAdrCount(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt32 IGPapCommon.VratIxsPriPocDok(GString a_hodnota)
		{
			return VratIxsPriPocDok(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 VratIxsPriPocDok(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratIxsPriPocDok(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratVprc(GString a_hodnota)
		{
			return VratVprc(a_hodnota, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratVprc(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratVprc(a_hodnota);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool UpdVprcDetPP(GString staraPP, GString novaPP, GString stareIxsCia, GString noveIxsCia, GString ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_UpdVprcDetPP(staraPP, novaPP, stareIxsCia, noveIxsCia, ixs_pri);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool UpdVprcDet(GXxxvprcDto zaznam, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_UpdVprcDet(zaznam);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GXxxvprcDto UpdVprc(GXxxvprcDto zaznam, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_UpdVprc(zaznam, a_priznak);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.SetMskWhere()
		{
			return SetMskWhere(true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString SetMskWhere(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_SetMskWhere();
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratVprcValid(GString a_hodnota, GString a_return)
		{
			return VratVprcValid(a_hodnota, a_return, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratVprcValid(GString a_hodnota, GString a_return, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratVprcValid(a_hodnota, a_return);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GWflSslspidDto VratInspidOther(GString a_ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_VratInspidOther(a_ixp);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGPapCommon.UpdTypPhl(GString a_pid, GString a_typ_phl)
		{
			UpdTypPhl(a_pid, a_typ_phl, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdTypPhl(GString a_pid, GString a_typ_phl, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdTypPhl(a_pid, a_typ_phl);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGPapCommon.UpdTypPhlEsu(GString a_pid, GString a_typ_phl, GInt16 a_por_cis_nab)
		{
			UpdTypPhlEsu(a_pid, a_typ_phl, a_por_cis_nab, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdTypPhlEsu(GString a_pid, GString a_typ_phl, GInt16 a_por_cis_nab, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdTypPhlEsu(a_pid, a_typ_phl, a_por_cis_nab);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGPapCommon.UpdPriFin(GString a_pid, GInt16 a_finod, GInt16 a_findo, GInt16 a_typc)
		{
			UpdPriFin(a_pid, a_finod, a_findo, a_typc, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdPriFin(GString a_pid, GInt16 a_finod, GInt16 a_findo, GInt16 a_typc, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdPriFin(a_pid, a_finod, a_findo, a_typc);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdTptPuv(GString a_pid_pri, GDate a_dat_zad_p, GDate a_dat_sml_p, GDate a_dat_kos_p, GDate a_dat_real_p, GDate a_dat_uza_p)
		{
			return UpdTptPuv(a_pid_pri, a_dat_zad_p, a_dat_sml_p, a_dat_kos_p, a_dat_real_p, a_dat_uza_p, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdTptPuv(GString a_pid_pri, GDate a_dat_zad_p, GDate a_dat_sml_p, GDate a_dat_kos_p, GDate a_dat_real_p, GDate a_dat_uza_p, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var retVal = Trans_Commit_UpdTptPuv(a_pid_pri, a_dat_zad_p, a_dat_sml_p, a_dat_kos_p, a_dat_real_p, a_dat_uza_p);
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.CallTpp(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak)
		{
			return CallTpp(a_ixs_pri, a_ixp, a_priznak, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString CallTpp(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_CallTpp(a_ixs_pri, a_ixp, a_priznak);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.CallUda(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak)
		{
			return CallUda(a_ixs_pri, a_ixp, a_priznak, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 CallUda(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_CallUda(a_ixs_pri, a_ixp, a_priznak);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.NastavnadtypSpKrknas(GInt16 a_ktg_typ, GString a_soutez, GInt16 a_priznak, GString a_ixs_pri)
		{
			return NastavnadtypSpKrknas(a_ktg_typ, a_soutez, a_priznak, a_ixs_pri, true);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString NastavnadtypSpKrknas(GInt16 a_ktg_typ, GString a_soutez, GInt16 a_priznak, GString a_ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NastavnadtypSpKrknas(a_ktg_typ, a_soutez, a_priznak, a_ixs_pri);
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

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.GetIxsPriEsuVyhodnocen(GString a_hodnota)
		{
			return GetIxsPriEsuVyhodnocen(a_hodnota, true);
		}
		#endregion
	}
}
