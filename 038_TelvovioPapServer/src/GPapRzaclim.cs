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
  /// Class generated from server logic of component GPapRzaclim.
  /// </summary>
  public class GPapRzaclim : GAppLogic, IGPapRzaclim, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    List<GRzaclimDto> IGPapRzaclim.GetData(GFilter<FilterRzaclim>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public List<GRzaclimDto> GetData(GFilter<FilterRzaclim>[] filters, bool newTransaction = false)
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

    public List<GRzaclimDto> Trans_GetData(params GFilter<FilterRzaclim>[] filters)
    {      
      GInt16 pre_urc = new GInt16();
      GInt16 rez_pri = new GInt16();
      GDecimal decval = new GDecimal();
      GWhereBuilder whereBuilder = new GWhereBuilder();
        
      // Aplikovani filtru filters.
      foreach (GFilter<FilterRzaclim> filter in filters)
      {
        GWhere where = new GWhere(filter);
        switch (filter.FilterId)
        {
          case FilterRzaclim.pre_urc: 
            {
              where.Enabled = false;
              pre_urc = GInt16.Parse(where.Value);
              break;
            }
          case FilterRzaclim.rez_pri:
            {
              where.Enabled = false;
              rez_pri = GInt16.Parse(where.Value);
              break;
            }
          case FilterRzaclim.c_predp_bez:
            {
              where.Enabled = false;
              decval = GDecimal.Parse(where.Value, false);
              break;
            }
          default: where.Column = "lim." + filter.FilterId.ToString();
            break;
        }
        whereBuilder.Add(where);                        
      }
      whereBuilder.Add(" lim.k_v is not null");

      IGDbType[] args = new IGDbType[] {};
      if (pre_urc.IsNull == false && rez_pri.IsNull == false && decval.IsNull == false)
      {        
        GInt16 tyzzvz_filter = GInt16.Parse(new GPapCommon().NactiParam("rza_def_tyzzvz"));
        args = new IGDbType[] {pre_urc, rez_pri, tyzzvz_filter, decval};
        whereBuilder.Add(" lim.lim_zak in ( select lim_zak from vas.rzaclru " + 
                         "                    where pre_urc = ? and rez_pri = ? and par_tyzzvz = ? and c_predp_bez_do >= ?)");                                    
      }

      GSelectBuilder builder = new GSelectBuilder<GRzaclimDto>()
                                   .Add("lim.lim_zak").Add("lim.lim_zak_txt").Add("lim.k_v").Add("lim.k_s")
                                   .From(" vas.rzaclim lim")
                                   .Where(whereBuilder)
                                   .OrderBy("lim.lim_zak");

      return FillDto<GRzaclimDto>(builder.ToString(), args);
    }    

    #endregion
  }
  }
