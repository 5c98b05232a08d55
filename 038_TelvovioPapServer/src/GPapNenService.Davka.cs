using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// The GPapNenService members its generated wrappers (Server.cs) and pieces call and no piece holds:
    /// reading a staged batch back from the temporary mzat* tables (a batch is the rows of one service
    /// with one dat_zmena, as Trans_Commit_Smazat clears them), storing a staged tender's subtree when the
    /// batch is processed, and the procedure kinds NEN allows for a planned purchase.
    /// </summary>
    public partial class GPapNenService
    {
        public GMzaArchivOutDto Trans_ZiskejDavku(GArchivInp inp)
        {
            return Trans_ZiskejDavkuExe(inp, true);
        }

        /// <summary>
        /// The staged rows of inp.service (dodavatele, orgStru, seznamZp, detailZp, komunikaceZp) with
        /// inp.dat_zmena, all of them when no date is given; vymazFileDon leaves the files' content out.
        /// </summary>
        public GMzaArchivOutDto Trans_ZiskejDavkuExe(GArchivInp inp, bool vymazFileDon)
        {
            GMzaArchivOutDto result = new GMzaArchivOutDto();
            string where = DavkaWhere(inp);
            IGDbType[] values = DavkaValues(inp);
            switch ((string)inp.service)
            {
                case "dodavatele":
                    result.dodavatele = FillDto<GMzasdodDto>("select * from vas.mzatdod" + where, values);
                    break;
                case "orgStru":
                    result.osoby = FillDto<GMzasosbDto>("select * from vas.mzatosb" + where, values);
                    result.utvary = FillDto<GMzasoutDto>("select * from vas.mzatout" + where, values);
                    result.role = FillDto<GMzasrolDto>("select * from vas.mzatrol" + where, values);
                    break;
                case "seznamZp":
                    result.seznamZp = FillDto<GMzassezDto>("select * from vas.mzathpo" + where, values);
                    break;
                case "detailZp":
                    result.detailZp = Trans_NactiDetailZp(inp, vymazFileDon);
                    break;
                case "komunikaceZp":
                    result.komunikace = Trans_NactiKomunikaciZp(inp, vymazFileDon);
                    break;
            }
            result.navrat = new GCommonReturnDto { ok = true };
            return result;
        }

        public GZpOutDto NactiDetailZp(GArchivInp inp, bool vymazFileDon)
        {
            return Trans_NactiDetailZp(inp, vymazFileDon);
        }

        /// <summary>
        /// The staged tenders (and parts) of the batch, numbered in their order, each with its subtree as
        /// NaplnDetailZP reads it; a batch without a tender is reported as not ok.
        /// </summary>
        public GZpOutDto Trans_NactiDetailZp(GArchivInp inp, bool vymazFileDon)
        {
            GZpOutDto l_navrat = new GZpOutDto();
            NaplnDataZp(l_navrat);
            List<GMzatzakDto> zakazky = FillDto<GMzatzakDto>("select * from vas.mzatzak" + DavkaWhere(inp) + " order by por_cis", DavkaValues(inp));
            int i = 0;
            foreach (GMzatzakDto zak in zakazky)
            {
                i++;
                zak.identifikace = i.ToString();
                DoplnTxtPoleMzatzak(zak);
                l_navrat.zakladniInformace.Add(zak);
                NaplnDetailZP(l_navrat, zak, i.ToString(), vymazFileDon);
            }
            l_navrat.navrat = new GCommonReturnDto { ok = zakazky.Count > 0, hlas = zakazky.Count > 0 ? "" : "Dávka neobsahuje žádnou zakázku" };
            return l_navrat;
        }

        /// <summary>The staged messages of the batch, numbered in their order, and the documents linked to them.</summary>
        public GMzaKomunikaceDto Trans_NactiKomunikaciZp(GArchivInp inp, bool vymazFileDon)
        {
            GMzaKomunikaceDto result = new GMzaKomunikaceDto { komunikace = new List<GMzaskozDto>(), soubory = new List<GMzatdonDto>() };
            int i = 0;
            foreach (GMzaskozDto koz in FillDto<GMzaskozDto>("select * from vas.mzatkoz" + DavkaWhere(inp) + " order by por_cis", DavkaValues(inp)))
            {
                i++;
                koz.identifikace = i.ToString();
                result.komunikace.Add(koz);
                foreach (GMzatdonDto dok in FillDto<GMzatdonDto>("select * from vas.mzatdon where por_cis in (select por_cis_don from vas.mzatkod where por_cis_koz = ?)", koz.por_cis))
                {
                    dok.identifikace = i.ToString();
                    if (vymazFileDon)
                        dok.file_don = VyresFileDon(dok.file_don);
                    DoplnTxtPoleMzatdon(dok);
                    result.soubory.Add(dok);
                }
            }
            result.navrat = new GCommonReturnDto { ok = true };
            return result;
        }

        /// <summary>
        /// Stores the staged subtree of each tender of the batch (its ixs_zak already set) in the mzas*
        /// tables and links it to the tender, as ZpracujZp does on a direct import: a record belongs to the
        /// tender whose identifikace it carries (NaplnDetailZP: "n", "n - PoK", "n - SmK", a contract's
        /// amendment documents "n - SmK - Dod(j+1)").
        /// </summary>
        private void ZpracujPodrizStru(GMzaArchivOutDto data, GZpracovatInp inp)
        {
            GZpOutDto d = data.detailZp;
            GZpInp zpInp = new GZpInp();
            zpInp.zpracovatData = 1;
            zpInp.zobrazitData = inp.zobrazitData;
            zpInp.stahnoutData = 1;
            foreach (GMzatzakDto zak in d.zakladniInformace)
            {
                string id1 = (string)zak.identifikace;
                GString ixs_zak = zak.ixs_zak;
                foreach (GMzatzkoDto ko in d.kontaktniOsoba.Where(x => (string)x.identifikace == id1))
                    InsUpdMzavzab(ixs_zak, InsUpdMzatzko(ko, true, ixs_zak).ixs_zko);
                foreach (GMzatdonDto dok in d.dokumentyZakazky.Where(x => (string)x.identifikace == id1))
                    InsUpdMzavzao(ixs_zak, InsUpdMzatdon(dok, zpInp, "mzavzao", "ixs_zak", ixs_zak).ixs_don);
                foreach (GMzatdonDto dok in d.verejnyKlicZakazky.Where(x => (string)x.identifikace == id1))
                    InsUpdMzavzav(ixs_zak, InsUpdMzatdon(dok, zpInp, "mzavzav", "ixs_zak", ixs_zak).ixs_don);
                foreach (GMzatzvdDto vd in d.vybraniDodavatele.Where(x => (string)x.identifikace == id1))
                    InsUpdMzavzay(ixs_zak, InsUpdMzatzvd(vd, true, ixs_zak).ixs_zvd);
                foreach (GMzatzucDto ucha in d.uchazeci.Where(x => (string)x.identifikace == id1))
                {
                    GMzatzucDto ulozen = InsUpdMzatzuc(ucha, true, ixs_zak, new List<GString>(), new List<GInt16>());
                    InsUpdMzavzau(ixs_zak, ulozen.ixs_zuc, ulozen.id_zuc_ci);
                }
                foreach (GMzatdonDto dok in d.zadavaciDokumenty.Where(x => (string)x.identifikace == id1))
                    InsUpdMzavzaz(ixs_zak, InsUpdMzatdon(dok, zpInp, "mzavzaz", "ixs_zak", ixs_zak).ixs_don);

                for (int po = 1; ; po++)
                {
                    string idPo = id1 + " - Po" + po;
                    GMzatprzDto prz = d.polozkaPredmetZakazky.FirstOrDefault(x => (string)x.identifikace == idPo);
                    if (prz == null)
                        break;
                    GMzatprzDto przUlozena = InsUpdMzatprz(prz, true);
                    InsUpdMzavzap(ixs_zak, przUlozena.ixs_prz);
                    foreach (GMzatpppDto ppp in d.pracovniPolozkyPredmet.Where(x => (string)x.identifikace == idPo))
                        InsUpdMzavppr(przUlozena.ixs_prz, InsUpdMzatppp(ppp, true).ixs_ppp);
                }

                for (int sm = 1; ; sm++)
                {
                    string idSm = id1 + " - Sm" + sm;
                    GMzatsmlDto sml = d.smlouvy.FirstOrDefault(x => (string)x.identifikace == idSm);
                    if (sml == null)
                        break;
                    GString ixs_sml = InsUpdMzatsml(sml, true).ixs_sml;
                    InsUpdMzavzas(ixs_zak, ixs_sml);
                    foreach (GMzatsplDto spl in d.plneniSmlouvy.Where(x => (string)x.identifikace == idSm))
                        InsUpdMzavsmp(ixs_sml, InsUpdMzatspl(spl, true, ixs_sml).ixs_spl);
                    foreach (GMzatdosDto dos in d.dodavateleSmlouvy.Where(x => (string)x.identifikace == idSm))
                        InsUpdMzavsdv(ixs_sml, InsUpdMzatdos(dos, true, ixs_sml).ixs_dos);
                    foreach (GMzatssuDto ssu in d.subdodavatelSmlouvy.Where(x => (string)x.identifikace == idSm))
                        InsUpdMzavsus(ixs_sml, InsUpdMzatssu(ssu, true).ixs_ssd);
                    int dod = 1;
                    foreach (GMzatsdoDto sdo in d.dodatkySmlouvy.Where(x => (string)x.identifikace == idSm))
                    {
                        GString ixs_sdo = InsUpdMzatsdo(sdo, true, ixs_sml).ixs_sdo;
                        InsUpdMzavssd(ixs_sml, ixs_sdo);
                        string idDod = idSm + " - Dod" + (dod + 1);
                        foreach (GMzatdonDto dok in d.dokumentDodatky.Where(x => (string)x.identifikace == idDod))
                            InsUpdMzavsdd(ixs_sdo, InsUpdMzatdon(dok, zpInp, "mzavsdd", "ixs_sdo", ixs_sdo).ixs_don);
                        dod++;
                    }
                }
            }
        }

        /// <summary>
        /// The procedure kinds NEN allows for a purchase of the planned value inp.c_predp, each with the
        /// local code of the kind (mzacsou, by its XML code) and NEN's name; NEN's error is returned as not ok.
        /// </summary>
        public GDruhZadRizOutDto Trans_ZiskejDruhyZadavacihoRizeni(GDruhyZRInp inp)
        {
            string uzivatel = "";
            GCommonReturnDto pUzivatel = VratUzivatele();
            if (pUzivatel.ok)
                uzivatel = pUzivatel.dotaz;

            PozadavekDataStructure16 vstup = new PozadavekDataStructure16();
            vstup.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
            vstup.UzivatelIdentifikator = VratTextType<NazevType1>(uzivatel);
            vstup.Items = new object[] { new CenaType { Value = inp.c_predp == null || inp.c_predp.IsNull ? 0m : inp.c_predp.Value } };
            vstup.ItemsElementName = new[] { ItemsChoiceType6.PredpokladanaHodnota };

            ZiskejDruhyZadavacihoRizeniResponse odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejDruhyZadavacihoRizeni(new ZiskejDruhyZadavacihoRizeniRequest
            {
                Pozadavek = new ZiskejDruhyZadavacihoRizeniRequestType
                {
                    ZiskejDruhyZadavacihoRizeni = new ZiskejDruhyZadavacihoRizeniPozadavekStructure { PozadavekData = vstup }
                }
            });

            OdpovedDataStructure12 data = odpoved.Odpoved.ZiskejDruhyZadavacihoRizeniOdpoved.OdpovedData;
            GDruhZadRizOutDto result = new GDruhZadRizOutDto { list = new List<GDruhZadRizDto>() };
            result.navrat = VyresOdpovedImport(data.IndikatorZpracovani.Value, data.Chyba);
            if (result.navrat.ok && data.DruhyZadavacihoRizeni != null)
            {
                List<TenderKindDto> druhy = new RequestKindServer().GetData(null, false);
                foreach (KodType druh in data.DruhyZadavacihoRizeni)
                {
                    TenderKindDto mistni = druhy.FirstOrDefault(k => k.k_xml != null && k.k_xml.BaseValueTrimmed == druh.Value);
                    result.list.Add(new GDruhZadRizDto { nazev = druh.Value, kod = mistni == null ? new GInt16() : mistni.druh_zad_riz });
                }
            }
            return result;
        }

        /// <summary>An empty date-time value, as the request templates fill their dates (VratDatumCasType(new DateTime())).</summary>
        private DatumCasType VratDatumCasType()
        {
            return VratDatumCasType(new System.DateTime());
        }

        private static string DavkaWhere(GArchivInp inp)
        {
            return inp.dat_zmena == null || inp.dat_zmena.IsNull ? "" : " where dat_zmena = ?";
        }

        private static IGDbType[] DavkaValues(GArchivInp inp)
        {
            return inp.dat_zmena == null || inp.dat_zmena.IsNull ? new IGDbType[0] : new IGDbType[] { inp.dat_zmena };
        }
    }
}
