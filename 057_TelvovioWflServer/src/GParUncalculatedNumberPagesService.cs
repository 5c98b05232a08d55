#if  Server 
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
public class GParUncalculatedNumberPagesService : GAppLogicService<GParListDto, GParUncalculatedNumberPagesFilter>, IGParUncalculatedNumberPages, IGAppLogic, IGObject, ELDENIAServerGenerator482
{
    private string Extensions { get; set; }

    public GServiceListResponse<GParListDto> Trans_List(GServiceListRequest<GParUncalculatedNumberPagesFilter> rq)
    {
        try
        {
            GSelectBuilder rquester = new GSelectBuilder();

            SetFilters(rq, rquester);

            Select(rquester);

            return rquester.ExecuteRequest<GParListDto>(this, rq);
        }
        catch (GException e)
        {
            throw new GException(32000034,
                                 32000062,
                                 e);
        }
    }


    /// <summary>
    /// Set filters
    /// 
    /// Nastavení ostatních filtrů
    /// </summary>
    /// <param name="rq"></param>
    /// <param name="v_select"></param>
    private void SetFilters(GServiceListRequest<GParUncalculatedNumberPagesFilter> rq, GSelectBuilder v_select)
    {
        GWhereBuilder WhereFilter = new GWhereBuilder();
        GDateTime dtDatumOd = new GDateTime();
        GDateTime dtDatumDo = new GDateTime();

        Extensions = (string)new GString();

        foreach (GFilter<GParUncalculatedNumberPagesFilter> filter in rq.Filters)
        {
            if (filter.FilterId == GParUncalculatedNumberPagesFilter.DateAndTime)
            {
                IGDbType[] values = filter.Values;
                if (values != null && values.Length == 2)
                {
                    dtDatumOd = GDateTime.Parse(values[0]);
                    dtDatumDo = GDateTime.Parse(values[1]);
                }
            }

            else if (filter.FilterId == GParUncalculatedNumberPagesFilter.Extensions)
            {
                Extensions = filter.Value.ToString();
            }

        }

        if ((dtDatumOd.IsNull || dtDatumDo.IsNull))
        {
            dtDatumOd = new GDateTime(new DateTime(2013, 1, 1));
            dtDatumDo = new GDateTime(DateTime.Now);
        }
        dtDatumDo = new GDateTime(dtDatumDo.BaseValue.AddDays(1));
        WhereFilter.Add("wflhixb.dat_zmena >= ? AND wflhixb.dat_zmena < ?", dtDatumOd, dtDatumDo);

        v_select.Where(WhereFilter);

    }



    /// <summary>
    /// Select Dokumenty bez výpočtu na všech stránkách
    /// 
    /// </summary>
    /// <param name="v_select"></param>
    private void Select(GSelectBuilder v_select)
    {
        v_select.Add("wflsepx.ixp").Distinct();
        v_select.Add("wflsepx.typ_elp");
        v_select.AddSubselect("spid.stav_pis", "vas.wflspid spid", "spid.ixp = wflsepx.ixp","stav_pis");

        v_select.Add("wflhixb.ixb");
        v_select.Add("wflhixb.ixs_ulo");
        v_select.Add("wflhixb.soubor");
        v_select.Add("wflhixb.popis","titulek");
        v_select.Add("wflhixb.ser_cislo");
        v_select.Add("wflhixb.priz_elp");
        v_select.Add("wflhixb.dat_zmena");
        v_select.Add("wflhixb.dat_mpd");
        v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflhixb.ixs_ulo)", "nazev_rf_vlozil");
        v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflhixb.zmenu_prov", "nazev_rf");
        v_select.Add("UPPER(wflhixb.typ_soub)", "typ_soub");
        v_select.Add("UPPER(wflhixb.soubor_pri)", "soubor_pri");
        v_select.Add("UPPER(wflhixb.kov_typ_soub)", "kov_typ_soub");

        From(v_select);
        Where(v_select);
    }
    private void Where(GSelectBuilder v_select)
    {
        if (Extensions == null || Extensions.Length == 0)
        {
            throw new GNonFatalException(32000035, 32000063);
        }

        string[] Exts = Extensions.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        for (int i = 0; i < Exts.Length; i++)
        {
            Exts[i] = string.Format("'{0}'", Exts[i].Trim().Replace("'", "''"));
        }

        string ext = string.Join(",", Exts).ToLower();

        v_select.Where("wflsepx.aktivita = 100");
        v_select.Where("wflsepx.typ_elp in (0,10,20,40)");
        v_select.Where("wflsepx.ixb = wflhixb.ixb");
        v_select.Where("((SELECT spid.stav_pis FROM vas.wflspid spid WHERE spid.ixp = wflsepx.ixp) NOT IN (50,60,70))");
        v_select.Where("wflhixb.aktivita = 100");
        v_select.Where("(SELECT Count(*) FROM vas.wflvulo vulo WHERE wflhixb.ixs_ulo = vulo.ixs_ulo AND vulo.vlastnost_ulo = 0) = 0");  //pouze rozpracovaná spolu s ULO
        v_select.Where(string.Format("wflhixb.soubor_pri IN ({0})", ext));
    }
    private void From(GSelectBuilder v_select)
    {
        v_select.From("vas.wflhixb wflhixb");
        v_select.From("vas.wflsepx wflsepx");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
    GServiceListResponse<GParListDto> IGParUncalculatedNumberPages.List(GServiceListRequest<GParUncalculatedNumberPagesFilter> rq)
    {
        return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
    public GServiceListResponse<GParListDto> List(GServiceListRequest<GParUncalculatedNumberPagesFilter> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            return Trans_List(rq);
        }
        catch (GException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw GetUnexpectedException(e);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }
}
}

#endif
