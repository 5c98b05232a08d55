using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

//using Database; // no part declares a namespace Database
using Dos = Telvovio.Eko.Interface.GUctdrozMoreDto;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
  public partial class GRozvrhRadekServis : GAppLogicService<GUctsrozDto, GFilter<FilterRozvrhRadek>>, IGISLRozvrhRadek, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    private GServiceListResponse<Telvovio.Eko.Interface.GUctdrozMoreDto> Trans_List(
      [GFilterDto(typeof(GRozvrhRadekFilterDto))]
      GServiceListRequest<Telvovio.Eko.Interface.FilterRozvrhRadek> rq)
    {
      try
      {
        string cfu = "ekoscfu.poradi";
        foreach (GEkoCfuItem item in EkoParams.SortedEkoCfuSet)
        {
          cfu += ", uctdroz." + (string)item.DbNazev;
        }
        var adr = new GAdrGlobals();

        GSelectBuilder sb =  new GSelectBuilder<Dos>();
        sb = sb.Distinct();

        //uctdroz.uea - hlavička Uea účetní jednotky v rozvrhu (deníku)
        sb.Add("uctdroz.uea");
        sb.Add("uctdroz.ueb");
        sb.Add("uctdroz.uec");
        sb.Add("uctdroz.ued");
        sb.Add("uctdroz.uee");
        sb.Add("uctdroz.uef");
        sb.Add("uctdroz.ueg");
        sb.Add("uctdroz.ueh");
        sb.Add("uctdroz.uei");
        sb.Add("uctdroz.uej");

        sb.Add("uctdroz.te0");
        sb.Add("uctdroz.te1");
        sb.Add("uctdroz.te2");
        sb.Add("uctdroz.te3");
        sb.Add("uctdroz.te4");

        if (adr.RozsirenaUcetniVeta)
        {
          sb.Add("uctdroz.uek");
          sb.Add("uctdroz.uel");
          sb.Add("uctdroz.uem");
          sb.Add("uctdroz.uen");

          sb.Add("uctdroz.te5");
          sb.Add("uctdroz.te6");
          sb.Add("uctdroz.te7");
          sb.Add("uctdroz.te8");
          sb.Add("uctdroz.te9");
        }
        
        sb.Add("uctdroz.nazev");
        sb.Add("uctdroz.aktivita_uct");
        sb.Add("uctdroz.aktivita_roz");
        sb.Add("uctdroz.zkratka");
        sb.Add("uctdroz.kod");
        sb.Add("uctdroz.popis");
        sb.Add("uctdroz.dat_od");
        sb.Add("uctdroz.dat_do");
        sb.Add("uctdroz.uroven_kon");

        sb.Add("uctdroz.dat_zmena");
        sb.Add("uctdroz.zmenu_prov");
       
        sb.Add("uctdroz.bupsrr");
        
        sb.Add("uctdroz.o_uea");  // znak omezeni pro cleneni hlavicek účetních jednotek (Uea, Ueb,...)
        sb.Add("uctdroz.o_ueb");
        sb.Add("uctdroz.o_uec");
        sb.Add("uctdroz.o_ued");
        sb.Add("uctdroz.o_uee");
        sb.Add("uctdroz.o_uef");
        sb.Add("uctdroz.o_ueg");
        sb.Add("uctdroz.o_ueh");
        sb.Add("uctdroz.o_uei");
        sb.Add("uctdroz.o_uej");

        sb.Add("uctdroz.o_te0");
        sb.Add("uctdroz.o_te1");
        sb.Add("uctdroz.o_te2");
        sb.Add("uctdroz.o_te3");
        sb.Add("uctdroz.o_te4");

        if (adr.RozsirenaUcetniVeta)
        {
          sb.Add("uctdroz.o_uek");
          sb.Add("uctdroz.o_uel");
          sb.Add("uctdroz.o_uem");
          sb.Add("uctdroz.o_uen");

          sb.Add("uctdroz.o_te5");
          sb.Add("uctdroz.o_te6");
          sb.Add("uctdroz.o_te7");
          sb.Add("uctdroz.o_te8");
          sb.Add("uctdroz.o_te9");
        }

        sb.Add("uctdroz.lic");
        sb.Add("uctdroz.ixs_indir");
        sb.Add("uctdroz.exp_cmd");
        sb.Add("uctdroz.exp_stav");
        sb.Add("uctdroz.zd");
        sb.Add("uctdroz.priz_nekumul");
        sb.Add("uctdroz.xuete");
        sb.Add("uctdroz.ixs_roz");

        sb.Add("ekoscfu.uroven_ginis");
        sb.Add("ekoscfu.uroven_dos");
        sb.Add("ekoscfu.uroven_num");
        sb.Add("ekoscfu.poradi");

        sb.Add("ginszmp.nazev_ref", "zmenu_prov_txt");
        //#25548
        sb.Add("ekocczd.zd_exp", "zd_exp");

        sb.From(
          "vas.uctdroz uctdroz, vas.ekoscfu ekoscfu, vas.ginszmp ginszmp, vas.ekocczd ekocczd")
          .Where(VytvorFiltryList(rq)).OrderBy(cfu);
        return sb.ExecuteRequest<Telvovio.Eko.Interface.GUctdrozMoreDto>(Database, rq);
      }
      catch (System.Exception ex)
      {
        throw new GException(2680026, 2680028, ex);
      }
    }

    private void WhereBuilderAdColumn<t>(ref GWhereBuilder wb, GIntervalDto<t> values, string sloupec) where t : IGDbType
    {
      if (values == null) return;
      if (!values.Start.IsNull)
      {
        if (!(string.IsNullOrWhiteSpace(values.End.ToString())))
        {
          wb.Add(sloupec, OperatorEnum.GreaterThanOrEquals, values.Start);
          wb.Add(sloupec, OperatorEnum.EqualsOrLessThan, values.End);
        }
        else
        {
          string s = values.Start.ToString().Replace("X", "_").Replace("'", "''");
          wb.Add(sloupec + " like '" + s + "%'");
        }
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceListResponse<Telvovio.Eko.Interface.GUctdrozMoreDto> IGISLRozvrhRadek.List(GServiceListRequest<Telvovio.Eko.Interface.FilterRozvrhRadek> rq)
    {
      return List(rq, true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceListResponse<Telvovio.Eko.Interface.GUctdrozMoreDto> List(GServiceListRequest<Telvovio.Eko.Interface.FilterRozvrhRadek> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_List(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (System.Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
