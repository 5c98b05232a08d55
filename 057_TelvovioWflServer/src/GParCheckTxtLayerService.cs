using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Telvovio.Support.Database;
using System.Data;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GParCheckTxtLayerService: Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GParCheckTxtLayerDto, Telvovio.Wfl.Interface.GParCheckTxtLayerFilter>, Telvovio.Wfl.Interface.IGParCheckTxtLayer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GServiceListResponse<GParCheckTxtLayerDto> Trans_List(GServiceListRequest<GParCheckTxtLayerFilter> Rq)
        {
            Boolean bDavkard = false;

            GWhereBuilder Where = new GWhereBuilder();
            if (Rq.Filters.Length > 0)
            {
                foreach (var i in Rq.Filters)
                {
                    if (i.FilterId == GParCheckTxtLayerFilter.date)
                    {
                        var Values = i.Values;
                        if (Values != null && Values.Length == 2)
                        {
                            GDateTime d1 = GDateTime.Parse(Values[0]);
                            GDateTime d2 = GDateTime.Parse(Values[1]);
                            d2 = d2.AddDays(1);

                            Where.Add("hixb.dat_mpd >= ? AND hixb.dat_mpd < ?", d1, d2);
                        }
                    }
                    else if (i.FilterId == GParCheckTxtLayerFilter.type_dok)
                    {
                        Boolean PruvodOut = false;
                        Boolean ObalkaOut = false;
                        for (int j = 0; j < i.Values.Length; j++)
                        {
                            var val = i.Values[j];
                            GParCheckTxtLayerTypDokEnum Enum = (GParCheckTxtLayerTypDokEnum)System.Enum.Parse(typeof(GParCheckTxtLayerTypDokEnum), val.ToString());
                            if (Enum == GParCheckTxtLayerTypDokEnum.Vlastni)
                                PruvodOut = true;
                            if (Enum == GParCheckTxtLayerTypDokEnum.Cizi)
                                ObalkaOut = true;
                        }
                        if (PruvodOut && ObalkaOut)
                        {
                            Where.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0, 1)");
                        }
                        else if (PruvodOut && !ObalkaOut)
                        {
                            Where.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0)");                         }
                        else if (!PruvodOut && ObalkaOut)
                        {
                            Where.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (1)");
                        }
                    }
                    else if (i.FilterId == GParCheckTxtLayerFilter.state_dok)
                    {
                        GParCheckTxtLayerStateDokEnum Enum = (GParCheckTxtLayerStateDokEnum)System.Enum.Parse(typeof(GParCheckTxtLayerStateDokEnum), i.Value.ToString());
                        if (Enum == GParCheckTxtLayerStateDokEnum.Zverejnene)
                        {
                            Where.Add("(hixb.priz_system = 30)");
                        }
                        else if (Enum == GParCheckTxtLayerStateDokEnum.OdeslanEmailem)
                        {
                            Where.Add("(hixb.priz_system = 20)");
                        }
                        else if (Enum == GParCheckTxtLayerStateDokEnum.Ostatni)
                        {
                            Where.Add("(hixb.priz_system NOT IN (20, 30))");
                        }
                        if (Enum == GParCheckTxtLayerStateDokEnum.ZverejnenVRegistruSmluv)
                        {
                            bDavkard = true;
                        }
                    }
                }
            }
            if(bDavkard)
                return SeznamProKontroluTxtVrstvyPdfZverejnenychSmluv(Where);

            GSelectBuilder query = new GSelectBuilder();
            query.AddSubselect("MAX(epx.ixp)", "vas.wflsepx epx", "epx.ixb = hixb.ixb", "ixp");
            query.AddSubselect("epx.typ_elp", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
            query.Add("hixb.ixb");
            query.Add("hixb.ixs_ulo");
            query.Add("hixb.ixs_ulo");
            query.Add("hixb.ser_cislo");
            query.Add("hixb.soubor_pri");
            query.Add("hixb.soubor_pri");
            query.Add("hixb.soubor");
            query.Add("hixb.popis");
            query.Add("hixb.kov_typ_soub");
            query.Add("hixb.dat_mpd");
            query.Add("hixb.dat_zmena");
            query.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
            query.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");
            query.From("vas.wflhixb hixb, (SELECT Min(ixb) ixb, ixs_ulo FROM vas.wflhixb GROUP BY ixs_ulo) t");
            query.Where("hixb.ixb = t.ixb AND hixb.ixs_ulo = t.ixs_ulo");
            query.Where("hixb.aktivita = 100");
            query.Where("(SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20)");
            query.Where("UPPER(hixb.soubor_pri) IN ('PDF')");
            query.Where(Where);
            query.OrderBy("hixb.dat_zmena, ixp, hixb.ixb");
            return query.ExecuteRequest<GParCheckTxtLayerDto>(this, Rq);
        }

        private GServiceListResponse<GParCheckTxtLayerDto> SeznamProKontroluTxtVrstvyPdfZverejnenychSmluv(GWhereBuilder Where)
        {
            GSelectBuilder query = new GSelectBuilder();
            query.Add("wflvstz.ixp_orig as ixp");
            query.AddSubselect("epx.typ_elp", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
            query.Add("wfllmab.ixb");
            query.Add("wfllmab.ixs_ulo");
            query.Add("hixb.ser_cislo");
            query.Add("hixb.soubor_pri");
            query.Add("hixb.soubor");
            query.Add("hixb.popis");
            query.Add("hixb.kov_typ_soub");
            query.Add("hixb.dat_mpd");
            query.Add("hixb.dat_zmena");
            query.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
            query.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");
            query.From("vas.wflhixb hixb, vas.wfldprj wfldprj, vas.wfldzve wfldzve, vas.wflvstz wflvstz, vas.wflszpv wflszpv, vas.wfllmab wfllmab");
            query.Where(@"wflszpv.ktg_zve = 0
 AND hixb.ixb = wfllmab.ixb
 AND hixb.ixs_ulo = wfllmab.ixs_ulo
 AND wflvstz.ixs_zpv = wflszpv.ixs_zpv
 AND wflvstz.stav_zpv = 20
 AND wflvstz.ixp_zve = wfldzve.ixp_zve
 AND wfldzve.stav_zve = 20
 AND wfldzve.operace = 0
 AND wfldzve.ixp_prj = wfldprj.ixp
 AND wfldzve.lic_prj = wfldprj.lic
 AND wfldzve.por_cislo_prj = wfldprj.por_cislo 
 AND wfldprj.lic_mail = wfllmab.lic 
 AND wfldprj.por_cislo_mail = wfllmab.por_cislo
AND Not Exists(
Select wflspri.ixb
from vas.wflspri wflspri
WHERE wflspri.ixb = wfllmab.ixb
AND wflspri.aktivita = 500
) 
AND hixb.aktivita = 100
AND (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20) 
 AND UPPER(hixb.soubor_pri) IN ('PDF')");
            query.Where(Where);
            query.OrderBy("hixb.dat_zmena, ixp, hixb.ixb");
            
            GSelectBuilder query2 = new GSelectBuilder();
            query2.Add("wflvzve.ixp_orig as ixp");
            query2.AddSubselect("epx.typ_elp", "vas.wflsepx epx", "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)", "typ_elp");
            query2.Add("wfllmab.ixb");
            query2.Add("wfllmab.ixs_ulo");
            query2.Add("hixb.ser_cislo");
            query2.Add("hixb.soubor_pri");
            query2.Add("hixb.soubor");
            query2.Add("hixb.popis");
            query2.Add("hixb.kov_typ_soub");
            query2.Add("hixb.dat_mpd");
            query2.Add("hixb.dat_zmena");
            query2.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");
            query2.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "nazev_rf");
            query2.From("vas.wflhixb hixb, vas.wfldprj wfldprj, vas.wfldzve wfldzve, vas.wflvzve wflvzve, vas.wflszpv wflszpv, vas.wfllmab wfllmab");
            query2.Where(@"wflszpv .ktg_zve = 0 
 AND hixb.ixb = wfllmab.ixb
 AND hixb.ixs_ulo = wfllmab.ixs_ulo
 AND wfldzve.ixs_zpv = wflszpv.ixs_zpv 
 AND wflvzve.stav_zadosti = 40 
 AND wfldzve.stav_zve = 20 
 AND wflvzve.ixp_zve = wfldzve.ixp_zve 
 AND wfldzve.stav_zve = 20 
 AND wfldzve.operace in (10,50) 
 AND wfldzve.ixp_prj = wfldprj.ixp 
 AND wfldzve.lic_prj = wfldprj.lic 
 AND wfldzve.por_cislo_prj = wfldprj.por_cislo 
 AND wfldprj.lic_mail = wfllmab.lic 
 AND wfldprj.por_cislo_mail = wfllmab.por_cislo 
 AND Not Exists(
 Select p.ixb
 from vas.wflspri p
 WHERE p.ixb = wfllmab.ixb
 AND p.aktivita = 500
)
 AND wflvzve.ixp_nad in (
SELECT e.ixp_zve FROM vas.wfllmab a, vas.wfldprj c, vas.wfldzve d, vas.wflvstz e, vas.wflszpv z 
WHERE z.ktg_zve = 0 
AND e.ixs_zpv = z.ixs_zpv 
AND e.stav_zpv = 20 
AND e.ixp_zve = d.ixp_zve
AND d.stav_zve = 20
AND d.operace = 0 
AND d.ixp_prj = c.ixp 
AND d.lic_prj = c.lic 
AND d.por_cislo_prj = c.por_cislo
AND c.lic_mail = a.lic 
AND c.por_cislo_mail = a.por_cislo 
AND Not Exists(
Select p.ixb
from vas.wflspri p
WHERE p.ixb = a.ixb
AND p.aktivita = 500
)) 
AND hixb.aktivita = 100
AND (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20) 
 AND UPPER(hixb.soubor_pri) IN ('PDF')");
            query2.Where(Where);
            query2.OrderBy("hixb.dat_zmena, ixp, hixb.ixb");

            var rq = new GServiceListRequest<GParCheckTxtLayerFilter>();
            var response = query.ExecuteRequest<GParCheckTxtLayerDto>(this, rq);
            var response2 = query2.ExecuteRequest<GParCheckTxtLayerDto>(this, rq);

            List<GParCheckTxtLayerDto> data = response.Data.Concat(response2.Data).ToList();
            response.Data = data;

            return response;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GParCheckTxtLayerDto> IGParCheckTxtLayer.List(GServiceListRequest<GParCheckTxtLayerFilter> Rq)
        {
            return List(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GParCheckTxtLayerDto> List(GServiceListRequest<GParCheckTxtLayerFilter> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_List(Rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
