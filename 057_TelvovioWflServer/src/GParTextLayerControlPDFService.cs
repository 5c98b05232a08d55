#if  Server 

using System;
using System.Diagnostics;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
public class GParTextLayerControlPDFService : GAppLogicService<GParTextLayerControlPDFDto, GParTextLayerControlPDFFilter>, IGParTextLayerControlPDF, IGAppLogic, IGObject, ELDENIAServerGenerator482
{
    private bool ZverejneneChecked;

    public GServiceListResponse<GParTextLayerControlPDFDto> Trans_List(GServiceListRequest<GParTextLayerControlPDFFilter> rq)
    {
        try
        {
            GWhereBuilder w = SetFilters(rq);
            var q = ZverejneneChecked ? SelectProKontroluTxtVrstvyPdfZverejnenychSmluv(w) : Select(w);
            return  q.ExecuteRequest<GParTextLayerControlPDFDto>(this, rq);

        }
        catch (GException e)
        {
            throw new GException(32000037, 
                                 32000065, 
                                 e);
        }
    }

    private GSelectBuilder SelectProKontroluTxtVrstvyPdfZverejnenychSmluv(GWhereBuilder WhereFilter)
    {
        GSelectBuilder rqurest = new GSelectBuilder();

        rqurest.Add("wflvstz.ixp_orig", "ixp");
        rqurest.AddSubselect("epx.typ_elp", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
        rqurest.Add("wfllmab.ixb");
        rqurest.Add("wfllmab.ixs_ulo");
        rqurest.Add("hixb.ser_cislo");
        rqurest.Add("hixb.soubor_pri");
        rqurest.Add("hixb.soubor");
        rqurest.Add("hixb.popis");
        rqurest.Add("hixb.kov_typ_soub");
        rqurest.Add("hixb.dat_mpd");
        rqurest.Add("hixb.dat_zmena");
        rqurest.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
        rqurest.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");

        rqurest.From("vas.wflhixb hixb, vas.wfldprj wfldprj, vas.wfldzve wfldzve, vas.wflvstz wflvstz, vas.wflszpv wflszpv, vas.wfllmab wfllmab");

        rqurest.Where("wflszpv.ktg_zve = 0");
        rqurest.Where("hixb.ixb = wfllmab.ixb");
        rqurest.Where("hixb.ixs_ulo = wfllmab.ixs_ulo");
        rqurest.Where("wflvstz.ixs_zpv = wflszpv.ixs_zpv");
        rqurest.Where("wflvstz.stav_zpv = 20");
        rqurest.Where("wflvstz.ixp_zve = wfldzve.ixp_zve");
        rqurest.Where("wfldzve.stav_zve = 20");
        rqurest.Where("wfldzve.operace = 0");
        rqurest.Where("wfldzve.ixp_prj = wfldprj.ixp");
        rqurest.Where("wfldzve.lic_prj = wfldprj.lic");
        rqurest.Where("wfldzve.por_cislo_prj = wfldprj.por_cislo");
        rqurest.Where("wfldprj.lic_mail = wfllmab.lic");
        rqurest.Where("wfldprj.por_cislo_mail = wfllmab.por_cislo");
        rqurest.Where("Not Exists(Select wflspri.ixb from vas.wflspri wflspri WHERE wflspri.ixb = wfllmab.ixb AND wflspri.aktivita = 500)");

        rqurest.Where("hixb.aktivita = 100");
        rqurest.Where("(SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20)");
        rqurest.Where("UPPER(hixb.soubor_pri) IN ('PDF')");

        rqurest.Where(WhereFilter);

        GSelectBuilder rqursesx = new GSelectBuilder();

        rqursesx.Add("wflvzve.ixp_orig", "ixp");
        rqursesx.AddSubselect("epx.typ_elp", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
        rqursesx.Add("wfllmab.ixb");
        rqursesx.Add("wfllmab.ixs_ulo");
        rqursesx.Add("hixb.ser_cislo");
        rqursesx.Add("hixb.soubor_pri");
        rqursesx.Add("hixb.soubor");
        rqursesx.Add("hixb.popis");
        rqursesx.Add("hixb.kov_typ_soub");
        rqursesx.Add("hixb.dat_mpd");
        rqursesx.Add("hixb.dat_zmena");
        rqursesx.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
        rqursesx.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");

        rqursesx.From("vas.wflhixb hixb, vas.wfldprj wfldprj, vas.wfldzve wfldzve, vas.wflvzve wflvzve, vas.wflszpv wflszpv, vas.wfllmab wfllmab");

        rqursesx.Where("wflszpv.ktg_zve = 0");
        rqursesx.Where("hixb.ixb = wfllmab.ixb");
        rqursesx.Where("hixb.ixs_ulo = wfllmab.ixs_ulo");
        rqursesx.Where("wfldzve.ixs_zpv = wflszpv.ixs_zpv");
        rqursesx.Where("wflvzve.stav_zadosti = 40");
        rqursesx.Where("wfldzve.stav_zve = 20");
        rqursesx.Where("wflvzve.ixp_zve = wfldzve.ixp_zve");
        rqursesx.Where("wfldzve.stav_zve = 20");
        rqursesx.Where("wfldzve.operace in (10,50)");
        rqursesx.Where("wfldzve.ixp_prj = wfldprj.ixp");
        rqursesx.Where("wfldzve.lic_prj = wfldprj.lic");
        rqursesx.Where("wfldzve.por_cislo_prj = wfldprj.por_cislo");
        rqursesx.Where("wfldprj.lic_mail = wfllmab.lic");
        rqursesx.Where("wfldprj.por_cislo_mail = wfllmab.por_cislo");
        rqursesx.Where("Not Exists(Select wflspri.ixb from vas.wflspri wflspri WHERE wflspri.ixb = wfllmab.ixb AND wflspri.aktivita = 500)");
        rqursesx.Where("wflvzve.ixp_nad in (SELECT e.ixp_zve FROM vas.wfllmab a, vas.wfldprj c, vas.wfldzve d, vas.wflvstz e, vas.wflszpv z WHERE z.ktg_zve = 0  AND e.ixs_zpv = z.ixs_zpv  AND e.stav_zpv = 20  AND e.ixp_zve = d.ixp_zve AND d.stav_zve = 20 AND d.operace = 0  AND d.ixp_prj = c.ixp  AND d.lic_prj = c.lic  AND d.por_cislo_prj = c.por_cislo AND c.lic_mail = a.lic  AND c.por_cislo_mail = a.por_cislo  AND Not Exists(Select p.ixb from vas.wflspri p WHERE p.ixb = a.ixb AND p.aktivita = 500))");

        rqursesx.Where("hixb.aktivita = 100");
        rqursesx.Where("(SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20)");
        rqursesx.Where("UPPER(hixb.soubor_pri) IN ('PDF')");

        rqursesx.Where(WhereFilter);
        
        return rqurest.Union(rqursesx);
    }

    private GSelectBuilder Select(GWhereBuilder WhereFilter)
    {
        GSelectBuilder rquest = new GSelectBuilder();

        rquest.Add("hixb.ixb");
        rquest.Add("hixb.ixs_ulo");
        rquest.Add("hixb.ser_cislo");
        rquest.Add("hixb.soubor_pri");
        rquest.Add("hixb.soubor");
        rquest.Add("hixb.popis");
        rquest.Add("hixb.kov_typ_soub");
        rquest.Add("hixb.dat_mpd");
        rquest.Add("hixb.dat_zmena");
        rquest.AddSubselect("MAX(epx.ixp)", "vas.wflsepx epx", "epx.ixb = hixb.ixb", "ixp");
        rquest.AddSubselect("DISTINCT(epx.typ_elp)", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
        rquest.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
        rquest.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");
        rquest.From("vas.wflhixb hixb, (SELECT Min(ixb) ixb, ixs_ulo FROM vas.wflhixb GROUP BY ixs_ulo) t");

        rquest.Where("hixb.ixb = t.ixb AND hixb.ixs_ulo = t.ixs_ulo");
        rquest.Where("hixb.aktivita = 100");
        rquest.Where("(SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20)");
        rquest.Where("UPPER(hixb.soubor_pri) IN ('PDF')");

        rquest.Where(WhereFilter);

        rquest.OrderBy("hixb.dat_zmena, ixp, hixb.ixb");

        return rquest;
    }

    private GWhereBuilder SetFilters(GServiceListRequest<GParTextLayerControlPDFFilter> rq)
    {
        GWhereBuilder WhereFilter = new GWhereBuilder();

        GDateTime dtDatumOd = new GDateTime();
        GDateTime dtDatumDo = new GDateTime();

        var dDatumOd = false;
        var dDatumDo = false;
        var dobihajiciChecked = false;
        var uspesneChecked = false;
        var neuspesneChecked = false;

        foreach (GFilter<GParTextLayerControlPDFFilter> filter in rq.Filters)
        {
            if (filter.FilterId == GParTextLayerControlPDFFilter.DateAndTime)
            {
                var values = ((GBaseFilter<IGDbType>) filter).Values;
                if (values != null && values.Length == 2)
                {
                    dtDatumOd = GDateTime.Parse(values[0]);
                    dtDatumDo = GDateTime.Parse(values[1]);
                }
            }
            else if (filter.FilterId == GParTextLayerControlPDFFilter.TypDok)
            {
                foreach (IGDbType item in ((GBaseFilter<IGDbType>) filter).Values)
                {
                    var enumVal = (GParListEnums.TypDoc) Enum.Parse(typeof (GParListEnums.TypDoc), item.ToString());
                    if (enumVal == GParListEnums.TypDoc.Navazujici)
                    {
                        dDatumOd = true;
                    }
                    else if (enumVal == GParListEnums.TypDoc.NeNavazujici)
                    {
                        dDatumDo = true;
                    }
                }
            }
            else if (filter.FilterId == GParTextLayerControlPDFFilter.StateDok)
            {
                var enumVal =
                    (GParListEnums.KontrolaTextVrstvyPDFStateDok)
                    Enum.Parse(typeof (GParListEnums.KontrolaTextVrstvyPDFStateDok),
                               ((GBaseFilter<IGDbType>) filter).Value.ToString());

                if (enumVal == GParListEnums.KontrolaTextVrstvyPDFStateDok.Dobihajici)
                {
                    dobihajiciChecked = true;
                }
                else if (enumVal == GParListEnums.KontrolaTextVrstvyPDFStateDok.Uspesne)
                {
                    uspesneChecked = true;
                }
                else if (enumVal == GParListEnums.KontrolaTextVrstvyPDFStateDok.Zverejnovane)
                {
                    ZverejneneChecked = true;
                }
                else if (enumVal == GParListEnums.KontrolaTextVrstvyPDFStateDok.NeuspesneZverejnene)
                {
                    neuspesneChecked = true;
                }
            }
        }


        if ((dtDatumOd.IsNull || dtDatumDo.IsNull))
        {
            dtDatumOd = new GDateTime(new DateTime(2013, 1, 1));
            dtDatumDo = new GDateTime(DateTime.Now);
        }
        dtDatumDo = new GDateTime(dtDatumDo.BaseValue.AddDays(1));
        WhereFilter.Add("hixb.dat_mpd >= ? AND hixb.dat_mpd < ?", dtDatumOd, dtDatumDo);

        if ((dDatumOd && dDatumDo))
        {
            WhereFilter.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0, 1)");
        }
        else if ((dDatumOd && dDatumDo==false))
        {
            WhereFilter.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0)");
        }
        else if ((dDatumOd==false && dDatumDo))
        {
            WhereFilter.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (1)");
        }

        
        if ((dobihajiciChecked))
        {
            WhereFilter.Add("(hixb.priz_system = 30)");
        }
        else if ((uspesneChecked))
        {
            WhereFilter.Add("(hixb.priz_system = 20)");
        }
        else if ((neuspesneChecked))
        {
            WhereFilter.Add("(hixb.priz_system NOT IN (20, 30))");
        }

        return WhereFilter;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
    GServiceListResponse<GParTextLayerControlPDFDto> IGParTextLayerControlPDF.List(GServiceListRequest<GParTextLayerControlPDFFilter> rq)
    {
        return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
    public GServiceListResponse<GParTextLayerControlPDFDto> List(GServiceListRequest<GParTextLayerControlPDFFilter> rq, bool newTransaction = false)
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
