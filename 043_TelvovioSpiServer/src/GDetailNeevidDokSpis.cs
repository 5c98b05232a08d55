using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Spi.Interface;



namespace Telvovio.Spi.Server
{
  public class GDetailNeevidDokSpis : GSpiServerBase, ELDENIAServerGenerator482, IGDetailNeevidDokSpis
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400513, 23420063, typeof (GException))]
    GNeevidDokSpisDto IGDetailNeevidDokSpis.Detail(GString ixp)
    {
      return Detail(ixp, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400513, 23420063, typeof (GException))]
    public GNeevidDokSpisDto Detail(GString ixp, bool newTransaction = false)
    {
      try {
        if (newTransaction) ReinitServerContext();
        return Trans_Detail(ixp);
      } catch (GException) {
        throw;
      } catch (Exception e) {
        throw new GException(23400513, 23420063, e);
      } finally {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400523, 23420069, typeof (GException))]
    void IGDetailNeevidDokSpis.Novy(GNeevidDokSpisDto neevidDokSpisRow)
    {
      Novy(neevidDokSpisRow, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400523, 23420069, typeof (GException))]
    public void Novy(GNeevidDokSpisDto neevidDokSpisRow, bool newTransaction = false)
    {
      try {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_Novy(neevidDokSpisRow);
        if (newTransaction) Commit();
      } catch (GException) {
        if (newTransaction) Rollback();
        throw;
      } catch (Exception e) {
        if (newTransaction) Rollback();
        throw new GException(23400523, 23420069, e);
      } finally {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400528, 23420063, typeof (GException))]
    void IGDetailNeevidDokSpis.Oprava(GNeevidDokSpisDto neevidDokSpisRow)
    {
      Oprava(neevidDokSpisRow, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23400528, 23420063, typeof (GException))]
    public void Oprava(GNeevidDokSpisDto neevidDokSpisRow, bool newTransaction = false)
    {
      try {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_Oprava(neevidDokSpisRow);
        if (newTransaction) Commit();
      } catch (GException) {
        if (newTransaction) Rollback();
        throw;
      } catch (Exception e) {
        if (newTransaction) Rollback();
        throw new GException(23400528, 23420063, e);
      } finally {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23900036, 23420069, typeof (GException))]
    void IGDetailNeevidDokSpis.SetIxbElPrilohy(GString _ixp, GString _ixbElPrilohy)
    {
      SetIxbElPrilohy(_ixp, _ixbElPrilohy, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23900036, 23420069, typeof (GException))]
    public void SetIxbElPrilohy(GString _ixp, GString _ixbElPrilohy, bool newTransaction = false)
    {
      try {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_SetIxbElPrilohy(_ixp, _ixbElPrilohy);
        if (newTransaction) Commit();
      } catch (GException) {
        if (newTransaction) Rollback();
        throw;
      } catch (Exception e) {
        if (newTransaction) Rollback();
        throw new GException(23900036, 23420069, e);
      } finally {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23900039, 23420069, typeof (GException))]
    GString IGDetailNeevidDokSpis.GetIxbElPrilohy(GString _ixp)
    {
      return GetIxbElPrilohy(_ixp, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    [GTransactionException(23900039, 23420069, typeof (GException))]
    public GString GetIxbElPrilohy(GString _ixp, bool newTransaction = false)
    {
      try {
        if (newTransaction) ReinitServerContext();
        GString result;
        result = Trans_Commit_GetIxbElPrilohy(_ixp);
        if (newTransaction) Commit();
        return result;
      } catch (GException) {
        if (newTransaction) Rollback();
        throw;
      } catch (Exception e) {
        if (newTransaction) Rollback();
        throw new GException(23900039, 23420069, e);
      } finally {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [GTransactionException(23400513, 23420063, typeof (GException))]
    GNeevidDokSpisDto Trans_Detail(GString ixp)
    {
      if (ixp.IsNullOrEmpty) throw new GArgumentNullException(23400514);
      GNeevidDokSpisDataSet data;
      data = new GNeevidDokSpisDataSet();
      GString sql;
      sql = "SELECT spivzup.ixs_zup, spivzup.ixp, spivzup.nazev, spivzup.akt_znacka, spivzup.obsah_text, spivzup.ixs_su_od, spivzup.ixs_zmp_od, spivzup.priz_spis, spivzup.dat_pod, spivzup.dat_vyriz, spivzup.dat_uzav, spivzup.zmenu_prov, spivzup.dat_prij_spi, spivzup.priz_neevid, spivzup.ixb_neevid, spivzup.s_fyz, spivzup.s_ele, spivzup.spis_pl, spivzup.ixb_neevid,spivzup.spis_znak " + " FROM vas.spivzup spivzup";
      sql += " WHERE ixp = ?";
      FillDataTable(data.Seznam, sql, ixp);
      if (data.Seznam.Rows.Count == 0) throw new GNonFatalException(GResources.GetResourceText(23420092));
      return GDtoConverter.ToDto<GNeevidDokSpisDto>(data.Seznam[0]);
    }
    [GTransactionException(23400523, 23420069, typeof (GException))]
    void Trans_Commit_Novy(GNeevidDokSpisDto neevidDokSpisRow)
    {
      if (neevidDokSpisRow.ixs_zup.IsNullOrEmpty) throw new GArgumentNullException(23400524);
      if (neevidDokSpisRow.ixp.IsNullOrEmpty) throw new GArgumentNullException(23400525);
      neevidDokSpisRow.pocet_j = new GInt32(1);
      neevidDokSpisRow.pocet_j_c = new GInt32(1);
      gspg_new_neevid_03 impl;
      impl = new gspg_new_neevid_03(Database);
      impl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), neevidDokSpisRow.ixs_zup, neevidDokSpisRow.ixp, neevidDokSpisRow.priz_spis, neevidDokSpisRow.spis_pl, neevidDokSpisRow.spis_znak, neevidDokSpisRow.nazev, neevidDokSpisRow.akt_znacka, neevidDokSpisRow.obsah_text, neevidDokSpisRow.ixs_su_od, neevidDokSpisRow.ixs_zmp_od, neevidDokSpisRow.dat_pod, neevidDokSpisRow.dat_vyriz, neevidDokSpisRow.dat_uzav, neevidDokSpisRow.dat_prij_spi, neevidDokSpisRow.pocet_pis, neevidDokSpisRow.pocet_j, neevidDokSpisRow.s_fyz, neevidDokSpisRow.s_ele, neevidDokSpisRow.pocet_pis_c, neevidDokSpisRow.pocet_j_c);
      impl.Execute();
      int sqlErr;
      GString errTxt;
      sqlErr = impl.o_sql_err.Value;
      errTxt = impl.o_err_txt;
      if (sqlErr < 0) throw new GNonFatalException((String)errTxt.Trim());
    }
    [GTransactionException(23400528, 23420063, typeof (GException))]
    void Trans_Commit_Oprava(GNeevidDokSpisDto neevidDokSpisRow)
    {
      if (neevidDokSpisRow == null) throw new GArgumentNullException(23400521);
      if (neevidDokSpisRow.ixs_zup.IsNullOrEmpty) throw new GArgumentNullException(23400526);
      if (((GDbType) neevidDokSpisRow.ixp).IsNull) throw new GArgumentNullException(23400527);
      gspg_opra_neevid_02 impl;
      impl = new gspg_opra_neevid_02(Database);
      impl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), neevidDokSpisRow.ixs_zup, neevidDokSpisRow.ixp, neevidDokSpisRow.priz_spis, neevidDokSpisRow.nazev, neevidDokSpisRow.akt_znacka, neevidDokSpisRow.obsah_text, neevidDokSpisRow.ixs_su_od, neevidDokSpisRow.ixs_zmp_od, neevidDokSpisRow.dat_pod, neevidDokSpisRow.dat_vyriz, neevidDokSpisRow.dat_uzav, neevidDokSpisRow.dat_prij_spi, neevidDokSpisRow.s_fyz, neevidDokSpisRow.s_ele);
      impl.Execute();
      int errCode;
      GString errTxt;
      errCode = impl.o_err_code.Value;
      errTxt = impl.o_err_txt.Trim();
      if (errCode < 0) throw new GNonFatalException((String)errTxt);
    }
    [GTransactionException(23900036, 23420069, typeof (GException))]
    void Trans_Commit_SetIxbElPrilohy(GString _ixp, GString _ixbElPrilohy)
    {
      if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900045);
      if (_ixbElPrilohy.IsNullOrEmpty) throw new GArgumentNullException(23900035);
      GInsertUpdateBuilder updateBuilder;
      updateBuilder = new GInsertUpdateBuilder();
      updateBuilder.Add("ixb_neevid ", _ixbElPrilohy);
      GWhereBuilder whereBuilder;
      whereBuilder = new GWhereBuilder();
      whereBuilder.Add("ixp", OperatorEnum.Equals, _ixp);
      Database.SQL.Execute("UPDATE vas.spivzup SET " + updateBuilder.UpdateSet + " WHERE " + whereBuilder.Where, updateBuilder.InParams);
    }
    [GTransactionException(23900039, 23420069, typeof (GException))]
    GString Trans_Commit_GetIxbElPrilohy(GString _ixp)
    {
      if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900040);
      GString ixbElPrilohy;
      ixbElPrilohy = new GString((UInt16) 12);
      Database.SQL.SelectImmediate("SELECT ixb_neevid FROM vas.spivzup WHERE ixp = ?", new IGDbType[] {_ixp}, new IGDbType[] {ixbElPrilohy});
      return ixbElPrilohy;
    }
  }
}
