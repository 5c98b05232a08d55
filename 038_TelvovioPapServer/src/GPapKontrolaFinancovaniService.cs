/*
 * Returns the rows of the per-agenda table vas.<agenda>akfi that belong to one ixs_pri identifier.
 * The interface List always calls List(rq, true), which reinitialises the server context, runs
 * Trans_List and disconnects in finally. Trans_List pulls the ixs_pri filter out of the request
 * and turns it into an explicit quoted equality, while every other filter goes to GWhereBuilder
 * unchanged. Select builds the column list and sort order, and adds more columns and sort keys
 * when TestMinDbVersion(524, 3, 1) passes. A lazily created GPapCommon supplies the agenda prefix.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;

namespace Telvovio.Pap.Server
{
  /// <summary>
  /// Aplikační logika služby GPapKontrolaFinancovaniService.
  /// </summary>
  public class GPapKontrolaFinancovaniService : GAppLogicService<GXxxakfiDto, FilXxxakfi>, IGPapKontrolaFinancovani
  {


    /// <summary>
    /// Created on the first read of PapCommon and then reused for the life of this service
    /// instance.
    /// </summary>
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
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil. A null value becomes an empty string.
    /// </summary>
    private static String EscapeSql(String value)
    {
      return value == null ? "" : value.Replace("'", "''");
    }

    #region List


    /// <summary>
    /// Prepraví dotaz pro metodu GPapKontrolaFinancovaniService.List.
    /// </summary>
    /// <returns></returns>
    private GSelectBuilder Select()
    {
      // The agenda becomes the table-name prefix, so agenda "xyz" would read from vas.xyzakfi.
      String agenda = PapCommon.VratAgendu();

      GSelectBuilder select =  new GSelectBuilder<GXxxakfiDto>()
        .Add("a.ixs_pri")
        .Add("a.por_cis")
        .Add("a.rok")
        .Add("a.ico")
        .Add("a.ucs")
        .Add("a.nks")
        .Add("a.uea")
        .Add("a.ueb")
        .Add("a.uec")
        .Add("a.ued")
        .Add("a.uee")
        .Add("a.uef")
        .Add("a.ueg")
        .Add("a.ueh")
        .Add("a.uei")
        .Add("a.uej")
        .Add("a.te0")
        .Add("a.te1")
        .Add("a.te2")
        .Add("a.te3")
        .Add("a.te4")
        .Add("a.c")
        .Add("a.c_sml")
        .Add("a.c_fak")
        .Add("a.c_uct")
        .Add("a.c_roz")
        .Add("a.c_roz_dis")
        .Add("a.c_roz_kon")
        .Add("a.dat_zmena")
        .Add("a.zmenu_prov")
        .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = a.zmenu_prov", "nazev_rf_zm")
        .Add("a.ixp")
        .Add("a.kon_txt")
       
        .Add("a.cis_radek"); 

      // Columns uek to uen and te5 to te9 are selected only when this version check passes.
      if (ServerContext.TestMinDbVersion(524, 3, 1))
      {
        select
          .Add("a.uek")
          .Add("a.uel")
          .Add("a.uem")
          .Add("a.uen")

          .Add("a.te5")
          .Add("a.te6")
          .Add("a.te7")
          .Add("a.te8")
          .Add("a.te9");
      }

      select
           .From("vas." + agenda + "akfi a");
      
      // The sort keys use the same version check, so they name only columns this select includes.
      if (ServerContext.TestMinDbVersion(524, 3, 1))
      {
        select
           .OrderBy("a.rok,a.ico,a.ucs,a.nks,a.uea,a.ueb,a.uec,a.ued,a.uee,a.uef,a.ueg,a.ueh,a.uei,a.uej,a.uek,a.uel,a.uem,a.uen,a.te0,a.te1,a.te2,a.te3,a.te4,a.te5,a.te6,a.te7,a.te8,a.te9");
      }
      else {
        select
           .OrderBy("a.rok,a.ico,a.ucs,a.nks,a.uea,a.ueb,a.uec,a.ued,a.uee,a.uef,a.ueg,a.ueh,a.uei,a.uej,a.te0,a.te1,a.te2,a.te3,a.te4");
      }
      
      return select;
    }

        public GServiceListResponse<GXxxakfiDto> Trans_List(GServiceListRequest<FilXxxakfi> rq)
    {
  String agenda = PapCommon.VratAgendu();

            GWhereBuilder whereBuilder = new GWhereBuilder();
      GString pIdent = "";
      
      foreach (GFilter<FilXxxakfi> filter in rq.Filters)
      {
        GWhere where = new GWhere(filter);
        // The ixs_pri filter is disabled so the builder does not apply it generically. Its value
        // is applied later as a trimmed, escaped equality.
        if(filter.FilterId == FilXxxakfi.ixs_pri){
          pIdent = filter.Value.ToString();
          where.Enabled = false;
        } 
        whereBuilder.Add(where);

      }
      
      // This condition is always added. If the request has no ixs_pri filter, pIdent stays empty
      // and the comparison is against ''.
      whereBuilder.Add("a.ixs_pri = '" + EscapeSql((String)pIdent.Trim()) + "'");


      return Select().Where(whereBuilder).ExecuteRequest<GXxxakfiDto>(this, rq);
    }

    #endregion List

    /// <summary>
    /// Metoda ze služby.
    /// </summary>
    /// <returns></returns>
    GServiceListResponse<GXxxakfiDto> IGPapKontrolaFinancovani.List(GServiceListRequest<FilXxxakfi> rq)
    {
      // Interface callers always get a context of their own.
      return this.List(rq, true);
    }

    /// <summary>
    /// Metoda ze služby.
    /// </summary>
    /// <param name="newTransaction">Pokud je hodnota true, pak se metoda spustí v rámci samostatné databázové transakce.</param>
    /// <returns></returns>
    public GServiceListResponse<GXxxakfiDto> List(GServiceListRequest<FilXxxakfi> rq, bool newTransaction = false)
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
        // Disconnects only when this call reinitialised the context. With newTransaction false,
        // the caller's context is left alone.
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }
    
   
  }
}
