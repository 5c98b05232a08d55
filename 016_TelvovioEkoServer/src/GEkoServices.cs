using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
using System.Data.Common;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Server;
using Telvovio.Eko.Interface;
using Telvovio.Security.Service;
using System.ServiceModel;
//using Telvovio.Security.Service.Authentication; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part
//using Telvovio.Esu.Interface.Plugins; // namespace declared by no part
using Telvovio.Ele.Interface;
//using Telvovio.Support.BusinessLogic; // namespace declared by no part
using Telvovio.Esu.Interface;

namespace Telvovio.Eko.Server
{
	public class GEkoServices : GAppLogic, IGEkoServices, ELDENIAServerGenerator482
	{

		private void Trans_Commit_DokladDoplneniMetadat( GString ixp)
		{
			if (SharedLogic.StoredProcedureExists("spg_wflpidmeta84"))
			{
				DokladDoplneniMetadatNew(ixp);
			}
			else
			{
				if (SharedLogic.StoredProcedureExists("spg_wflpidmeta82"))
				{
					DokladDoplneniMetadatOld(ixp);
				}
			}
		}

		private void DokladDoplneniMetadatOld( GString ixp)
		{
			if (!SharedLogic.StoredProcedureExists("spg_wflpidmeta82")) return;
			if (ixp == null) throw new GArgumentNullException(30200109, "ixp");
			try
			{
				var detSup = new GDetWflspid();
				var ixsSu = detSup.GetIxsSuAkt(ixp);
				var sp = new gspg_wflpidmeta82(this.Database);
				sp.SetInParams(this.SessionInfo.LogPorCislo, 0, this.SessionInfo.IxsLpc, this.SessionInfo.Ico, this.SessionInfo.TypAg, ixp, ixsSu, this.SessionInfo.IxsZmp);
				sp.Execute();
			}
			catch (GException) { throw; }
			catch (Exception exc) { throw new GException(30200110, 30250100, ixp.ToString(), exc.Message); }
		}

		private void DokladDoplneniMetadatNew( GString ixp, GInt16 rokKnihy = null)
		{
			if (SharedLogic.StoredProcedureExists("spg_wflpidmeta84"))
			{
				try
				{
					var datEdit = new GDateTime();
					SelectImmediate("SELECT dat_pod FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { datEdit });
					if (rokKnihy == null)
					{
						GString zkratkaAgendy = SelectImmediateString("SELECT zkr_ag FROM vas.ginctag WHERE typ_ag = ?", new IGDbType[] { this.SessionInfo.TypAg });
						if (zkratkaAgendy.ToString().ToUpper() == "POZ")
							zkratkaAgendy = (GString)"POK";
						rokKnihy = SelectImmediateInt16("SELECT rok FROM vas." + zkratkaAgendy.ToString() + "sden WHERE ixp_den = (SELECT ixp_den FROM vas." + zkratkaAgendy.ToString() + "spid WHERE ixp = ?)", new IGDbType[] { ixp });
					}
					var datumVyrizeniKomunikace = (GDate)GUzaverkaDatumVyrizeni.GetDatumVyrizeni(datEdit, rokKnihy);
					var ixsSu = new GDetWflspid().GetIxsSuAkt(ixp, false);
					var sp = new gspg_wflpidmeta84(this.Database);
					sp.SetInParams(this.SessionInfo.LogPorCislo, 0, this.SessionInfo.IxsLpc, this.SessionInfo.Ico, this.SessionInfo.TypAg, ixp, ixsSu, this.SessionInfo.IxsZmp, datumVyrizeniKomunikace);
					sp.Execute();
				}
				catch (GException) { throw; }
				catch (Exception exc) { throw new GException(30200136, 30250100, ixp.ToString(), exc.Message); }
			}
		}
		private void Trans_Commit_KontrolaMetadat( GString ixp)
		{
			try
			{					
				string warn;
				var res = new GKontrolaMetadat().KontrolaMetadat(ixp, false, 1, 1, (GKontrolaMetadatDbParamsDto)null, out warn);
				if (!res)
					throw new GErrorException(30200138, 30250103, (string)ixp, warn);
			}
			catch (GException) { throw; }
			catch (Exception exc) { throw new GException(30200139, 30250101, exc, ixp); }
		}

		private void Trans_Commit_VratDoWFL( GString ixp, GString duvod)
		{
			if (ixp == null) throw new GArgumentNullException(30200115, "ixp");
			if (duvod.IsNullOrEmpty) throw new GArgumentNullException(30200116, "důvod");
			gspg_wflchangeag sp = new gspg_wflchangeag(this.Database);
			sp.a_com_mode = 1;
			sp.a_dat_zmena = GDateTime.Null;
			sp.a_duvod_zmeny = duvod;
			sp.a_ixp = ixp;
			sp.a_log_por_cislo = this.SessionInfo.LogPorCislo;
			sp.a_stav_sda = 0;
			sp.a_typ_ag_do = 10;
			sp.a_typ_ag_od = this.SessionInfo.TypAg;
			sp.a_zmenu_prov = this.SessionInfo.IxsZmp;
			try
			{
				sp.Execute();
			}
			catch (Exception)
			{
				throw new GException(30200117, 30250104, ixp);
			}

		}

		private void Trans_Commit_AutomatickeDoplneniMetadatDokladu( GString pidDokladu)
		{
			if (pidDokladu == null || pidDokladu.IsNullOrWhiteSpace) throw new GValidationException(30200120, new GValidationResult("pidDokladu", GResources.GetResourceText(30250105)));
            DokladDoplneniMetadat(pidDokladu, false);
		}

		private void Trans_Commit_AutomatickeDoplneniMetadat(
		    List<GString> seznamIxp, List<GEkoPidRokDto> seznamIxpRok)
		{
			if ((seznamIxp == null || seznamIxp.Count == 0) && (seznamIxpRok == null || seznamIxpRok.Count == 0)) throw new GValidationException(30200131, new GValidationResult("seznamIxp", GResources.GetResourceText(30250117)));
			if (seznamIxpRok == null || seznamIxpRok.Count == 0)
			    seznamIxp.ForEach(pid => DokladDoplneniMetadat(pid, false));
			else
			    seznamIxpRok.ForEach(dto => DokladDoplneniMetadatNew(dto.Ixp, dto.Rok));
		}

		private void Trans_KontrolaMetadatDokladu( GString pidDokladu)
		{
			if (pidDokladu == null || pidDokladu.IsNullOrWhiteSpace) throw new GValidationException(30200119, new GValidationResult("pidDokladu", GResources.GetResourceText(30250105)));
			KontrolaMetadat(pidDokladu, false);
		}

		private void Trans_Commit_DoplneniKontrolaMetadat(GString pidDokladu)
		{
			if (pidDokladu == null || pidDokladu.IsNullOrWhiteSpace) throw new GValidationException(30200118, new GValidationResult("pidDokladu", GResources.GetResourceText(30250105)));
			AutomatickeDoplneniMetadatDokladu(pidDokladu, false);
			KontrolaMetadat(pidDokladu, false);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGEkoServices.DokladDoplneniMetadat(GString ixp) { DokladDoplneniMetadat(ixp, true); }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void DokladDoplneniMetadat(GString ixp , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_DokladDoplneniMetadat( ixp);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGEkoServices.KontrolaMetadat(GString ixp) { KontrolaMetadat(ixp, true); }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void KontrolaMetadat(GString ixp , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_KontrolaMetadat( ixp);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGEkoServices.VratDoWFL(GString ixp, GString duvod) { VratDoWFL(ixp, duvod, true); }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void VratDoWFL(GString ixp, GString duvod , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_VratDoWFL( ixp, duvod);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void AutomatickeDoplneniMetadatDokladu(GString pidDokladu , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_AutomatickeDoplneniMetadatDokladu( pidDokladu);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGEkoServices.AutomatickeDoplneniMetadat(List<GString> seznamIxp, List<GEkoPidRokDto> seznamIxpRok) { AutomatickeDoplneniMetadat(seznamIxp, seznamIxpRok, true); }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void AutomatickeDoplneniMetadat(List<GString> seznamIxp, List<GEkoPidRokDto> seznamIxpRok , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_AutomatickeDoplneniMetadat( seznamIxp, seznamIxpRok);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void KontrolaMetadatDokladu(GString pidDokladu , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_KontrolaMetadatDokladu( pidDokladu);
			}
			catch(GException) {
				throw;
			}
			catch(Exception exc) {
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGEkoServices.DoplneniKontrolaMetadat(GString pidDokladu) { DoplneniKontrolaMetadat(pidDokladu, true); }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void DoplneniKontrolaMetadat(GString pidDokladu , bool newTransaction = false) {
			try {
				if(newTransaction) {
					ReinitServerContext();
				}
				Trans_Commit_DoplneniKontrolaMetadat( pidDokladu);
				if(newTransaction) {
					Commit();
				}
			}
			catch(GException) {
				if(newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception exc) {
				if(newTransaction) { Rollback(); }
				throw GetUnexpectedException(exc);
			}
			finally {
				if(newTransaction) { CondDbDisconnect(); }
			}
		}
	}
}
