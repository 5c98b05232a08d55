using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public class GEvzData : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.Eko.Interface.IGEvzData, ELDENIAServerGenerator482
    {
    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
    DataTable Telvovio.Eko.Interface.IGEvzData.GetEvzData(
      GString ucs,
      GString ico,
      GInt16 rok,
      GInt16 rokFinancovani,
      GString agendoveCislo,
      GString knihaEvz,
      GString realizator,
      GString dodavatel,
      GString ixs_evz)
    {
      return GetEvzData(ucs, ico, rok, rokFinancovani, agendoveCislo, knihaEvz, realizator, dodavatel, ixs_evz, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
    public DataTable GetEvzData(
      GString ucs,
      GString ico,
      GInt16 rok,
      GInt16 rokFinancovani,
      GString agendoveCislo,
      GString knihaEvz,
      GString realizator,
      GString dodavatel,
      GString ixs_evz,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        return Trans_GetEvzData(ucs, ico, rok, rokFinancovani, agendoveCislo, knihaEvz, realizator, dodavatel, ixs_evz);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw this.GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

		private DataTable Trans_GetEvzData(
      GString ucs,
      GString ico,
      GInt16 rok,
	  GInt16 rokFinancovani,
      GString agendoveCislo,
      GString knihaEvz,
      GString realizator,
      GString dodavatel,
      GString ixs_evz)
    {

      string query = @"SELECT DISTINCT evzspri.ixs_pri, evzspri.ico, evzspri.ucs, evzspri.c_sch, evzspri.c,
       evzspri.dat_pri, evzspri.dat_real_s, evzspri.dat_uza_s,
      (select ginsfun.nazev_ref 
	from vas.ginsfun ginsfun 
	where ginsfun.ixs_fun=evzspri.ixs_fun_komp) ixs_fun_komp_txt,
      evzspri.cis_real, evzspri.fin_od, evzspri.fin_do, evzspri.s_vz,
      evzspri.ac_ver_zak, 
      evzspri.nazev, 
      evzspri.poznamka, 
      evzspri.ac_ag,
      (select ginsesu.rc FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40) rc_esu,
      (select ginsesu.esu_txt FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40) ixs_esu_txt,
      (select ginsesu.ico FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40) ico_esu,
      evzsesu.bu_ci, evzsesu.sk_ci, evzspri.soutez
      FROM vas.evzspri evzspri, vas.evzsesu evzsesu
      WHERE
      evzspri.ixs_pri = evzsesu.ixs_pri
      AND evzsesu.s_ess = 40 AND ";
				
		GWhereBuilder where = new GWhereBuilder();
		
		if (!ixs_evz.IsNullOrEmpty) 
      {
        where.Add("evzspri.ixs_pri=?", ixs_evz);
      }

      where.Add("evzspri.ico = ?", ico);
      where.Add("evzspri.ucs =? ", ucs);

      if (!rokFinancovani.IsNull && (int)rokFinancovani != 0 && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzspri.fin_od<=?", rokFinancovani);
        where.Add("evzspri.fin_do>=?", rokFinancovani);
      }

      if (!rok.IsNull && (int)rok != 0 && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzspri.rok_zal=?", rok);
      }

      if (!agendoveCislo.IsNullOrEmpty && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzspri.ac_ag", OperatorEnum.Contains, agendoveCislo);
      }

      if (!knihaEvz.IsNullOrEmpty && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzspri.ixp_den =?", knihaEvz);
      }

      if (!realizator.IsNullOrEmpty && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzspri.cis_real=?", realizator);
      }

      if (!dodavatel.IsNullOrEmpty && ixs_evz.IsNullOrEmpty)
      {
        where.Add("evzsesu.ixp IN(SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE evzsesu.s_ess=40 AND ixs_esu = ?)",dodavatel);
      }

      DataTable table = new DataTable();
      FillDataTable(
        table,
        query,
        where,
        @" ORDER BY evzspri.ico, evzspri.ucs, evzspri.ac_ag");
      return table;
    }
  }
}
