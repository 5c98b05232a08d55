/*
 * Lists budget rows from vas.srvdroz joined with vas.rozaaat for one ixs_pri identifier, and
 * supplies default search parameters for it. NactiParametryVyhledavani and Trans_List use the same
 * rule to choose the kompetent value. Under agenda "rza" it is looked up from ixs_pri. Otherwise
 * the session's IxsFun is used when PapCommon.Realizator is non-null, non-blank and not "-", and
 * the lookup is used in all other cases. Trans_List turns its custom filters and PapCommon
 * settings into SQL conditions and runs Select. For agendas other than "rza" it then fills bu_vl
 * and sk_vl on each row. The interface List wraps all of this in its own context.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using NLog;

namespace Telvovio.Pap.Server
{
  /// <summary>
  /// Aplikační logika služby GPapPlanRozpocetService.
  /// </summary>
  public class GPapPlanRozpocetService : GAppLogicService<GRozpocetDto, FilPlanRozpocet>, IGPapPlanRozpocet
  {
    private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();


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

    /// <summary>
    /// Doubles each single quote so values can be placed inside quoted SQL literals. Null becomes
    /// an empty string.
    /// </summary>
    private static String EscapeSql(String value)
    {
      return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Parametry vyhledavani.
    /// </summary>
    public GParamRozpocetReturnDto NactiParametryVyhledavani(GString ixs_pri)
    {

      /* naplni objekt GParamRozpocetReturnDto */
      var ret = new GParamRozpocetReturnDto();

      /* Vzdy MAS cislo  */
      String agenda = PapCommon.VratAgendu();
     
      // cis_real is always looked up from ixs_pri, whatever the agenda.
      ret.cis_real = (String)new GPapCommon().VratIxsPriCisReal(ixs_pri);

      if (agenda == "rza")
      {
        ret.kompetent = (String)new GPapCommon().VratIxsPriIxsFunKomp(ixs_pri);
      }
      else
      {
        // A realizator counts as set only if it is non-null, not "-" and not blank after trimming.
        // Only then does the session's function identifier become the kompetent.
        if ((PapCommon.Realizator != "-" && PapCommon.Realizator != null) && !(PapCommon.Realizator.Trim().IsNullOrEmpty))
        {
          ret.kompetent = this.SessionInfo.IxsFun.Value;
        }
        else
        {
          ret.kompetent = (String)new GPapCommon().VratIxsPriIxsFunKomp(ixs_pri);
        }
      }


      return ret;
    }


    #region List

    /// <summary>
    /// Prepraví dotaz pro metodu GPapPlanRozpocetService.List.
    /// </summary>
    /// <returns></returns>
    public GServiceListResponse<GRozpocetDto> Trans_List(GServiceListRequest<FilPlanRozpocet> rq)
    {
      String agenda = PapCommon.VratAgendu();

            GWhereBuilder whereBuilder = new GWhereBuilder();
      GString pIdent = "";
      GString pRealizator = "";
      GString pKompetent = "";
      GString pCislo = "";
      bool pZmenyvPenezne = false;
      bool pZmenyvKc = false;

      // The six recognised filters are disabled after their values are captured, so they feed the
      // hand-built conditions below instead of the generic where. Every filter, including the
      // disabled ones, is still added to the builder.
      foreach (GFilter<FilPlanRozpocet> filter in rq.Filters)
      {
        GWhere where = new GWhere(filter);
        if (filter.FilterId == FilPlanRozpocet.ixs_pri)
        {
          pIdent = filter.Value.ToString();
          where.Enabled = false;
        }
        else if (filter.FilterId == FilPlanRozpocet.realizator)
        {
          pRealizator = filter.Value.ToString();
          where.Enabled = false;
        }
        else if (filter.FilterId == FilPlanRozpocet.kompetent)
        {
          pKompetent = filter.Value.ToString();
          where.Enabled = false;
        }
        else if (filter.FilterId == FilPlanRozpocet.cislo_akce)
        {
          pCislo = filter.Value.ToString();
          where.Enabled = false;
        }
        else if (filter.FilterId == FilPlanRozpocet.pZmenyvPenezne)
        {

          // Both change flags are parsed from the filter value with GBoolean.Parse and default to
          // false when absent.
          pZmenyvPenezne = GBoolean.Parse(filter.Value);
          where.Enabled = false;
        }
        else if (filter.FilterId == FilPlanRozpocet.pZmenyvKc)
        {
          pZmenyvKc = GBoolean.Parse(filter.Value);
          where.Enabled = false;
        }
        whereBuilder.Add(where);
      }

      logger.Trace("Identifikator pripadu ({0}).", pIdent);
      // Whatever came from the realizator filter is replaced by the value looked up from pIdent.
      // This value is only traced.
      pRealizator = new GPapCommon().VratIxsPriCisReal(pIdent);
      logger.Trace("Realizator pripadu ({0}).", pRealizator);

      // Here a kompetent supplied by the filter wins. The agenda rule fills it only when it is
      // empty.
      if (agenda == "rza")
      {
        // test pokud nejake zadani nemelo kompetenci
        if (pKompetent.IsNullOrEmpty)
        {
          pKompetent = (String)new GPapCommon().VratIxsPriIxsFunKomp(pIdent);
        }
      }
      else
      {
        if ((PapCommon.Realizator != "-" && PapCommon.Realizator != null) && !(PapCommon.Realizator.Trim().IsNullOrEmpty))
        {
          if (pKompetent.IsNullOrEmpty)
          {
            pKompetent = this.SessionInfo.IxsFun.Value;
          }
        }
        else
        {
          if (pKompetent.IsNullOrEmpty)
          {
            pKompetent = (String)new GPapCommon().VratIxsPriIxsFunKomp(pIdent);
          }
        }
      }

      logger.Trace("Kompetent pripadu ({0}).", pKompetent);

       // The kompetent condition is always added, even when it is empty.
       whereBuilder.Add( @"srvdroz.ixs_fun = '" + EscapeSql((String)pKompetent.Trim()) +"'" );

      // A cislo condition is added only when the filter supplied a non-empty value.
      if (!(pCislo == null) && !pCislo.IsNullOrEmpty)
      {
        whereBuilder.Add("srvdroz.cislo = '" + EscapeSql((String)pCislo.Trim()) + "'");
      }

      // Select lists both tables in FROM without a join, so this condition supplies the join on
      // rok and ico. It also restricts rozaaat to the EkoParams Ico and Ucs, drd = 103 and the
      // PapCommon.SetMskWhere(false) fragment.
      whereBuilder.Add(
      @"rozaaat.ico =  '" + this.EkoParams.Ico + @"' AND rozaaat.ucs = '" + this.EkoParams.Ucs + @"' AND rozaaat.drd = 103 
            AND rozaaat.rok =  srvdroz.rok AND rozaaat.ico = srvdroz.ico AND " + PapCommon.SetMskWhere(false));
      // var vstup tVPRC
      GString vstup = PapCommon.VratVprc(pIdent);
      
      // The vprc subquery matches on ixs_zak under agenda "rza" and on ixs_pri otherwise.
      String pozn = (agenda == "rza") ? "ixs_zak" : "ixs_pri" ;

      // An empty vstup adds no cislo restriction. "mnoho" restricts cislo to the active vprc rows
      // of the current year and ico. Any other value is treated as a single cislo, for example
      // vstup A1 gives srvdroz.cislo in (SELECT distinct cislo FROM vas.srvscia WHERE 1=1 AND
      // cislo = 'A1' ).
      if (vstup != "")
      {
        String vyraz = "srvdroz.cislo in (SELECT distinct cislo FROM vas.srvscia WHERE 1=1";
        if (vstup == "mnoho")
        {
          String vnor_vyb = "(SELECT cislo FROM vas." + agenda + @"vprc vprc
                                          WHERE vprc."+pozn+" = '" + EscapeSql((String)pIdent) + @"' 
  		                                  and vprc.rok = " + this.EkoParams.Rok + @" 
  		                                  and vprc.ico = '" + this.EkoParams.Ico + @"' 
  		                                  and vprc.aktivita = 100 ) ";
          vyraz = vyraz + " AND srvdroz.cislo IN " + vnor_vyb + " )";
        }
        else
        {
          vyraz += @" AND cislo = '" + EscapeSql((String)vstup) + "' )"; 
        }

                whereBuilder.Add( vyraz );
      }

      // zaškrtávátka na rozdíly
      if ((pZmenyvPenezne))
      {
        // Keeps rows whose kc change exceeds the summed changes in the _12, _10 and _15 columns.
        // For example, kc0 100 and kc1 40 give 60, and changes of 10, 20 and 5 sum to 35, so 25 >
        // 0 keeps the row.
        whereBuilder.Add(@"(((abs( rozaaat.kc0 - rozaaat.kc1 )) - ( abs( rozaaat.c0_12 - rozaaat.c1_12 ) + abs( rozaaat.c0_10 - rozaaat.c1_10 ) + 
                 abs( rozaaat.c0_15 - rozaaat.c1_15 ))) > 0 ) ");
      }

      if (pZmenyvKc)
      {
        // Keeps only rows where kc0 and kc1 differ.
        whereBuilder.Add( @"( (abs( rozaaat.kc0 - rozaaat.kc1 )) > 0 ) ");
      }

      GString skl1 = PapCommon.Skladej(1);
      GString skl2 = PapCommon.Skladej(2);
      GString skl3 = PapCommon.Skladej(3);

      // Joins the non-empty Skladej fragments with OR inside one pair of parentheses. For example,
      // X, empty and Z give (X OR Z), and only Y gives (Y). With all three empty the string stays
      // "(" and nothing is added.
      String vystup_skl = "(";
      if (!skl1.IsNullOrEmpty)
      {
        vystup_skl = vystup_skl + skl1 + (skl2.IsNullOrEmpty && skl3.IsNullOrEmpty ? ")" : " OR ");
      }

      if (!skl2.IsNullOrEmpty)
      {
         vystup_skl = vystup_skl + skl2 + (skl3.IsNullOrEmpty ? ")" : " OR ");
      }

      if (!skl3.IsNullOrEmpty)
      {
        vystup_skl = vystup_skl + skl3 + ")";
      }

      if (vystup_skl.Length > 1)
      {
        whereBuilder.Add(vystup_skl); 
      }

      /* zbudovat where podminku s prijminim vseho z rozpoctu, nasledne spoustet select  */
      GServiceListResponse<GRozpocetDto> data = Select(rq).Where(whereBuilder).ExecuteRequest<GRozpocetDto>(this, rq);

      if (agenda != "rza")
      {
        foreach (GRozpocetDto myitem in data.Data)
        {
          // VratVabu(pIdent, 6) is split on SeparZnak and must yield at least two parts, or
          // indexing [1] throws. For example, parts "B " and " S" give bu_vl B, sk_vl S and
          // bu_vl_txt B/S.
          if (PapCommon.VratVabuValid(pIdent, myitem.uea, myitem.ueb) == "1")
          {
            String[] buVl = ((String)PapCommon.VratVabu(pIdent, 6)).Split(PapCommon.SeparZnak);
            myitem.bu_vl = buVl[0].Trim();
            myitem.sk_vl = buVl[1].Trim();
            myitem.bu_vl_txt =  ((String)myitem.bu_vl + "/" + (String)myitem.sk_vl);
          }
        }
      }


            return data;
    }

    /// <summary>
    /// The c_sml, c_ru, c_rez, c_vz and c_obj columns are absolute differences between the paired 0
    /// and 1 columns of rozaaat. Rows are ordered by cislo, then nks.
    /// </summary>
    private GSelectBuilder Select(IGAppLogicDataRequest rq)
    {
            GSelectBuilder select = new GSelectBuilder<GRozpocetDto>()
        .Add("srvdroz.rok")
        .Add("srvdroz.ixs_pla")
        .Add("srvdroz.cislo")
        .Add("srvdroz.ixs_fun")

        .Add("abs(rozaaat.c0_10 - rozaaat.c1_10)", "c_sml")
        .Add("rozaaat.ico")
        .Add("rozaaat.ucs")
        .Add("rozaaat.nks")
        .Add("rozaaat.uea")
        .Add("rozaaat.ueb")
        .Add("rozaaat.uec")
        .Add("rozaaat.ued")
        .Add("rozaaat.uee")
        .Add("rozaaat.uef")
        .Add("rozaaat.ueg")
        .Add("rozaaat.ueh")
        .Add("rozaaat.uei")
        .Add("rozaaat.uej")
        .Add("rozaaat.te0")
        .Add("rozaaat.te1")
        .Add("rozaaat.te2")
        .Add("rozaaat.te3")
        .Add("rozaaat.te4")
        .Add("abs(rozaaat.kc0 - rozaaat.kc1)", "c_ru")
        .Add("abs(rozaaat.c0_6 - rozaaat.c1_6)", "c_rez")
        .Add("abs(rozaaat.c0_12 - rozaaat.c1_12)", "c_vz")
        .Add("abs(rozaaat.c0_15 - rozaaat.c1_15)", "c_obj");

      // The extra uek to uen and te5 to te9 columns are selected only when this version check
      // passes.
      if (ServerContext.TestMinDbVersion(524, 3, 1))
      {
        select
          .Add("rozaaat.uek")
          .Add("rozaaat.uel")
        .Add("rozaaat.uem")
        .Add("rozaaat.uen")

        .Add("rozaaat.te5")
        .Add("rozaaat.te6")
        .Add("rozaaat.te7")
        .Add("rozaaat.te8")
        .Add("rozaaat.te9");
      }

      select
        .From("vas.srvdroz srvdroz, vas.rozaaat rozaaat")
        .OrderBy("srvdroz.cislo, rozaaat.nks");
           

      return select;
    }

    #endregion List

    /// <summary>
    /// Metoda ze služby.
    /// </summary>
    /// <returns></returns>
    GServiceListResponse<GRozpocetDto> IGPapPlanRozpocet.List(GServiceListRequest<FilPlanRozpocet> rq)
    {
      // Interface callers always run in a context of their own.
      return this.List(rq, true);
    }

    /// <summary>
    /// Metoda ze služby.
    /// </summary>
    /// <param name="newTransaction">Pokud je hodnota true, pak se metoda spustí v rámci samostatné databázové transakce.</param>
    /// <returns></returns>
    public GServiceListResponse<GRozpocetDto> List(GServiceListRequest<FilPlanRozpocet> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
                    base.ReinitServerContext();
        }

        return this.Trans_List(rq);
      }
      catch (GException e)
      {
        // GException propagates unchanged, and any other exception is wrapped by
        // GetUnexpectedException.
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
          // Disconnects only when this call reinitialised the context.
          this.CondDbDisconnect();
        }
      }
    }




  }
}
