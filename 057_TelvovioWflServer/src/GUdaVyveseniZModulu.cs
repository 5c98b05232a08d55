/*
 * Creates records in vas.wfldude with their attached files in vas.udespri, either from files the
 * caller supplies (Vyveseni) or from a publication request (VyveseniZve). It also changes a
 * record's dat_do, moves records between s_ude values by hand or on request, and moves them
 * automatically once dat_do has passed. Most public methods call ReinitServerContext and run their
 * work in one database transaction, then commit on success. On an unexpected error they roll back
 * where they catch it and wrap the error in GWflServerException, and they disconnect in finally.
 * The lookups and the request-driven take-down and cancel first call AutomatickeSejmuti, which
 * commits its own changes before the caller reads anything. Each inserted or changed row is
 * followed by GUdaWfldude.Historie and a history entry through UlozHistoriiSpisuDokumentu.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System.Data;
using static Telvovio.Wfl.Interface.UdaVyveseniZModuluDataSet;

namespace Telvovio.Wfl.Server
{
  //***************************************************************************
  //
  // Aplikacni modul    :  Telvovio.Wfl.Server
  // Aplikace           :  WFL
  //
  // soubor             :  GUdaVyveseniZModulu.cs
  // popis              :  Implementace tridy GUdaVyveseniZModulu.
  //
  //***************************************************************************

  public class GUdaVyveseniZModulu : GUdaBase, IGUdaVyveseniZModulu
  {
    #region KONSTANTY

    /// <summary>
    /// Event id passed to GSharedLogic.RaiseEvent right after a new record is inserted in Vyveseni
    /// and VyveseniZve.
    /// </summary>
    private const string m_sEventId = "gin_uda_udezver";

    #endregion

    #region VEREJNE METODY

    /// <summary>
    /// Returns how many rows in vas.wfldude have this ixp and aktivita = 100, whatever their s_ude,
    /// so 0 means none. Expired rows are first moved to 30 by AutomatickeSejmuti, but they are
    /// still counted.
    /// </summary>
    public int UzNekdyVyveseno(GString ixp)
    {
      ReinitServerContext();
      try
      {
        // Automaticky sejmout před kontrolou zda již bylo vyvěšeno.
        AutomatickeSejmuti();
        int count = Database.SQL.SelectCount(@"select count(*) from vas.wfldude where ixp = ? and aktivita = 100", ixp);

        Commit();

        return count;
      }
      catch (Exception ex)
      {
        Rollback();
        // The ixp value goes into the wrapped error so the failing document can be identified.
        throw new GWflServerException(24400005, 24450005, ex, ixp.ToString());
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Returns the active vas.wfldude row that vas.wfldzve links to ixs_zve. The row carries
    /// s_ude_txt from vas.wflcude and a computed id_zve. More than one match raises error 24400041.
    /// </summary>
    public GUdaStavZveDataSet.GUdaStavZveRow StavZve(GString ixs_zve)
    {
      ReinitServerContext();

      try
      {
        // Automaticky sejmout před zjištěním ID dokumentu ZVEŘEJNĚNÍ pro dané ID Zveřejnění.
        AutomatickeSejmuti();

        GUdaStavZveDataSet.GUdaStavZveDataTable result = new GUdaStavZveDataSet.GUdaStavZveDataTable();
        var sql = @"select 
	wfldude.ixs_ulo as ixs_ulo,
	wfldude.por_cislo as por_cislo,
	wfldude.dat_od as dat_od, 
	wfldude.dat_do as dat_do, 
	wfldude.nazev as nazev, 
	wfldude.popis as popis, 
	wfldude.poznamka as poznamka, 
	wfldude.s_ude as s_ude,
	(select s_ude_txt from vas.wflcude where s_ude = wfldude.s_ude) as s_ude_txt,
	wfldzve.ixp_zve as ixp_zve
from 
	vas.wfldude wfldude
	inner join vas.wfldzve wfldzve 
		on wfldzve.ixp_zve = wfldude.ixp
where
	wfldzve.ixs_zve = ?
    and wfldude.aktivita = 100";

        FillDataTable(result, sql, ixs_zve);

        if (result.Rows.Count > 1)
        {
          throw new GWflServerException(24400041, 24450033);
        }

        // Builds id_zve as ixs_ulo + '#' + por_cislo, the same shape that VyveseniZve returns and
        // that is sent to Exec_spg_set_inf_zve_XX. For example, ixs_ulo "A1" and por_cislo 4 give
        // "A1#4".
        result.id_zveColumn.Expression = "ixs_ulo + '#' + Convert(por_cislo, 'System.String')";

        return result[0];
      }
      catch (GNonFatalException)
      {
        // A GNonFatalException passes through unchanged, so its message reaches the user. Any
        // other error is wrapped together with ixs_zve.
        throw;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(24400040, 24450032, ex, ixs_zve);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    // Akce v Žádanka na zveřejnění
    public void SejmutiZve(GString ixs_zve, GString ixs_zve_nad, GString ixp_zve)
    {
      ReinitServerContext();

      try
      {
        // Automaticky sejmout před sejmutím dokumentů ZVEŘEJNĚNÍ na dané ID Zveřejnění.
        AutomatickeSejmuti();

        var r = NactiVyveseneZaznamyZve(ixs_zve_nad, "s_ude = 10");
        foreach (DataRow row in r.Rows)
        {
          var ixs_ulo = GString.Parse(row["ixs_ulo"]);
          var por_cislo = GInt32.Parse(row["por_cislo"]);
          var ixp = GString.Parse(row["ixp"]);

          GInsertUpdateBuilder bld = new GInsertUpdateBuilder();

          bld.AddKey("ixs_ulo", ixs_ulo);
          bld.AddKey("por_cislo", por_cislo);
          bld.AddDirect("s_ude", 30.ToString());
          bld.AddDirect("dat_do", Database.DBConst.Sysdate);
          bld.AddDZ();
          // ixs_lpc is written only when IsIxsLpcReady. The same guard appears at every insert and
          // update in this class.
          if (IsIxsLpcReady)
            bld.Add("ixs_lpc", SessionInfo.IxsLpc);

          bld.RunUpdate(Database, "vas.wfldude", true, false);

          GUdaWfldude udaWfldude = new GUdaWfldude();
          udaWfldude.Historie(ixs_ulo, por_cislo);

          UlozHistoriiSpisuDokumentu(ixp, GResources.GetResourceText(24450053), 455, 1250, 0, GResources.GetResourceText(24450054, ixp_zve.BaseValueTrimmed), false);

          GString id_zve = new GString(string.Format("{0}#{1}", ixs_ulo.BaseValueTrimmed, por_cislo.BaseValue));
          string text_hist = GResources.GetResourceText(24450055);
          // The id has the same "ixs_ulo#por_cislo" form as StavZve's computed column.
          Exec_spg_set_inf_zve_XX(ixs_zve, id_zve, text_hist);
        }
        Database.Commit();
      }
      catch (GNonFatalException)
      {
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(24400028, 24450022, ex, ixs_zve_nad);
      }
      finally
      {
        CondDbDisconnect();
      }
    }


    // Akce v Žádanka na zveřejnění
    public void StornoZve(GString ixs_zve, GString ixs_zve_nad, GString ixp_zve)
    {
      ReinitServerContext();

      try
      {
        // Automaticky sejmout před stornem dokumentů ZVEŘEJNĚNÍ na dané ID Zveřejnění.
        AutomatickeSejmuti();

        var r = NactiVyveseneZaznamyZve(ixs_zve_nad, "s_ude <> 20");
        foreach (DataRow row in r.Rows)
        {
          var ixs_ulo = GString.Parse(row["ixs_ulo"]);
          var por_cislo = GInt32.Parse(row["por_cislo"]);
          var s_ude = GInt16.Parse(row["s_ude"]);
          var ixp = GString.Parse(row["ixp"]);

          GInsertUpdateBuilder bld = new GInsertUpdateBuilder();

          bld.AddKey("ixs_ulo", ixs_ulo);
          bld.AddKey("por_cislo", por_cislo);
          bld.AddDirect("s_ude", 20.ToString());
          // dat_do is stamped only for rows at 0 or 10. A row already at 30 keeps the dat_do it
          // got when it was taken down, and only its s_ude changes to 20.
          if (s_ude.In(0, 10))
          {
            bld.AddDirect("dat_do", Database.DBConst.Sysdate);
          }
          bld.AddDZ();
          if (IsIxsLpcReady)
            bld.Add("ixs_lpc", SessionInfo.IxsLpc);
          bld.RunUpdate(Database, "vas.wfldude", true, false);

          GUdaWfldude udaWfldude = new GUdaWfldude();
          udaWfldude.Historie(ixs_ulo, por_cislo);

          UlozHistoriiSpisuDokumentu(ixp, GResources.GetResourceText(24450056), 458, 1250, 0, GResources.GetResourceText(24450057, ixp_zve.BaseValueTrimmed), false);

          GString id_zve = new GString(string.Format("{0}#{1}", ixs_ulo.BaseValueTrimmed, por_cislo.BaseValue));
          string text_hist = GResources.GetResourceText(24450058);
          Exec_spg_set_inf_zve_XX(ixs_zve, id_zve, text_hist);
        }
        Database.Commit();
      }
      catch (GNonFatalException)
      {
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(24400039, 24450031, ex, ixs_zve_nad);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Moves rows at s_ude = 10, aktivita = 100 and stav_ude = 1 whose dat_do lies before a cutoff
    /// to 30, recording dat_zmena and zmenu_prov. For each row it writes wfldude history and, when
    /// the row has an ixp, a document history entry that quotes dat_do. It calls
    /// ReinitServerContext, Commit and CondDbDisconnect itself, so its changes are committed even
    /// if the calling method later rolls back.
    /// </summary>
    private void AutomatickeSejmuti()
    {
      ReinitServerContext();

      try
      {
        DataTable dt = new DataTable();

        GDate dnes = new GDate(GetServerDateTime());
        int posunse = Configuration.GetDatabaseParameter("gin_ude_posunse", 0);
        // The cutoff is tomorrow when gin_ude_posunse is 0 and today for any other value. On day D
        // with posunse 0 the cutoff is D+1, so a row with dat_do = D is taken down now. With
        // posunse 1 the same row stays until day D+1.
        GDate yesterday = new GDate(dnes.Value.Date.AddDays(posunse == 0 ? 1 : 0));

        FillDataTable(dt, @"select
                      ixs_ulo, por_cislo, ixp, dat_do 
					from 
                      vas.wfldude
					where 
                      s_ude = 10 
                      and aktivita = 100
                      and stav_ude = 1
					  and dat_do < ?", yesterday);
        foreach (DataRow row in dt.Rows)
        {
          var ixs_ulo = GString.Parse(row["ixs_ulo"]);
          var por_cislo = GInt32.Parse(row["por_cislo"]);
          var ixp = GString.Parse(row["ixp"]);
          var dat_do = GDate.Parse(row["dat_do"]);

          GInsertUpdateBuilder bld = new GInsertUpdateBuilder();
          bld.AddKey("ixs_ulo", ixs_ulo);
          bld.AddKey("por_cislo", por_cislo);
          bld.AddDirect("s_ude", 30.ToString());
          bld.AddDirect("dat_zmena", Database.DBConst.Sysdate);
          bld.Add("zmenu_prov", new GString("0000SZ000007"));
          if (IsIxsLpcReady)
            bld.Add("ixs_lpc", SessionInfo.IxsLpc);

          bld.RunUpdate(Database, "vas.wfldude", true, false);

          GUdaWfldude udaWfldude = new GUdaWfldude();
          udaWfldude.Historie(ixs_ulo, por_cislo);

          // Rows without an ixp are still taken down, but they get no document history entry.
          if (!ixp.IsBlank(true))
          {
            string datum = dat_do.Value.ToString("dd.MM.yyyy");
            // The history text is chosen by posunse and gets dat_do formatted as dd.MM.yyyy.
            string text = posunse == 0 ? GResources.GetResourceText(24450051, datum) : GResources.GetResourceText(24450052, datum);
            UlozHistoriiSpisuDokumentu(ixp, GResources.GetResourceText(24450050), 455, 455, 0, text, false);
          }
        }

        Commit();
      }
      catch (Exception ex)
      {
        Rollback();
        throw new GWflServerException(24400038, 24450030, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Returns ixs_ulo, por_cislo, s_ude and ixp of active rows for ixs_zve. Each extra string is
    /// appended as " and &lt;condition&gt;", so passing "s_ude = 10" adds "and s_ude = 10". With no
    /// extra strings, all active rows are returned.
    /// </summary>
    private DataTable NactiVyveseneZaznamyZve(GString ixs_zve, params string[] where)
    {
      DataTable dt = new DataTable();

      try
      {

        var sql = @"select 
	ixs_ulo,
	por_cislo,
	s_ude, 
	ixp
from 
	vas.wfldude
where
	ixs_zve = ?
    and aktivita = 100
";
        // The conditions become SQL text, not parameters. Every caller here passes a fixed
        // condition.
        foreach (var w in where)
          sql += string.Format(" and {0}", w);

        FillDataTable(dt, sql, ixs_zve);

        return dt;
      }
      catch (Exception ex)
      {
        // Any failure, including one in FillDataTable, becomes error 24400029 without the ixs_zve
        // value.
        throw new GWflServerException(24400029, 24450023, ex);
      }
    }

    /// <summary>
    /// Publishes the request ixs_zve as a new wfldude record and returns its id as "ixp#por_cislo".
    /// Before inserting, it rejects a blank id or a request that already has a row at 10. It then
    /// validates the request data, looks up the approver and loads the attachments. The record is
    /// always created at s_ude = 10, with the event, history, attachment rows and info record
    /// written in the same transaction. Non-fatal validation errors pass through unchanged, and all
    /// other errors become error 24400020.
    /// </summary>
    public GString VyveseniZve(GString ixs_zve)
    {
      GString ixs_ulo = new GString(12);
      GString ixp_zve = new GString(12);
      GString nazev = new GString(254);
      GString popis = new GString(254);
      GString poznamka = new GString(254);
      GString misto = new GString(12);
      GString slozka = new GString(50);
      GDate vyvesenoDne = new GDate();
      GDate sejmutoDne = new GDate();
      GString cj = new GString(50);
      GString ixs_schval_zpv = new GString(12);

      ReinitServerContext();
      try
      {
        if (ixs_zve.IsBlank(true))
          throw new GArgumentNullException(24400014, nameof(ixs_zve));

        // Only a row at 10 blocks a new publication. Rows at 0, 20 or 30 for the same request do
        // not.
        if (NactiVyveseneZaznamyZve(ixs_zve, "s_ude = 10").Rows.Count > 0)
          throw new GWflServerException(24400036, 24450029, ixs_zve);

        VyveseniZveNactiData(ixs_zve, ixs_ulo, ixp_zve, nazev, popis, poznamka, misto, slozka, vyvesenoDne, sejmutoDne, cj);

        // Najde schvalovatele
        ixs_schval_zpv = SelectImmediateString(@"select 
  wflspid.ixs_fun_akt
from
  vas.wflvzve wflvzve
inner join
  vas.wflspid wflspid on wflspid.ixp = wflvzve.ixp_orig
where
  wflvzve.ixp_zve = ?", ixp_zve);

        UdaVyveseniZModuluDataSet soubory;
        // The returned value is the ixs_ulo of the first attachment. It becomes the key of the new
        // wfldude row and the first part of the returned id.
        GString ixp = VyveseniZveNactiPrilohy(ixp_zve, out soubory);
        bool l_bVyvesitAutomaticky = true; // POZOR - SPECIALNE KDYZ SE ZVESTUJE ZAPSALI TAK NENI SPRAVNA IDEE PRIJIMAT PARAMETR GIN_UDA_AUTVYV.IS / '1' JAKO TRUE - PROTO SE NEPOUZIVA TATO GENERICKA METODA A POUZIVA SE SPECIFICKA PRO VYVESOVANI ZVEREJNENI
        GString gsKategorieEventParameter = GetKategorii(misto, slozka);
        string sSoubory = VyveseniParametrSouboryEventAndHistory(soubory);
        string sEventParameters = VyveseniEventParameters(ixs_ulo, nazev, popis, vyvesenoDne, sejmutoDne, l_bVyvesitAutomaticky, gsKategorieEventParameter, sSoubory);
        string sPoznamkaHist = VyveseniPoznamkaHist(vyvesenoDne, sejmutoDne, l_bVyvesitAutomaticky, sSoubory);

        // por_cislo is read before the insert inside the same transaction, as one more than the
        // current maximum for that key.
        GInt32 por_cislo = GetWfldudePorCislo(ixp);
        // The attachment key is passed as ixs_ulo and the request's own ixp_orig (read into
        // ixs_ulo) is passed as ixp. The approver found above is passed as ixs_fun_ozn, which
        // overrides the session function.
        InsertWfldude(ixp, por_cislo, vyvesenoDne, sejmutoDne, misto, slozka, nazev, popis, poznamka, ixs_ulo, l_bVyvesitAutomaticky, cj, ixp_zve, ixs_zve, ixs_schval_zpv);

        GSharedLogic app = new GSharedLogic();
        app.RaiseEvent(m_sEventId, sEventParameters, false);
        UlozHistoriiSpisuDokumentu(ixs_ulo, "Zveřejnění na úřední desku", 450, 1250, 0, sPoznamkaHist, false);
        InsertUdespri(ixp, por_cislo, soubory);
        GString id_zve = new GString(string.Format("{0}#{1}", ixp.BaseValueTrimmed, por_cislo.BaseValue));
        Exec_spg_set_inf_zve_XX(ixs_zve, id_zve, "Zveřejnění na úřední desku");

        Database.Commit();

        return id_zve;
      }
      catch (GNonFatalException)
      {
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(24400020, 24450007, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Records text_hist and id_zve against ixs_zve through a stored procedure. When
    /// TestMinDbVersion(382, 4, 40) holds, it uses version 02, which also passes IxsZmp, IxsLpc and
    /// TypAg; otherwise it uses version 01 with the first nine arguments. Both versions send the
    /// fixed values 0, 20 and 1 and the current server time.
    /// </summary>
    private void Exec_spg_set_inf_zve_XX(GString ixs_zve, GString id_zve, GString text_hist)
    {
      if (ServerContext.TestMinDbVersion(382, 4, 40))
      {
        var p = new gspg_set_inf_zve_02();
        p.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixs_zve, new GInt16(20), new GDateTime(GetServerDateTime()), id_zve, SessionInfo.IxsZmp, new GInt16(1), text_hist, SessionInfo.IxsZmp, SessionInfo.IxsLpc, SessionInfo.TypAg, new GInt64(0));
        p.Execute();
      }
      else
      {
        var p = new gspg_set_inf_zve_01();
        p.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixs_zve, new GInt16(20), new GDateTime(GetServerDateTime()), id_zve, SessionInfo.IxsZmp, new GInt16(1), text_hist);
        p.Execute();
      }
    }

    /// <summary>
    /// Copies each attachment of ixp_zve from GWflspri.SeznamPrilohPisemnosti into soubory, pairing
    /// it with the highest ser_cislo in vas.wflhixb for its ixb. It returns the first attachment's
    /// ixs_ulo. An empty list raises error 24400018, but the catch rewraps that error, like any
    /// other, as 24400019 with ixp_zve.
    /// </summary>
    private GString VyveseniZveNactiPrilohy(GString ixp_zve, out UdaVyveseniZModuluDataSet soubory)
    {
      try
      {
        soubory = new UdaVyveseniZModuluDataSet();
        GWflspri modul = new GWflspri();
        SeznamPrilohPisemnostiDataSet prilohy = modul.SeznamPrilohPisemnosti(ixp_zve, true);
        if (prilohy == null || prilohy.SeznamPrilohPisemnosti == null || prilohy.SeznamPrilohPisemnosti.Count == 0)
          throw new GWflServerException(24400018, 24450013);

        var ixs_ulo = prilohy.SeznamPrilohPisemnosti[0].ixs_ulo;
        foreach (var priloha in prilohy.SeznamPrilohPisemnosti)
        {
          var ser_cislo = SelectImmediateInt32("select max(ser_cislo) from vas.wflhixb where ixb = ?", priloha.ixb);
          // The third value added to each row is a fixed 0. InsertUdespri later writes that column
          // to udespri as priz_el_obr.
          soubory.VyveseniZModulu.AddVyveseniZModuluRow(priloha.ixb, priloha.poznamka, GInt32.Parse(0.ToString()), priloha.soubor, priloha.ixs_ulo, ser_cislo);
        }

        return ixs_ulo;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(24400019, 24450014, ex, ixp_zve.BaseValueTrimmed);
      }
    }

    /// <summary>
    /// Reads the request ixs_zve into the given holders, in the same order as the select columns. A
    /// missing row or a blank nazev, misto, slozka or vyvesenoDne raises GWflServerException. The
    /// date rules raise GNonFatalException, so the calling method passes their messages on
    /// unchanged.
    /// </summary>
    private void VyveseniZveNactiData(GString ixs_zve, GString ixp, GString ixp_zve, GString nazev, GString popis, GString poznamka, GString misto, GString slozka, GDate vyvesenoDne, GDate sejmutoDne, GString cj)
    {
      bool nalezeno;
      try
      {
        var sql = @"select
  wflvzve.ixp_orig as ixp,
  wflvzve.ixp_zve as ixp_zve,
  vas.fn_get_hovla_txt(wflvzve.ixp_zve, '000000V09QWW', '000000V09QWW', '000000V09QWW', 1) as nazev,
  wflvzve.popis as popis,
  wfldzve.poznamka as poznamka,
  wflszpv.ixs_ulz as misto,
  wfldzve.ktg_dms as slozka,
  wfldzve.dat_od as vyvesenoDne,
  wfldzve.dat_do as sejmutoDne,
  (select akt_znacka from vas.wflspid where ixp = wflvzve.ixp_orig) as cj
from
  vas.wfldzve wfldzve
  inner join vas.wflvzve wflvzve on wflvzve.ixp_zve = wfldzve.ixp_zve
  inner join vas.wflszpv wflszpv on wflszpv.ixs_zpv = wfldzve.ixs_zpv
where
  wfldzve.ixs_zve = ?
";
        nalezeno = SelectImmediate(sql, new IGDbType[] { ixs_zve }, new IGDbType[] { ixp, ixp_zve, nazev, popis, poznamka, misto, slozka, vyvesenoDne, sejmutoDne, cj });
      }
      catch (Exception ex)
      {
        throw new GWflServerException(24400016, 24450011, ex);
      }

      if (!nalezeno)
        throw new GWflServerException(24400017, 24450012, ixs_zve.BaseValueTrimmed);

      if (nazev.IsBlank(true))
        throw new GWflServerException(24400021, 24450015);

      if (misto.IsBlank(true))
        throw new GWflServerException(24400022, 24450016);

      if (slozka.IsBlank(true))
        throw new GWflServerException(24400023, 24450017);

      if (vyvesenoDne.IsBlank(true))
        throw new GWflServerException(24400024, 24450018);

      // On day D, a vyvesenoDne of D passes and D-1 fails. A set sejmutoDne must be after D and
      // after vyvesenoDne, so D and D+1 pass, while a sejmutoDne of D fails. A blank sejmutoDne
      // skips both checks.
      var dnes = (GDate)GetServerDateTime();
      if (vyvesenoDne < dnes)
        throw new GNonFatalException(24400025, 24450019, vyvesenoDne.ToString("d.M.yyyy"));

      if (!sejmutoDne.IsBlank(true) && sejmutoDne <= dnes)
        throw new GNonFatalException(24400026, 24450020, sejmutoDne.ToString("d.M.yyyy"));

      if (!sejmutoDne.IsBlank(true) && vyvesenoDne >= sejmutoDne)
        throw new GNonFatalException(24400027, 24450021, vyvesenoDne.ToString("d.M.yyyy"), sejmutoDne.ToString("d.M.yyyy"));
    }

    /// <summary>
    /// Publishes document ixp with files the caller supplies. The record key ixs_ulo comes from the
    /// first file row and por_cislo from GetWfldudePorCislo, and both are returned through out
    /// parameters. After the insert it raises the event, writes history and attachment rows, and
    /// runs the gspg_stav_zve_05 check before the single commit. Every error, including argument
    /// errors, ends up wrapped as error 24400009.
    /// </summary>
    public void Vyveseni(GString ixp, GString nazev, GString popis, GString misto, GString slozka, GDate vyvesenoDne, GDate sejmutoDne, UdaVyveseniZModuluDataSet soubory, out GString ixs_ulo, out GInt32 por_cislo)
    {
      ReinitServerContext();

      try
      {
        if (nazev.IsNullOrEmpty)
          throw new GArgumentNullException(24400006, nameof(nazev));

        if (vyvesenoDne.IsNull)
          throw new GArgumentNullException(24400007, nameof(vyvesenoDne));

        var prilohy = soubory.VyveseniZModulu;
        if (prilohy.Rows.Count == 0)
          throw new GArgumentException(24400008, 24450006);

        ixs_ulo = prilohy[0].ixs_ulo;
        // Only the exact value "1" publishes at once (s_ude 10 with approval fields set). A
        // missing parameter defaults to "0", which creates the record at s_ude 0.
        var l_bVyvesitAutomaticky = Configuration.GetDatabaseParameter("gin_ude_autvyv", "0") == "1";
        GString gsKategorieEventParameter = GetKategorii(misto, slozka);
        string sSoubory = VyveseniParametrSouboryEventAndHistory(soubory);
        string sEventParameters = VyveseniEventParameters(ixp, nazev, popis, vyvesenoDne, sejmutoDne, l_bVyvesitAutomaticky, gsKategorieEventParameter, sSoubory);
        string sPoznamkaHist = VyveseniPoznamkaHist(vyvesenoDne, sejmutoDne, l_bVyvesitAutomaticky, sSoubory);
        por_cislo = GetWfldudePorCislo(ixs_ulo);

        InsertWfldude(ixs_ulo, por_cislo, vyvesenoDne, sejmutoDne, misto, slozka, nazev, popis, new GString(""), ixp, l_bVyvesitAutomaticky);

        GSharedLogic app = new GSharedLogic();
        app.RaiseEvent(m_sEventId, sEventParameters, false);

        UlozHistoriiSpisuDokumentu(ixp, "El. dokument zveřejněn na úřední desku", 450, 1250, 0, sPoznamkaHist, false);

        InsertUdespri(ixs_ulo, por_cislo, soubory);
        // If the procedure reports anything other than o_dopadlo = 1, an exception is thrown and
        // the whole publication rolls back.
        Exec_spg_stav_zve_XX(ixp);

        Commit();
      }
      catch (Exception ex)
      {
        Rollback();
        throw new GWflServerException(24400009, 24450007, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Changes only dat_do of the record old.ixs_ulo/old.por_cislo to news.dat_do. It refuses an
    /// unchanged date or a record whose current s_ude is not 0 or 10. Validation errors that are
    /// GNonFatalException pass through after rollback, and other errors become error 24400049.
    /// </summary>
    public void Editace(UdaSeznamDokumentuUDDataSet.SeznamDokumentuUDRow old, UdaSeznamDokumentuUDDataSet.SeznamDokumentuUDRow news)
    {
      ReinitServerContext();

      try
      {
        var datoddo = news.dat_do;
        // The date counts as unchanged when both values are null or both are set and equal. Going
        // from null to a date, or from a date to null, is a change.
        if ((datoddo.IsNull && old.dat_do.IsNull) || (!datoddo.IsNull && !old.dat_do.IsNull && datoddo == old.dat_do))
          throw new GWflDataException(24400052, 24450043);

        // The state is read from the database, not from old, so a row changed since it was listed
        // is checked against its current state. A blank result, meaning no active row, gives error
        // 24400054.
        GInt16 s_ude = SelectImmediateInt16("select s_ude from vas.wfldude where ixs_ulo = ? and por_cislo = ? and aktivita = 100", old.ixs_ulo, old.por_cislo);
        if (s_ude.IsBlank(true))
          throw new GWflDataException(24400054, 24450047);

        if (s_ude != GInt16.Parse(0) && s_ude != GInt16.Parse(10))
          throw new GWflDataException(24400053, 24450046, s_ude.ToString());

        if (!datoddo.IsNull)
        {

          GDate dnes = (GDate)GetServerDateTime();
          int posunse = Configuration.GetDatabaseParameter("gin_ude_posunse", 0);
          // With posunse 0 the earliest allowed date is tomorrow, and with posunse 1 it is today.
          // On day D with posunse 0, a new date of D is rejected and D+1 is accepted. A null new
          // date skips this check and is written as given.
          if (datoddo < dnes.AddDays(1 - posunse))
          {
            if (posunse == 0)
              throw new GWflDataException(24400051, 24450042, datoddo.ToString("d"), dnes.ToString("d"));
            else
              throw new GWflDataException(24400050, 24450041, datoddo.ToString("d"), dnes.ToString("d"));
          }
        }


        var bld = new GInsertUpdateBuilder();
        bld.AddKey("ixs_ulo", old.ixs_ulo);
        bld.AddKey("por_cislo", old.por_cislo);
        bld.Add("dat_do", datoddo);
        bld.AddDZ();
        if (IsIxsLpcReady)
          bld.Add("ixs_lpc", SessionInfo.IxsLpc);

        bld.RunUpdate(Database, "vas.wfldude", true, false);

        var up = new GUdaWfldude();
        up.Historie(old.ixs_ulo, old.por_cislo);

        GInt16 zmena = 450;
        GInt16 zmenaKtg = 1250;
        // The history codes depend on old.s_ude from the listed row: 449 when it is 0, otherwise
        // 452. The same code replaces both initial values 450 and 1250.
        zmena = old.s_ude == 0 ? GInt16.Parse(449) : GInt16.Parse(452);
        zmenaKtg = zmena;

        // The note quotes the old and new dates, using "N/A" for a null date.
        string sPoznamka = GResources.GetResourceText(24450044, old.dat_do.IsNull ? "N/A" : old.dat_do.ToString("d"), datoddo.IsNull ? "N/A" : datoddo.ToString("d"));

        UlozHistoriiSpisuDokumentu(old.ixp_wflspid, sPoznamka, zmena, zmenaKtg, 0, GResources.GetResourceText(24450045), false);

        Commit();
      }
      catch (GNonFatalException)
      {
        Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Rollback();
        throw new GWflServerException(24400049, 24450040, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>
    /// Calls gspg_stav_zve_05 for ixp with type 1 and check 0. It passes Ico and Ucs from EkoParams
    /// when IsEkoInitialized, otherwise SessionInfo.Ico and a null Ucs. A result other than
    /// o_dopadlo = 1 raises GWflDataException with that value.
    /// </summary>
    private void Exec_spg_stav_zve_XX(GString ixp)
    {
      try
      {
        GInt16 l_iTyp = new GInt16(1);
        GInt16 l_iKontrola = new GInt16(0);
        gspg_stav_zve_05 sp05 = new gspg_stav_zve_05(Database);

        sp05.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, l_iTyp, l_iKontrola, IsEkoInitialized ? EkoParams.Ico : SessionInfo.Ico, IsEkoInitialized ? EkoParams.Ucs : GString.Null, SessionInfo.IxsZmp, new GInt64(0));
        sp05.Execute();
        if (sp05.o_dopadlo.BaseValue != 1)
          throw new GWflDataException(24400044, 24450035, sp05.o_dopadlo.BaseValue.ToString());
      }
      catch (GException)
      {
        // A GException is rethrown as is, so the data error above is not rewrapped as error
        // 24400045.
        throw;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(24400045, 24450036, ex);
      }
    }
    /// <summary>
    /// Manual take-down: sets s_ude to 30 and dat_do to the server date (not the database sysdate
    /// used elsewhere), writes history with fixed texts and commits. It does not check the current
    /// s_ude first.
    /// </summary>
    public void Sejmout(GString ixs_ulo, GInt32 por_cislo, GString ixp)
    {

      try
      {
        var today = new GDate(GetServerDateTime());
        var bld = new GInsertUpdateBuilder();
        bld.AddKey("ixs_ulo", ixs_ulo);
        bld.AddKey("por_cislo", por_cislo);
        bld.AddDirect("s_ude", 30.ToString());
        bld.Add("dat_do", today);
        bld.AddDZ();
        if (IsIxsLpcReady)
          bld.Add("ixs_lpc", SessionInfo.IxsLpc);
        bld.RunUpdate(Database, "vas.wfldude", true, false);

        GUdaWfldude udaWfldude = new GUdaWfldude();
        udaWfldude.Historie(ixs_ulo, por_cislo);

        UlozHistoriiSpisuDokumentu(ixp, "Sejmutí dokumentu z úřední desky.", 455, 455, 0, "Sejmuto ručně v modulu", false);

        Database.Commit();
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(24400042, 24450034, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }
    #endregion // VEREJNE METODY

    #region POMOCNE METODY

    /// <summary>
    /// Builds the history note, for example "Stav: Vyvěšeno; Od: dd.MM.yyyy; Do: dd.MM.yyyy;
    /// Soubor: a.pdf, b.pdf", leaving out a date part when that date is null. The result is capped
    /// at 250 characters by StringWithMaxLength.
    /// </summary>
    private static string VyveseniPoznamkaHist(GDate vyvesenoDne, GDate sejmutoDne, bool l_bVyvesitAutomaticky, string l_sSoubory)
    {
      string sPoznamka = l_bVyvesitAutomaticky ? @"Stav: Vyvěšeno" : "Stav: Návrh";
      if (!vyvesenoDne.IsNull)
        sPoznamka += "; Od: " + vyvesenoDne.ToString("dd.MM.yyyy");
      if (!sejmutoDne.IsNull)
        sPoznamka += "; Do: " + sejmutoDne.ToString("dd.MM.yyyy");
      sPoznamka += "; Soubor: " + l_sSoubory;

      sPoznamka = StringWithMaxLength(sPoznamka, 250);

      return sPoznamka;
    }

    /// <summary>
    /// Builds the event payload as Key=value pairs joined by ';'. Null dates become "N/A", and Stav
    /// comes from resource 24450048 when publishing at once, otherwise from 24450049. Values are
    /// inserted without escaping.
    /// </summary>
    private string VyveseniEventParameters(GString ixp, GString nazev, GString popis, GDate vyvesenoDne, GDate sejmutoDne, bool l_bVyvesitAutomaticky, GString l_gsKategorieEventParameter, string l_sSoubory)
    {
      return "Ixp=" + ixp +
              ";VyveseniProvedl=" + SessionInfo.NazevFun +
              ";VyveseniProvedlRef=" + SessionInfo.NazevRef +
              ";Stav=" + (l_bVyvesitAutomaticky ? GResources.GetResourceText(24450048) : GResources.GetResourceText(24450049)) + ";Kategorie=" + l_gsKategorieEventParameter.BaseValueTrimmed +
              ";Nazev=" + nazev.BaseValueTrimmed +
              ";VyvesenoDne=" + (vyvesenoDne.IsNull ? "N/A" : vyvesenoDne.ToString("dd.MM.yyyy")) +
              ";SejmutoDne=" + (sejmutoDne.IsNull ? "N/A" : sejmutoDne.ToString("dd.MM.yyyy")) +
              ";Soubor=" + l_sSoubory +
              ";Popis=" + popis.BaseValueTrimmed;
    }

    /// <summary>
    /// Joins the non-empty soubor values with ", ". Rows "a.pdf", "" and "b.pdf" give "a.pdf,
    /// b.pdf", and no files give an empty string. The result is capped at 250 characters.
    /// </summary>
    private static string VyveseniParametrSouboryEventAndHistory(UdaVyveseniZModuluDataSet soubory)
    {
      var l_sSoubory = "";
      var pipe = "";
      foreach (var soub in soubory.VyveseniZModulu)
      {
        if (!soub.soubor.IsNullOrEmpty)
        {
          l_sSoubory += pipe + soub.soubor;
          pipe = ", ";
        }
      }

      l_sSoubory = StringWithMaxLength(l_sSoubory, 250);
      return l_sSoubory;
    }

    /// <summary>
    /// A string of 250 characters or fewer is returned unchanged. A 260-character string with delka
    /// 250 becomes its first 247 characters plus "...", which is exactly 250.
    /// </summary>
    private static string StringWithMaxLength(string hodnota, int delka)
    {

      if (hodnota.Length <= delka)
        return hodnota;

      return string.Format("{0}...", hodnota.Substring(0, delka - 3));
    }

    /// <summary>
    /// Writes a document history entry through gspg_add_hist_05, passing 1 or 0 according to
    /// newTransaction. With false, the entry joins the caller's transaction and the caller handles
    /// rollback and disconnect; every call in this class passes false. A non-fatal procedure error
    /// becomes GNonFatalException carrying its UserErrorText, and fatal or other errors become
    /// GWflServerException with ixp.
    /// </summary>
    private void UlozHistoriiSpisuDokumentu(GString ixp, GString zmenaTxt, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt, GString poznamka, bool newTransaction)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString SpTimeGen = new GString("", true);
        var update = new gspg_add_hist_05(Database);
        update.SetInParams(SessionInfo.LogPorCislo, newTransaction ? new GInt16(1) : new GInt16(0), ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, SessionInfo.TypAg, SpTimeGen, SessionInfo.IxsZmp, SessionInfo.IxsLpc);
        update.Execute();
      }
      catch (GFatalSplException ex)
      {
        if (newTransaction)
          Database.Rollback();

        throw new GWflServerException(24400010, 24450008, ex, ixp.BaseValue);
      }
      catch (GNonFatalSplException ex)
      {
        if (newTransaction)
          Database.Rollback();

        throw new GNonFatalException(24400011, 23400000, ex, ex.UserErrorText);
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Database.Rollback();

        throw new GWflServerException(24400012, 24450008, ex, ixp.BaseValue);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }

    }

    /// <summary>
    /// Inserts one wfldude row with soubor "*", stav_ude 1, stav_por 0 and a null ixs_zud.
    /// Publishing at once sets s_ude 10, the approver to the session function and the approval date
    /// to sysdate; otherwise it sets s_ude 0 and both approval fields to null. cj, ixp_zve and
    /// ixs_zve are written only when not blank, and ixs_fun_ozn falls back to SessionInfo.IxsFun.
    /// Wfldude history is written right after the insert.
    /// </summary>
    private void InsertWfldude(GString ixs_ulo, GInt32 por_cislo, GDate vyvesenoDne, GDate sejmutoDne, GString misto, GString slozka, GString nazev, GString popis, GString poznamka, GString ixp, bool vyvesitAutomaticky, GString cj = null, GString ixp_zve = null, GString ixs_zve = null, GString ixs_fun_ozn = null)
    {
      GInsertUpdateBuilder bld = new GInsertUpdateBuilder();
      bld.Add("ixs_ulo", ixs_ulo);
      bld.Add("por_cislo", por_cislo);
      bld.Add("dat_od", vyvesenoDne);
      bld.Add("dat_do", sejmutoDne);
      bld.Add("ixs_ulz", misto);
      bld.Add("ktg_dms", slozka);
      bld.Add("nazev", nazev);
      bld.Add("soubor", new GString("*"));
      bld.Add("popis", popis);
      bld.Add("poznamka", poznamka);
      bld.Add("s_ude", vyvesitAutomaticky ? new GInt16(10) : new GInt16(0));

      if (ixs_fun_ozn.IsBlank(true))
        bld.Add("ixs_fun_ozn", SessionInfo.IxsFun);
      else
        bld.Add("ixs_fun_ozn", ixs_fun_ozn);

      bld.AddDZ(100);

      if (vyvesitAutomaticky)
      {
        bld.Add("ixs_zmp_schval", SessionInfo.IxsFun);
        bld.AddDirect("dat_schval", Database.DBConst.Sysdate);
      }
      else
      {
        bld.AddDirect("ixs_zmp_schval", "null");
        bld.AddDirect("dat_schval", "null");
      }

      bld.AddDirect("ixs_zud", "null");

      if (!cj.IsBlank(true))
        bld.Add("cj", cj);

      bld.Add("ixp", ixp);
      bld.Add("ixs_zmp_ozn", SessionInfo.IxsZmp);
      bld.AddDirect("stav_ude", "1");
      bld.AddDirect("stav_por", "0");

      if (!ixp_zve.IsBlank(true))
        bld.Add("ixp_zve", ixp_zve);
      if (!ixs_zve.IsBlank(true))
        bld.Add("ixs_zve", ixs_zve);
      if (IsIxsLpcReady)
        bld.Add("ixs_lpc", SessionInfo.IxsLpc);

      bld.RunInsert(Database, "vas.wfldude", true);

      GUdaWfldude udaWfldude = new GUdaWfldude();
      udaWfldude.Historie(ixs_ulo, por_cislo);
    }

    /// <summary>
    /// Returns the next free por_cislo for ixs_ulo. No existing row gives 0, and a current maximum
    /// of 3 gives 4.
    /// </summary>
    private GInt32 GetWfldudePorCislo(GString ixs_ulo)
    {
      var sql = @"select max(por_cislo)
from vas.wfldude
where ixs_ulo = ?";

      GInt32 por_cislo = SelectImmediateInt32(sql, ixs_ulo);

      if (por_cislo.IsBlank(true))
        por_cislo = new GInt32(0);
      else
        por_cislo = por_cislo + new GInt32(1);

      return por_cislo;
    }

    /// <summary>
    /// Returns nazev from vas.wfldulz for the place and folder pair, or "N/A" when no row matches.
    /// The value goes into the event's Kategorie.
    /// </summary>
    private GString GetKategorii(GString ixs_ulz, GString ktg_dms)
    {
      var sql = @"select
  nazev
from
  vas.wfldulz
where
  ixs_ulz = ?
  and ktg_dms = ?";

      return SelectImmediateStringDef(sql, "N/A", ixs_ulz, ktg_dms);
    }

    /// <summary>
    /// Inserts one active vas.udespri row per file, numbering poradi 1, 2, 3 and so on in table
    /// order. Each row also gets history keyed by the record and the file's own ixs_ulo, and an
    /// empty table inserts nothing.
    /// </summary>
    private void InsertUdespri(GString ixs_ulo, GInt32 por_cislo, UdaVyveseniZModuluDataSet soubory)
    {
      short poradi = 0;
      foreach (UdaVyveseniZModuluDataSet.VyveseniZModuluRow lr in soubory.VyveseniZModulu.Rows)
      {
        poradi++;

        GInsertUpdateBuilder bld = new GInsertUpdateBuilder();
        bld.Add("ixs_ulo", ixs_ulo);
        bld.Add("por_cislo", por_cislo);
        bld.Add("ixs_ulo_pri", lr.ixs_ulo);
        bld.Add("ixb", lr.ixb);
        bld.Add("ser_cislo", lr.ser_cislo);
        bld.Add("poradi", new GInt16(poradi));
        bld.Add("poznamka", lr.poznamka);
        bld.Add("priz_el_obr", lr.el_obraz);
        bld.AddDirect("aktivita", "100");
        bld.AddDirect("dat_zmena", Database.DBConst.Sysdate);
        bld.Add("zmenu_prov", SessionInfo.IxsZmp);
        bld.RunInsert(Database, "vas.udespri", true);

        GUdaSoubory udaSoubory = new GUdaSoubory();
        udaSoubory.Historie(ixs_ulo, por_cislo, lr.ixs_ulo);
      }
    }

    #endregion // POMOCNE METODY
  }
}
