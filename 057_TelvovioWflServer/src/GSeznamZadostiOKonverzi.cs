using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Wfl.Server
{
  public class GSeznamZadostiOKonverzi
    : GWflRakCommon, IGSeznamZadostiOKonverzi, ELDENIAServerGenerator482
  {
    private GDateTime m_oActualDate = new GDateTime();

    public GSeznamZadostiOKonverzi()
    {
    }

    [GTransactionException(25300021U, 25350013U, typeof (GException))]
    public GSeznamZadostiOKonverziDataSet SeznamZadostiOKonverziProDokument(
      GString ixpVstup,
      GString ixsSuFun,
      IxsTypeEnum ixsType,
      params GFilter<FiltrSeznamAutKonverzi>[] filters)
    {
      GSeznamZadostiOKonverziDataSet konverziDataSet = new GSeznamZadostiOKonverziDataSet();
      GInt16 stavZadosti;
      GWhereBuilder whereBuilder = this.PripravSeznamZadostiOKonverziFiltry(out stavZadosti, filters);
      string str1 = string.Empty;
      string str2 = "SELECT rakspid.ixp_rak,rakspid.typ_ak,(SELECT " + this.SqlTrim("rakctra.typ_ak_txt ") + " FROM vas.rakctra rakctra WHERE rakctra.typ_ak = rakspid.typ_ak) AS typ_ak_txt, rakspid.por_cislo,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov,(SELECT " + this.SqlTrim("ginszmp.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_fun ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = rakspid.zmenu_prov) AS nazev_zmenu_prov, rakspid.ixs_fun_zad,(SELECT " + this.SqlTrim("ginsfun.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = rakspid.ixs_fun_zad) AS nazev_rf_zad, ";
      if (ServerContext.TestMinDbVersion(376, 0))
        str2 += "rakspid.ixs_fun_akt,";
      else
        str2 += "wflspid.ixs_fun_akt,";
      string str3 = str2 + "(SELECT " + this.SqlTrim("ginsfun.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = " + (ServerContext.TestMinDbVersion(376, 0) ? "rakspid" : "wflspid") + ".ixs_fun_akt) AS nazev_rf_akt, ";
      if ((int) stavZadosti == 30)
      {
        if (ServerContext.TestMinDbVersion(376, 0))
          str3 += "(SELECT wflhpis.poznamka from vas.wflhpis wflhpis WHERE wflhpis.ixp=rakspid.ixp_vstup AND wflhpis.por_cislo=(SELECT MAX(por_cislo) FROM vas.wflhpis WHERE ixp=rakspid.ixp_vstup)) AS duvod_storna_zad, ";
        else
          str3 += "(SELECT wflhpis.poznamka from vas.wflhpis WHERE wflhpis.ixp=wflspid.ixp AND por_cislo=(SELECT MAX(por_cislo) FROM vas.wflhpis WHERE ixp=wflspid.ixp)) AS duvod_storna_zad, ";
      }
      string str4 = str3 + "rakspid.ixp_vstup,(SELECT wflvstup.nazev FROM vas.wflspid wflvstup WHERE wflvstup.ixp=rakspid.ixp_vstup) AS nazev_vstup,(SELECT wflvstup.akt_znacka FROM vas.wflspid wflvstup WHERE wflvstup.ixp=rakspid.ixp_vstup) AS akt_znacka_vstup,(SELECT wflvstup.s_ele FROM vas.wflspid wflvstup WHERE wflvstup.ixp=rakspid.ixp_vstup) AS s_ele,rakspid.ixb,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov,rakspid.ixs_ulo,rakspid.s_npj_na_vstup,rakspid.s_priloha,rakspid.por_cislo_pri FROM ";
      string str5 = !ServerContext.TestMinDbVersion(376, 0) ? str4 + "vas.rakspid rakspid, vas.wflspid wflspid" + str1 : str4 + "vas.rakspid rakspid " + str1;
      string str6 = str5 + " WHERE ";
      if (!ServerContext.TestMinDbVersion(376, 0))
        whereBuilder.Add("rakspid.ixp_rak=wflspid.ixp");
      whereBuilder.Add("rakspid.ixp_vstup", OperatorEnum.Equals, (IGDbType) ixpVstup);
      if (!ServerContext.TestMinDbVersion(376, 0))
        whereBuilder.Add("wflspid.stav_dist = 0");
      if (ServerContext.TestMinDbVersion(376, 0))
      {
        if (!ixsSuFun.IsNullOrEmpty)
        {
          if (ixsType == IxsTypeEnum.IxsSu)
            whereBuilder.Add("rakspid.ixs_su_akt", OperatorEnum.Equals, (IGDbType) ixsSuFun);
          else if (ixsType == IxsTypeEnum.IxsFun)
            whereBuilder.Add("rakspid.ixs_fun_zad", OperatorEnum.Equals, (IGDbType) ixsSuFun);
        }
      }
      else if (!ixsSuFun.IsNullOrEmpty)
      {
        if (ixsType == IxsTypeEnum.IxsSu)
          whereBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, (IGDbType) ixsSuFun);
        else if (ixsType == IxsTypeEnum.IxsFun)
          whereBuilder.Add("rakspid.ixs_fun_zad", OperatorEnum.Equals, (IGDbType) ixsSuFun);
      }
      if ((int) stavZadosti == 10)
      {
        whereBuilder.Add("rakspid.typ_ak IN (60,70,80, 90, 100)");
        whereBuilder.Add("rakspid.aktivita = 100");
      }
      else if ((int) stavZadosti == 20)
      {
        whereBuilder.Add("rakspid.aktivita = 100");
        whereBuilder.Add("rakspid.ixs_fun_zad IS NOT NULL");
      }
      else if ((int) stavZadosti == 30)
      {
        whereBuilder.Add("rakspid.typ_ak IN (60,70, 80, 90, 100)");
        whereBuilder.Add("rakspid.aktivita = 900");
      }
      this.FillDataTable((DataTable) konverziDataSet.Seznam, str6, whereBuilder);
      foreach (DataRow row in (InternalDataCollectionBase) konverziDataSet.Seznam.Rows)
      {
        row["aktype_bitmap"] = (object) this.IkonaTypKonverze(GInt16.Parse(row["typ_ak"]));
        row["inputtype_bitmap"] = (object) this.IkonaTypVstupuKonverze(GInt16.Parse(row["typ_ak"]), GInt16.Parse(row["s_priloha"]));
      }
      return konverziDataSet;
    }

    private GWhereBuilder PripravSeznamZadostiOKonverziFiltry(
      out GInt16 stavZadosti,
      params GFilter<FiltrSeznamAutKonverzi>[] filters)
    {
      stavZadosti = (GInt16) (short) 0;
      GWhereBuilder filtry = new GWhereBuilder(Array.Empty<GWhere>());
      foreach (GFilter<FiltrSeznamAutKonverzi> filter in filters)
      {
        GWhere gwhere = new GWhere((IGFilter) filter);
        switch (filter.FilterId)
        {
          case FiltrSeznamAutKonverzi.ixs_fun_akt:
            if (ServerContext.TestMinDbVersion(376, 0))
            {
              gwhere.Column = "rakspid." + filter.FilterId.ToString();
              break;
            }
            gwhere.Column = "wflspid." + filter.FilterId.ToString();
            break;
          case FiltrSeznamAutKonverzi.stav_zadosti:
            stavZadosti = (GInt16) ((GBaseFilter<IGDbType>) filter).Value;
            gwhere.Enabled = false;
            break;
          default:
            gwhere.Column = "rakspid." + filter.FilterId.ToString();
            break;
        }
        filtry.Add(gwhere);
      }
      return filtry;
    }

    public GInt32 Trans_PocetNezpracovanychZadosti(GString ixsFun)
    {
      string sql = ServerContext.TestMinDbVersion(376, 0) ? "SELECT COUNT(ixp_rak) FROM vas.rakspid rakspid WHERE aktivita = 100 AND ixs_fun_akt = ?" : "SELECT COUNT(rakspid.ixp_rak) FROM vas.rakspid rakspid, vas.wflspid wflspid WHERE rakspid.ixp_rak=wflspid.ixp AND wflspid.stav_dist = 0 AND rakspid.aktivita = 100 AND wflspid.ixs_fun_akt = ?";
      GInt32 Output = new GInt32(0);
      Database.SQL.SelectImmediate(sql, new IGDbType[1] { (IGDbType) ixsFun }, new IGDbType[1] { (IGDbType) Output });
      return Output;
    }

    [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
    [DebuggerNonUserCode]
    public GInt32 PocetNezpracovanychZadosti(GString ixsFun, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_PocetNezpracovanychZadosti(ixsFun);
      }
      catch (GException ex)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
