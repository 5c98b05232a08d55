using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, GeneratedBy.ELDENIAServerGenerator482
    {
        private void NaplnDetailZP(GZpOutDto l_navrat, GMzatzakDto l_zi, string id1, bool vymazFileDon)
        {
            #region navrat.kontaktniOsoba.Add

            var kontaktniO = FillDto<GMzatzkoDto>("select * from vas.mzatzko where mzatzko.por_cis IN (Select DISTINCT por_cis_zko from vas.mzatzab where mzatzab.por_cis_zak = ?)",
                new IGDbType[] { l_zi.por_cis });
            if (kontaktniO.Count > 0)
            {
                kontaktniO[0].identifikace = id1;
                l_navrat.kontaktniOsoba.Add(kontaktniO[0]);
            }
            #endregion kontaktniOsoba

            #region navrat.dokumentyZakazky.Add

            var dokumentyZ = FillDto<GMzatdonDto>("select * from vas.mzatdon where mzatdon.por_cis IN (Select DISTINCT por_cis_don from vas.mzatzao where mzatzao.por_cis_zak = ?)",
                new IGDbType[] { l_zi.por_cis });
            if (dokumentyZ.Count > 0)
            {
                foreach (GMzatdonDto dok in dokumentyZ)
                {
                    dok.identifikace = id1;
                    if (vymazFileDon)
                    {
                        dok.file_don = VyresFileDon(dok.file_don);
                    }
                    DoplnTxtPoleMzatdon(dok);
                    l_navrat.dokumentyZakazky.Add(dok);
                }
            }
            #endregion dokumentyZakazky

            #region navrat.verejnyKlicZakazky.Add

            var   verejnyKlic = FillDto<GMzatdonDto>("select * from vas.mzatdon where mzatdon.por_cis IN (Select DISTINCT por_cis_vek from vas.mzatzav where mzatzav.por_cis_zak = ?)", new IGDbType[] { l_zi.por_cis });
            if (verejnyKlic.Count > 0)
            {
                verejnyKlic[0].identifikace = id1;
                if (vymazFileDon)
                {
                    verejnyKlic[0].file_don = VyresFileDon(verejnyKlic[0].file_don);
                }
                DoplnTxtPoleMzatdon(verejnyKlic[0]);
                l_navrat.verejnyKlicZakazky.Add(verejnyKlic[0]);
            }
            #endregion verejnyKlicZakazky

            #region navrat.polozkaPredmetZakazky.Add

            var plozka = FillDto<GMzatprzDto>("select * from vas.mzatprz where mzatprz.por_cis IN (Select DISTINCT por_cis_prz from vas.mzatzap where mzatzap.por_cis_zak = ?)", new IGDbType[] { l_zi.por_cis });
            if (plozka.Count > 0)
            {
                int pocetPp = 1;
                foreach (GMzatprzDto pp in plozka)
                {
                    pp.identifikace = id1 + " - Po" + pocetPp;
                    l_navrat.polozkaPredmetZakazky.Add(pp);

                    #region navrat.pracovniPolozkyPredmet

                    var pracovniPoz = FillDto<GMzatpppDto>("select * from vas.mzatppp where mzatppp.por_cis IN (Select DISTINCT por_cis_ppp from vas.mzatppr where mzatppr.por_cis_prz = ?)", new IGDbType[] { pp.por_cis });

                    foreach (GMzatpppDto pozPredmet in pracovniPoz)
                    {
                        pozPredmet.identifikace = id1 + " - Po" + pocetPp;
                        l_navrat.pracovniPolozkyPredmet.Add(pozPredmet);
                    }
                    #endregion paracovniPolozkyPredmet
                    pocetPp++;
                }
            }
            #endregion polozkaPredmetZakazky

            #region navrat.vybraniDodavatele.Add

            var vybDodavatel = FillDto<GMzatzvdDto>(
                "select * from vas.mzatzvd where mzatzvd.por_cis IN (Select DISTINCT por_cis_zvd from vas.mzatzay where mzatzay.por_cis_zak = ?)",
                new IGDbType[] { l_zi.por_cis });
            if (vybDodavatel.Count > 0)
            {
                foreach (GMzatzvdDto dod in vybDodavatel)
                {
                    dod.identifikace = id1;
                    l_navrat.vybraniDodavatele.Add(dod);
                }
            }
            #endregion vybraniDodavatele

            #region navrat.smlouvy.Add

            var smlouva = FillDto<GMzatsmlDto>("select * from vas.mzatsml where mzatsml.por_cis IN (Select DISTINCT por_cis_sml from vas.mzatzas where mzatzas.por_cis_zak = ?)", new IGDbType[] { l_zi.por_cis });
            if (smlouva.Count > 0)
            {
                int pocetSm = 1;
                foreach (GMzatsmlDto sml in smlouva)
                {
                    sml.identifikace = id1 + " - Sm" + pocetSm;
                    l_navrat.smlouvy.Add(sml);

                    #region navrat.plneniSmlouvy.Add

                    var plneniSml = FillDto<GMzatsplDto>("select * from vas.mzatspl where mzatspl.por_cis IN (Select DISTINCT por_cis_spl from vas.mzatsmp where mzatsmp.por_cis_sml = ?)", new IGDbType[] { sml.por_cis });

                    if (plneniSml.Count > 0)
                    {
                        foreach (GMzatsplDto spl in plneniSml)
                        {
                            spl.identifikace = id1 + " - Sm" + pocetSm;
                            l_navrat.plneniSmlouvy.Add(spl);
                        }
                    }
                    #endregion plneniSmlouvy

                    #region navrat.dodavateleSmlouvy.Add

                    var dodavateleSml = FillDto<GMzatdosDto>("select * from vas.mzatdos where mzatdos.por_cis IN (Select DISTINCT por_cis_dos from vas.mzatsdv where mzatsdv.por_cis_sml = ?)", new IGDbType[] { sml.por_cis });
                    if (dodavateleSml.Count > 0)
                    {
                        foreach (GMzatdosDto dod in dodavateleSml)
                        {
                            dod.identifikace = id1 + " - Sm" + pocetSm;
                            l_navrat.dodavateleSmlouvy.Add(dod);
                        }
                    }
                    #endregion dodavateleSmlouvy

                    #region navrat.subdodavatelSmlouvy.Add

                    var subdodavatel = FillDto<GMzatssuDto>("select * from vas.mzatssu where mzatssu.por_cis IN (Select DISTINCT por_cis_ssu from vas.mzatsus where mzatsus.por_cis_sml = ?)", new IGDbType[] { sml.por_cis });
                    if (subdodavatel.Count > 0)
                    {
                        foreach (GMzatssuDto sumD in subdodavatel)
                        {
                            sumD.identifikace = id1 + " - Sm" + pocetSm;
                            l_navrat.subdodavatelSmlouvy.Add(sumD);
                        }
                    }
                    #endregion subdodavatelSmlouvy

                    #region navrat.dodatkySmlouvy.Add

                    var dodatky = FillDto<GMzatsdoDto>("select * from vas.mzatsdo where mzatsdo.por_cis IN (Select DISTINCT por_cis_sdo from vas.mzatssd where mzatssd.por_cis_sml = ?)",
                        new IGDbType[] { sml.por_cis });
                    if (dodatky.Count > 0)
                    {
                        int pocDod = 1;
                        foreach (GMzatsdoDto dot in dodatky)
                        {
                            dot.identifikace = id1 + " - Sm" + pocetSm;
                            l_navrat.dodatkySmlouvy.Add(dot);

                            #region navrat.dokumentDodatky

                            var dokDodatku = FillDto<GMzatdonDto>("select * from vas.mzatdon where mzatdon.por_cis IN (Select DISTINCT por_cis_don from vas.mzatsdd where mzatsdd.por_cis_sdo = ?)", new IGDbType[] { dot.por_cis });
                            if (dokDodatku.Count > 0)
                            {
                                foreach (GMzatdonDto dd in dokDodatku)
                                {
                                    dd.identifikace = id1 + " - Sm" + pocetSm + " - Dod" + (pocDod + 1);
                                    if (vymazFileDon == true)
                                    {
                                        dd.file_don = VyresFileDon(dd.file_don);
                                    }
                                    DoplnTxtPoleMzatdon(dd);
                                    l_navrat.dokumentDodatky.Add(dd);
                                }
                            }
                            #endregion dokumentDodatky
                            pocDod++;
                        }
                    }
                    #endregion dodatkySmlouvy

                    pocetSm++;
                }
            }
            #endregion smlouvy

            #region navrat.uchazeci.Add

            var uchary = FillDto<GMzatzucDto>("select * from vas.mzatzuc where mzatzuc.por_cis IN (Select DISTINCT por_cis_zuc from vas.mzatzau where mzatzau.por_cis_zak = ?)", new IGDbType[] { l_zi.por_cis });
            if (uchary.Count > 0)
            {
                foreach (GMzatzucDto ucha in uchary)
                {
                    ucha.identifikace = id1;
                    DoplnTxtPoleMzatzuc(ucha);
                    l_navrat.uchazeci.Add(ucha);
                }
            }
            #endregion uchari

            #region navrat.zadavaciDokumenty.Add

            var zadavaciDokumenty = FillDto<GMzatdonDto>("select * from vas.mzatdon where mzatdon.por_cis IN (Select DISTINCT por_cis_don from vas.mzatzaz where mzatzaz.por_cis_zak = ?)",
                new IGDbType[] { l_zi.por_cis });
            if (zadavaciDokumenty.Count > 0)
            {
                foreach (GMzatdonDto zaDok in zadavaciDokumenty)
                {
                    zaDok.identifikace = id1;
                    if (vymazFileDon)
                    {
                        zaDok.file_don = VyresFileDon(zaDok.file_don);
                    }
                    DoplnTxtPoleMzatdon(zaDok);
                    l_navrat.zadavaciDokumenty.Add(zaDok);
                }
            }
            #endregion zadavaciDokumenty
        }

        public GBlob VyresFileDon(GBlob file)
        {
            GBlob fileNew = new GBlob();

            if (file.Value.Length > 1)
            {
                fileNew.Value = new byte[2];
            }
            else
            {
                fileNew.Value = new byte[0];
            }
            return fileNew;
        }

        public void DoplnTxtPoleMzatzak(GMzatzakDto l_zak)
        {
            #region l_zak.stav_zak_txt
            if (l_zak.stav_zak == null)
            {
                l_zak.stav_zak_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzacstz>> l_filter01 = new List<GFilter<FilterMzacstz>>();
                l_filter01.Add(new GFilter<FilterMzacstz>(FilterMzacstz.stav_zak, OperatorEnum.Equals, l_zak.stav_zak));
                var mzacstzFill = new OrderStateServer().GetData(l_filter01.ToArray(), false);
                l_zak.stav_zak_txt = mzacstzFill.Count == 1 ? mzacstzFill[0].stav_zak_txt : Neurceno;
            }
            #endregion stav_zak_txt

            #region l_zak.druh_zad_riz_txt
            if (l_zak.druh_zad_riz == null)
            {
                l_zak.druh_zad_riz_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzacsou>> l_filter02 = new List<GFilter<FilterMzacsou>>();
                l_filter02.Add(new GFilter<FilterMzacsou>(FilterMzacsou.druh_zad_riz, OperatorEnum.Equals, l_zak.druh_zad_riz));
                var mzacsouFill = new RequestKindServer().GetData(l_filter02.ToArray(), false);
                l_zak.druh_zad_riz_txt = mzacsouFill.Count == 1 ? mzacsouFill[0].druh_zad_riz_txt : Neurceno;
            }
            #endregion druh_zad_riz_txt

            #region l_zak.typ_ez_txt
            if (l_zak.typ_ez == null)
            {
                l_zak.typ_ez_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzacztz>> l_filter03 = new List<GFilter<FilterMzacztz>>();
                l_filter03.Add(new GFilter<FilterMzacztz>(FilterMzacztz.typ_ez, OperatorEnum.Equals, l_zak.typ_ez));
                var mzacztzFill = new UnitTypeServer().GetData(l_filter03.ToArray(), false);
                l_zak.typ_ez_txt = mzacztzFill.Count == 1 ? mzacztzFill[0].typ_ez_txt : Neurceno;
            }
            #endregion typ_ez_txt

            #region l_zak.typ_sml_txt
            if (l_zak.typ_sml == null)
            {
                l_zak.typ_sml_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzactys>> l_filter04 = new List<GFilter<FilterMzactys>>();
                l_filter04.Add(new GFilter<FilterMzactys>(FilterMzactys.typ_sml, OperatorEnum.Equals, l_zak.typ_sml));
                var mzactysFill = new GPapMzactys().GetData(l_filter04.ToArray(), false);
                l_zak.typ_sml_txt = mzactysFill.Count == 1 ? mzactysFill[0].typ_sml_txt : Neurceno;
            }
            #endregion typ_sml_txt

            #region l_zak.typ_ram_sml_txt
            if (l_zak.typ_ram_sml == null)
            {
                l_zak.typ_ram_sml_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzactra>> l_filter05 = new List<GFilter<FilterMzactra>>();
                l_filter05.Add(new GFilter<FilterMzactra>(FilterMzactra.typ_ram_sml, OperatorEnum.Equals, l_zak.typ_ram_sml));
                var mzactraFill = new GPapMzactra().GetData(l_filter05.ToArray(), false);
                l_zak.typ_ram_sml_txt = mzactraFill.Count == 1 ? mzactraFill[0].typ_ram_sml_txt : Neurceno;
            }
            #endregion typ_ram_sml_txt

            #region l_zak.druh_zak_txt
            if (l_zak.druh_zak == null)
            {
                l_zak.druh_zak_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzacdru>> l_filter06 = new List<GFilter<FilterMzacdru>>();
                l_filter06.Add(new GFilter<FilterMzacdru>(FilterMzacdru.druh_zak, OperatorEnum.Equals, l_zak.druh_zak));
                var mzacdruFill = new OrderKindServer().GetData(l_filter06.ToArray(), false);
                l_zak.druh_zak_txt = mzacdruFill.Count == 1 ? mzacdruFill[0].druh_zak_txt : Neurceno;
            }
            #endregion druh_zak_txt

            #region l_zak.typ_poza_txt
            if (l_zak.typ_poza == null)
            {
                l_zak.typ_poza_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzactpo>> l_filter07 = new List<GFilter<FilterMzactpo>>();
                l_filter07.Add(new GFilter<FilterMzactpo>(FilterMzactpo.typ_poza, OperatorEnum.Equals, l_zak.typ_poza));
                var mzactpoFill = new GPapMzactpo().GetData(l_filter07.ToArray(), false);
                l_zak.typ_poza_txt = mzactpoFill.Count == 1 ? mzactpoFill[0].typ_poza_txt : Neurceno;
            }
            #endregion typ_poza_txt

            #region l_zak.zpus_zah_txt
            if (l_zak.zpus_zah == null)
            {
                l_zak.zpus_zah_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzaczzz>> l_filter08 = new List<GFilter<FilterMzaczzz>>();
                l_filter08.Add(new GFilter<FilterMzaczzz>(FilterMzaczzz.zpus_zah, OperatorEnum.Equals, l_zak.zpus_zah));
                var mzaczzzFil = new PaymentMethodServer().GetData(l_filter08.ToArray(), false);
                l_zak.zpus_zah_txt = mzaczzzFil.Count == 1 ? mzaczzzFil[0].zpus_zah_txt : Neurceno;
            }
            #endregion zpus_zah_txt
        }

        public void DoplnTxtPoleMzatdon(GMzatdonDto l_dok)
        {
            #region l_dok.typ_doza_txt
            if (l_dok.typ_doza == null)
            {
                l_dok.typ_doza_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzactyd>> l_filter01 = new List<GFilter<FilterMzactyd>>();
                l_filter01.Add(new GFilter<FilterMzactyd>(FilterMzactyd.typ_doza, OperatorEnum.Equals, l_dok.typ_doza));
                var mzactydFill = new GPapMzactyd().GetData(l_filter01.ToArray(), false);
                l_dok.typ_doza_txt = mzactydFill.Count == 1 ? mzactydFill[0].typ_doza_txt : Neurceno;
            }
            #endregion typ_doza_txt
        }

        public void DoplnTxtPoleMzatzuc(GMzatzucDto l_ucha)
        {
            #region l_ucha.typ_poza_txt
            if (l_ucha.typ_poza == null || l_ucha.typ_poza.IsNull)
            {
                l_ucha.typ_poza_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzactpo>> l_filter03 = new List<GFilter<FilterMzactpo>>();
                l_filter03.Add(new GFilter<FilterMzactpo>(FilterMzactpo.typ_poza, OperatorEnum.Equals, l_ucha.typ_poza));
                var mzactpoFill = new GPapMzactpo().GetData(l_filter03.ToArray(), false);
                l_ucha.typ_poza_txt = mzactpoFill.Count == 1 ? mzactpoFill[0].typ_poza_txt : Neurceno;
            }
            #endregion typ_poza_txt

            #region l_ucha.duv_vyra_txt
            if (l_ucha.duv_vyra == null || l_ucha.duv_vyra.IsNull)
            {
                l_ucha.duv_vyra_txt = Neurceno;
            }
            else
            {
                List<GFilter<FilterMzaczdv>> l_filter04 = new List<GFilter<FilterMzaczdv>>();
                l_filter04.Add(new GFilter<FilterMzaczdv>(FilterMzaczdv.duv_vyra, OperatorEnum.Equals, l_ucha.duv_vyra));
                var mzaczdvFill = new ManufactureReasonServer().GetData(l_filter04.ToArray(), false);
                l_ucha.duv_vyra_txt = mzaczdvFill.Count == 1 ? mzaczdvFill[0].duv_vyra_txt : Neurceno;
            }
            #endregion duv_vyra_txt
        }

        public GMzatdonDto GetFile(string id, string typTabulky)
        {
            string tabulka = typTabulky.Trim();
            if (!tabulka.All(char.IsLetterOrDigit))
            {
                throw new ArgumentException("typTabulky");
            }

            var test = FillDto<GMzatdonDto>("select * from vas.mza" + tabulka + "don where id_don_ci = ?",
                new IGDbType[] { (GString)(id ?? string.Empty) }).First();
            test.TrimValues();

            return test;
        }

        public GZpOutDto Trans_Commit_StahniDokumentyDavky(GStahniDokumentyInp inp)
        {
            GArchivInp ai = new GArchivInp();
            ai.dat_zmena = inp.datum;
            GZpOutDto navrat = NactiDetailZp(ai, true);

            if (navrat.navrat.ok == true)
            {
                StahniDD(navrat);
                navrat = NactiDetailZp(ai, true);
                navrat.navrat = new GCommonReturnDto()
                {
                    ok = true,
                    hlas = GResources.GetResourceText(26650263)
                };
            }

            return navrat;
        }

        private void StahniDD(GZpOutDto l_data)
        {
            foreach (GMzatdonDto item in l_data.dokumentyZakazky)
            {
                StahniDokumentParam(item.id_don_ci, item.por_cis, (GString)"");
            }

            foreach (GMzatdonDto item in l_data.verejnyKlicZakazky)
            {
                StahniDokumentParam(item.id_don_ci, item.por_cis, (GString)"");
            }

            foreach (GMzatdonDto item in l_data.dokumentDodatky)
            {
                StahniDokumentParam(item.id_don_ci, item.por_cis, (GString)"");
            }

            foreach (GMzatdonDto item in l_data.zadavaciDokumenty)
            {
                StahniDokumentParam(item.id_don_ci, item.por_cis, (GString)"");
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GCommonReturnDto IGPapNen.UkonyZp(GInt16 rok, GInt16 mes)
        {
            return UkonyZp(rok, mes, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GCommonReturnDto UkonyZp(GInt16 rok, GInt16 mes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GCommonReturnDto vysledek = Trans_Commit_UkonyZp(rok, mes);
                if (newTransaction)
                {
                    Commit();
                }
                return vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GCommonReturnDto IGPapNen.PrvotniImportZp(GInt32 pocet, GInt16 rok)
        {
            return PrvotniImportZp(pocet, rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GCommonReturnDto PrvotniImportZp(GInt32 pocet, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_PrvotniImportZp(pocet, rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GOrgStruOutDto IGPapNen.ZiskejOrgStru(GOrgStruInp inp)
        {
            return ZiskejOrgStru(inp, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GOrgStruOutDto ZiskejOrgStru(GOrgStruInp inp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GOrgStruOutDto vysledek = Trans_Commit_ZiskejOrgStru(inp);
                if (newTransaction)
                {
                    Commit();
                }
                return vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GDodavateleOutDto IGPapNen.ZiskejSeznamDodavatelu(GDodavateleInp inp)
        {
            return ZiskejSeznamDodavatelu(inp, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDodavateleOutDto ZiskejSeznamDodavatelu(GDodavateleInp inp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GDodavateleOutDto vysledek = Trans_Commit_ZiskejSeznamDodavatelu(inp);
                if (newTransaction)
                {
                    Commit();
                }
                return vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GPodaniZpOutDto IGPapNen.KontrolaUchaDod(GPodaniInp param)
        {
            return KontrolaUchaDod(param, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GPodaniZpOutDto KontrolaUchaDod(GPodaniInp param, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_KontrolaUchaDod(param);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GSeznamZpOutDto IGPapNen.ZiskejSeznamZp(GSeznamZpInp inp, bool insert)
        {
            return ZiskejSeznamZp(inp, insert, true);
        }
    }
}
