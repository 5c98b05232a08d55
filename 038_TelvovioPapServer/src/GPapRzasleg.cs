using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Pap.Interface;


namespace Telvovio.Pap.Server
{
  /// <summary>
  /// Class generated from server logic of component GPapRzasleg.
  /// </summary>
  public class GPapRzasleg : GPapServer, IGPapRzasleg, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    List<GRzaslegDto> IGPapRzasleg.GetData(GFilter<FilterRzasleg>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public List<GRzaslegDto> GetData(GFilter<FilterRzasleg>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception exc)
      {
        throw GetUnexpectedException(exc);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();          
        }
      }
    }
    #endregion

    #region Custom code

    public List<GRzaslegDto> Trans_GetData(params GFilter<FilterRzasleg>[] filters)
    {
      GWhereBuilder whereBuilder = new GWhereBuilder();
      GInt16 pap_tza = new GInt16();
      GInt16 par_tyzzvz = new GInt16();
      GInt16 lim_zak = new GInt16();
      GDecimal decval = new GDecimal();

      // Aplikovani filtru filters.
      foreach (GFilter<FilterRzasleg> filter in filters)
      {
        GWhere where = new GWhere(filter);
        switch (filter.FilterId)
        {
          case FilterRzasleg.pap_tza: 
            {
              where.Enabled = false;
              pap_tza = GInt16.Parse(where.Value);            
              break;
            }
          case FilterRzasleg.lim_zak: 
            {
              where.Enabled = false;
              lim_zak = GInt16.Parse(where.Value);              
              break;
            }
          case FilterRzasleg.pre_urc: 
            {
              where.Enabled = false;
              par_tyzzvz = GInt16.Parse(where.Value);              
              break;
            }
          case FilterRzasleg.c_predp_bez:
            {
              where.Enabled = false;
              decval = GDecimal.Parse(where.Value, false);              
              break;
            }
          default: where.Column = "leg." + filter.FilterId.ToString();
            break;
        }
        whereBuilder.Add(where);                        
      }

      IGDbType[] args = new IGDbType[] {};
      if (par_tyzzvz.IsNull == false && pap_tza.IsNull == false && lim_zak.IsNull == false && decval.IsNull == false)
      {
        whereBuilder.Add("((leg.leg_usm_par in (select leg_usm_par from vas.rzavlek where ixp_den = '" + EkoParams.IxpDen + "' and aktivita = 100)) or leg.pap_tza = 30)");
        if (GInt16.Parse(new GPapCommon().NactiParam("rza_def_rizdzr")) == 10)
        {        
          GInt16 tyzzvz_filter = GInt16.Parse(new GPapCommon().NactiParam("rza_def_tyzzvz"));
          args = new IGDbType[] {pap_tza, lim_zak, par_tyzzvz, tyzzvz_filter, decval};
          whereBuilder.Add(" leg.leg_usm_par in (select leg_usm_par from vas.rzavlil where lim_zak = ? and aktivita = 100 and " + 
          "                                        pre_urc = ? and rez_pri = ? and par_tyzzvz = ? and c_predp_bez_do >= ?)");                                    
        }         
      }

      whereBuilder.Add("leg.aktivita = 100");
      GSelectBuilder builder = new GSelectBuilder<GRzaslegDto>()
                                   .Add("leg.leg_usm_par").Add("leg.zkratka").Add("leg.nazev").Add("leg.pap_tza")
                                     .AddSubselect("rzactza.pap_tza_txt", "vas.rzactza rzactza", "leg.pap_tza = rzactza.pap_tza", "pap_tza_txt")
                                   .Add("leg.pre_urc").AddSubselect("rzacpru.pre_urc_txt", "vas.rzacpru rzacpru", "leg.pre_urc = rzacpru.pre_urc", "pre_urc_txt")
                                   .Add("leg.lim_zak").AddSubselect("rzaclim.lim_zak_txt", "vas.rzaclim rzaclim", "leg.lim_zak = rzaclim.lim_zak", "lim_zak_txt")
                                   .Add("leg.k_v")
                                   .Add("leg.k_s").Add("leg.dat_od").Add("leg.dat_do")
                                   .Add("leg.aktivita").Add("leg.zmenu_prov")

                                  .Add("leg.priz_edi_tp1").Add("leg.priz_edi_tp2").Add("leg.priz_edi_tp3").Add("leg.priz_edi_tp4").Add("leg.priz_edi_tp5").Add("leg.priz_edi_tp6").Add("leg.priz_edi_tp7")
                                  .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "leg.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                  .Add("leg.dat_zmena")
                                   .Where(whereBuilder).From("vas.rzasleg leg")
                                   .OrderBy("nazev");

      return FillDto<GRzaslegDto>(builder.ToString(), args);
    }    

    #endregion
  }
  }
