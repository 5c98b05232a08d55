using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server;

[ELDENIAComponent(Name = "GExterniSsl", Author = "Example Author", Version = "482.7.6.0", CreateDate = "20/09/2019", LastChange = "20/09/2019", db_dependentFrom = new string[] { }, Package = "WFL", SourceControlVersion = "524.1.0.0 - (r0 - 0)")]
public class GExterniSsl : GAppLogic, IGExerniSsl, ELDENIAServerGenerator482
{
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public GIntsextDataSet.SeznamRow ThisGinisRow(bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_ThisGinisRow();
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	GIntsextDataSet.SeznamRow IGExerniSsl.CiziSslRow()
	{
		return CiziSslRow(true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public GIntsextDataSet.SeznamRow CiziSslRow(bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_CiziSslRow();
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	GString IGExerniSsl.PrekladIxpCiziNaVlastni(GString idCizi)
	{
		return PrekladIxpCiziNaVlastni(idCizi, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public GString PrekladIxpCiziNaVlastni(GString idCizi, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_PrekladIxpCiziNaVlastni(idCizi);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	List<GString> IGExerniSsl.PrekladIxpCiziNaVlastniMulti(GString idCizi)
	{
		return PrekladIxpCiziNaVlastniMulti(idCizi, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public List<GString> PrekladIxpCiziNaVlastniMulti(GString idCizi, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_PrekladIxpCiziNaVlastniMulti(idCizi);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	GString IGExerniSsl.PrekladVlastniNaIxpCizi(GString ixsExt, GString idInt)
	{
		return PrekladVlastniNaIxpCizi(ixsExt, idInt, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public GString PrekladVlastniNaIxpCizi(GString ixsExt, GString idInt, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_PrekladVlastniNaIxpCizi(ixsExt, idInt);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	GIntsextDataSet.SeznamRow IGExerniSsl.GetRowByIxsExt(GString ixsExt)
	{
		return GetRowByIxsExt(ixsExt, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
	public GIntsextDataSet.SeznamRow GetRowByIxsExt(GString ixsExt, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_GetRowByIxsExt(ixsExt);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception exception)
		{
			throw GetUnexpectedException(exception);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}

	public GIntsextDataSet.SeznamRow Trans_ThisGinisRow()
	{
		GString ixsExtThisSubject = "0000AIE00006";
		GIntsextDataSet rowExtSubj = new GIntsextDataSet();
		FillDataTable(rowExtSubj.Seznam, "SELECT ixs_ext, nazev, aktivita, poznamka, dat_zmena, zmenu_prov, cs_nazev, priz_exp_rc, mail_chyby, priz_test_rc, delka_pc, delka_ver, priz_ico_rc, ur_pri, priz_maz_fud, priz_akt_esu, priz_aws, priz_test_bu, priz_zach_obal, priz_st_esu, skupina_id_ext, priz_vazba_esf, priz_ign_orjfun, priz_ver_odm, priz_msm, priz_no_is, priz_xml, priz_ruc_pre_do_ea, uef, id_nss, url_ws1, url_ws2, url_ws3, priz_ess, typ_ess FROM vas.intsext intsext WHERE ixs_ext=? AND aktivita=100", ixsExtThisSubject);
		if (rowExtSubj.Seznam.Rows.Count == 0)
		{
			return null;
		}
		return rowExtSubj.Seznam.Rows[0];
	}

	public GIntsextDataSet.SeznamRow Trans_CiziSslRow()
	{
		GString cizi_ssl = "GORDP003F5XZ";
		GIntsextDataSet rowExtSubj = new GIntsextDataSet();
		FillDataTable(rowExtSubj.Seznam, "SELECT ixs_ext, nazev, aktivita, poznamka, dat_zmena, zmenu_prov, cs_nazev, priz_exp_rc, mail_chyby, priz_test_rc, delka_pc, delka_ver, priz_ico_rc, ur_pri, priz_maz_fud, priz_akt_esu, priz_aws, priz_test_bu, priz_zach_obal, priz_st_esu, skupina_id_ext, priz_vazba_esf, priz_ign_orjfun, priz_ver_odm, priz_msm, priz_no_is, priz_xml, priz_ruc_pre_do_ea, uef, id_nss, url_ws1, url_ws2, url_ws3, priz_ess, typ_ess FROM vas.intsext intsext WHERE ixs_ext=? AND aktivita=100", cizi_ssl);
		if (rowExtSubj.Seznam.Rows.Count == 0)
		{
			return null;
		}
		return rowExtSubj.Seznam.Rows[0];
	}

	public GString Trans_PrekladIxpCiziNaVlastni(GString idCizi)
	{
		GString prekldIxp = new GString(12);
		GString ixsExtSpis = "GORDP003F5XZ";
		GString idZWFLSPID = "ZWFLSPID/@";
		return SelectImmediateStringDef("SELECT id_int FROM vas.intddav WHERE ixs_ext=? AND id_seg=? AND id_ext=?", prekldIxp, ixsExtSpis, idZWFLSPID, idCizi);
	}

	public List<GString> Trans_PrekladIxpCiziNaVlastniMulti(GString idCizi)
	{
		DataTable dbTable1 = new DataTable();
		List<GString> idInt = new List<GString>();
		string sql = "SELECT id_int FROM vas.intddav WHERE id_seg='ZWFLSPID/@' AND id_ext = ?";
		FillDataTable(dbTable1, sql, idCizi);
		foreach (DataRow row in dbTable1.Rows)
		{
			idInt.Add(row["id_int"].ToString());
		}
		return idInt;
	}

	public GString Trans_PrekladVlastniNaIxpCizi(GString ixsExt, GString idInt)
	{
		GString prekldIxp = new GString();
		GString idZWFLSPID = "ZWFLSPID/@";
		return SelectImmediateStringDef("SELECT id_ext FROM vas.intddav WHERE ixs_ext=? AND id_seg=? AND id_int=?", prekldIxp, ixsExt, idZWFLSPID, idInt);
	}

	public GIntsextDataSet.SeznamRow Trans_GetRowByIxsExt(GString ixsExt)
	{
		GString ixsExt2 = ixsExt;
		GIntsextDataSet rowExtSubj = new GIntsextDataSet();
		FillDataTable(rowExtSubj.Seznam, "SELECT ixs_ext, nazev, aktivita, poznamka, dat_zmena, zmenu_prov, cs_nazev, priz_exp_rc, mail_chyby, priz_test_rc, delka_pc, delka_ver, priz_ico_rc, ur_pri, priz_maz_fud, priz_akt_esu, priz_aws, priz_test_bu, priz_zach_obal, priz_st_esu, skupina_id_ext, priz_vazba_esf, priz_ign_orjfun, priz_ver_odm, priz_msm, priz_no_is, priz_xml, priz_ruc_pre_do_ea, uef, id_nss, url_ws1, url_ws2, url_ws3, priz_ess, typ_ess FROM vas.intsext intsext WHERE ixs_ext=? AND aktivita=100", ixsExt2);
		if (rowExtSubj.Seznam.Rows.Count == 0)
		{
			return null;
		}
		return rowExtSubj.Seznam.Rows[0];
	}
}
