using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using System;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Server
{
    public class GKUlozeniLists : GSpiServerBase, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Spi.Interface.IGKUlozeniLists
    {
        #region GSemiGenerated [Server-Standard (.cs.xml)]
        #region [Initialization]
        #endregion
        #region IGKUlozeniLists

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400294, 23920048, typeof(GException))]
        void IGKUlozeniLists.UlozitDokumentyASpisy(GString[] pids, GUlozeniDto umisteni)
        {
            UlozitDokumentyASpisy(pids, umisteni, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400294, 23920048, typeof(GException))]
        public void UlozitDokumentyASpisy(GString[] pids, GUlozeniDto umisteni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_UlozitDokumentyASpisy(pids, umisteni);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400294, 23920048, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400295, 23420067, typeof(GException))]
        void IGKUlozeniLists.PredatDokumentyASpisyDoSpisovny(GString[] pids, GString ixsSpiOd, GString ixsFunOd)
        {
            PredatDokumentyASpisyDoSpisovny(pids, ixsSpiOd, ixsFunOd, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400295, 23420067, typeof(GException))]
        public void PredatDokumentyASpisyDoSpisovny(GString[] pids, GString ixsSpiOd, GString ixsFunOd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_PredatDokumentyASpisyDoSpisovny(pids, ixsSpiOd, ixsFunOd);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400295, 23420067, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400320, 23420067, typeof(GException))]
        void IGKUlozeniLists.VlozitDoBaliku(GString[] pids, GString ixsBaliku)
        {
            VlozitDoBaliku(pids, ixsBaliku, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400320, 23420067, typeof(GException))]
        public void VlozitDoBaliku(GString[] pids, GString ixsBaliku, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_VlozitDoBaliku(pids, ixsBaliku);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400320, 23420067, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400325, 23420067, typeof(GException))]
        void IGKUlozeniLists.VyjmoutZeSpisovny(GString[] pids, GString ixsSuDo, GString ixsFunDo, bool pridelit)
        {
            VyjmoutZeSpisovny(pids, ixsSuDo, ixsFunDo, pridelit, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400325, 23420067, typeof(GException))]
        public void VyjmoutZeSpisovny(GString[] pids, GString ixsSuDo, GString ixsFunDo, bool pridelit, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_VyjmoutZeSpisovny(pids, ixsSuDo, ixsFunDo, pridelit);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400325, 23420067, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23900436, 23420067, typeof(GException))]
        void IGKUlozeniLists.VyjmoutBalikZeSpisovny(GString ixsZup, GString ixsSuDo, GString ixsFunDo, bool _predat)
        {
            VyjmoutBalikZeSpisovny(ixsZup, ixsSuDo, ixsFunDo, _predat, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23900436, 23420067, typeof(GException))]
        public void VyjmoutBalikZeSpisovny(GString ixsZup, GString ixsSuDo, GString ixsFunDo, bool _predat, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_VyjmoutBalikZeSpisovny(ixsZup, ixsSuDo, ixsFunDo, _predat);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23900436, 23420067, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400335, 23420069, typeof(GException))]
        void IGKUlozeniLists.ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value)
        {
            ZmenitSpisovyZnak(pids, _value, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400335, 23420069, typeof(GException))]
        public void ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZmenitSpisovyZnak(pids, _value);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400335, 23420069, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400338, 23420063, typeof(GException))]
        GSpitzupDataSet.SeznamDataTable IGKUlozeniLists.SeznamBaliku(GFilter<FilSpitzup>[] filters)
        {
            return SeznamBaliku(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400338, 23420063, typeof(GException))]
        public GSpitzupDataSet.SeznamDataTable SeznamBaliku(GFilter<FilSpitzup>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GSpitzupDataSet.SeznamDataTable ret = Trans_Commit_SeznamBaliku(filters);
                if (newTransaction)
                    Commit();
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400338, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400341, 23420063, typeof(GException))]
        GSpitzupDataSet.SeznamDataTable IGKUlozeniLists.GetAktualSpitzupData()
        {
            return GetAktualSpitzupData(true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400341, 23420063, typeof(GException))]
        public GSpitzupDataSet.SeznamDataTable GetAktualSpitzupData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetAktualSpitzupData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400341, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400345, 23920049, typeof(GException))]
        void IGKUlozeniLists.UlozitBaliky(GString[] pids, GUlozeniDto umisteni)
        {
            UlozitBaliky(pids, umisteni, true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23400345, 23920049, typeof(GException))]
        public void UlozitBaliky(GString[] pids, GUlozeniDto umisteni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_UlozitBaliky(pids, umisteni);
                if (newTransaction)
                    Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400345, 23920049, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion // End of Interface IGKUlozeniLists
        #endregion // End of [Server-Standard (.cs.xml)] GSemiGenerated

        #region GSemiGenerated [**ServerMethods]
        [GTransactionException(23400294, 23920048, typeof(GException))]
        void Trans_Commit_UlozitDokumentyASpisy(GString[] pids, GUlozeniDto umisteni)
        {
            if (pids == null)
                throw new GArgumentNullException(23400296);
            if (umisteni.ixs_ulm.IsNullOrEmpty)
                throw new GArgumentNullException(23400293);

            UpdateVyberRadku(pids, TableOperationEnum.spitulo, "ixp", false);
            gspg_uloz_pis_03 cmd = new gspg_uloz_pis_03(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo
                            , 0
                            , AktualniSpisovna
                            , umisteni.ixs_ulm
                            , umisteni.umisteni
                            , umisteni.rezim
                            , GetKonVolUlm()
                            , umisteni.bm_pos
                            , umisteni.bm
                            , umisteni.kubatura
                            , umisteni.vaha
                            , umisteni.police
                            , umisteni.paprsek);
            cmd.Execute();

            if (cmd.o_sql_err.Value < 0)
                throw new GNonFatalException(cmd.o_err_txt.Trim());
        }

        [GTransactionException(23400295, 23420067, typeof(GException))]
        void Trans_Commit_PredatDokumentyASpisyDoSpisovny(GString[] pids, GString ixsSpiOd, GString ixsFunOd)
        {
            if (pids == null)
                throw new GArgumentNullException(23400297);
            if (ixsSpiOd.IsNullOrEmpty)
                throw new GArgumentNullException(23400298);
            if (ixsFunOd.IsNullOrEmpty)
                throw new GArgumentNullException(23400299);

            UpdateVyberRadku(pids, TableOperationEnum.spitulo, "ixp", false);
            gspg_pred_pis_01 cmd = new gspg_pred_pis_01(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, ixsSpiOd, ixsFunOd, AktualniSpisovna, SessionInfo.IxsFun);
            cmd.Execute();

            if (cmd.o_sql_err.Value < 0)
                throw new GNonFatalException(cmd.o_err_txt.Trim());
        }

        [GTransactionException(23400320, 23420067, typeof(GException))]
        void Trans_Commit_VlozitDoBaliku(GString[] pids, GString ixsBaliku)
        {
            if (pids == null)
                throw new GArgumentNullException(23400326);
            if (ixsBaliku.IsNullOrEmpty)
                throw new GArgumentNullException(23400321);

            UpdateVyberRadku(pids, TableOperationEnum.spitulo, "ixp", false);
            gspg_vloz_do_zup_01 cmd = new gspg_vloz_do_zup_01(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, ixsBaliku, AktualniSpisovna);
            cmd.Execute();

            if (cmd.o_sql_err.Value < 0)
                throw new GNonFatalException(cmd.o_err_txt.Trim());
        }

        [GTransactionException(23400325, 23420067, typeof(GException))]
        void Trans_Commit_VyjmoutZeSpisovny(GString[] pids, GString ixsSuDo, GString ixsFunDo, bool pridelit)
        {
            if (pids == null)
                throw new GArgumentNullException(23400324);
            if (pids.Length == 0)
                throw new GArgumentNullException(23900438);


            UpdateVyberRadku(pids, TableOperationEnum.spitulo, "ixp", false);
            gspg_vyj_spi_01 cmd = new gspg_vyj_spi_01(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, AktualniSpisovna, ixsSuDo, ixsFunDo, new GInt16(pridelit ? 1 : 0));
            cmd.Execute();

            if (cmd.v_sql_err.Value < 0)
                throw new GNonFatalException(cmd.v_err_txt.Trim());
        }

        [GTransactionException(23900436, 23420067, typeof(GException))]
        void Trans_Commit_VyjmoutBalikZeSpisovny(GString ixsZup, GString ixsSuDo, GString ixsFunDo, bool _predat)
        {
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23900437);

            gspg_vyj_spi_zup_01 cmd = new gspg_vyj_spi_zup_01(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, ixsZup, AktualniSpisovna, ixsSuDo, ixsFunDo, new GInt16(_predat ? 1 : 0));
            cmd.Execute();

            if (cmd.o_sql_err.Value < 0)
                throw new GNonFatalException(cmd.o_err_txt.Trim());
        }

        [GTransactionException(23400335, 23420069, typeof(GException))]
        void Trans_Commit_ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value)
        {
            if (pids == null)
                throw new GArgumentNullException(23400336);
            if (_value.SpZnak.IsNullOrEmpty)
                throw new GArgumentNullException(23900420);

            UpdateVyberRadku(pids, TableOperationEnum.spitulo, "ixp", false);
            gspg_zmspz_pis_11 cmd = new gspg_zmspz_pis_11(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, _value.SpPlan, _value.SpZnak);
            cmd.Execute();

            if (cmd.v_sql_err.Value < 0)
                throw new GNonFatalException(GResources.GetResourceText(23420090));
        }

        [GTransactionException(23400338, 23420063, typeof(GException))]
        GSpitzupDataSet.SeznamDataTable Trans_Commit_SeznamBaliku(params GFilter<FilSpitzup>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400339);

            GFilter<FilSpitzup> instFilter = filters.Find(FilSpitzup.spitzup_ixs_zmp_inst);
            if (instFilter == null || instFilter.IsEmpty)
                throw new GArgumentNullException(23400340);

            GInt16 instIxsZmp = instFilter == null || instFilter.IsEmpty ? (GInt16)0 : GInt16.Parse(instFilter.Value.ToString().TrimEnd());
            Log.Debug("SeznamBaliku 23900660: AktualniSpisovna: " + AktualniSpisovna);

            gspg_pripro_ulo_11 cmd = new gspg_pripro_ulo_11(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo, 0, AktualniSpisovna, instIxsZmp);
            cmd.Execute();

            if (!cmd.v_err_txt.Trim().IsNullOrEmpty)
                throw new GNonFatalException(cmd.v_err_txt);

            return GetSpitzupData(filters).Seznam;
        }

        [GTransactionException(23400341, 23420063, typeof(GException))]
        GSpitzupDataSet.SeznamDataTable Trans_GetAktualSpitzupData()
        {
            return GetSpitzupData().Seznam;
        }

        GSpitzupDataSet GetSpitzupData(params GFilter<FilSpitzup>[] filters)
        {
            GSpitzupDataSet ret = new GSpitzupDataSet();
            ret.EnforceConstraints = false;
            GWhereBuilder wb = VytvorWhereSpitzup(filters);

            wb.Add("spitzup.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);
            wb.Add("spitzup.ixs_zup = spivbal.ixs_zup");
            wb.Add("spitzup.ixs_spi_akt = spivbal.ixs_spi");
            wb.Add("spitzup.ixs_zup = spiszup.ixs_zup");

            string sql = @"SELECT spitzup.pocet_pis, spitzup.ixs_zup, spitzup.pocet_j, spitzup.stav_sul, spitzup.priz_vyp, spitzup.priz_skn, spitzup.kod_tyz, "
                         + AddSpPlanByGDUInstalace("spitzup") + @"spitzup.spis_znak, spitzup.skar_znak, spitzup.skar_lhuta, spitzup.nazev, spitzup.popis, " + GetSelectFieldKodTyzTxt("spitzup") +
                         @"(SELECT " + SqlTrim("ginszmp.nazev_ref ")
                         + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ")
                         + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su")
                         + @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spitzup.ixs_zmp_od) AS prevzato_od_txt, "
                         + @"(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + @" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spitzup.ixs_fun_akt) AS prevzal_txt, "
                         + @"spitzup.rok_skartace, spitzup.bm, spitzup.ixs_zmp_od, spitzup.ixs_spi_akt, spitzup.ixs_fun_akt, spitzup.dat_vzniku, spitzup.dat_prij_spi, spitzup.dat_zmena, "
                         + "(SELECT spisspi.zkratka from vas.spisspi spisspi WHERE spisspi.ixs_spi = spitzup.ixs_spi_akt) as zkratka,"
                         + @"spiszup.poznamka,"
                         + @"spivbal.znacka_zup, spivbal.dat_zmena AS dat_vzniku_prijeti, "
                         + @"spiszup.poc_krabic,spiszup.s_fyz,spiszup.s_ele,spiszup.rok_od,spiszup.rok_do,spiszup.ixb_aip,spitzup.m_vyber, spitzup.m_err "
                         + @" FROM vas.spitzup spitzup, vas.spivbal spivbal, vas.spiszup spiszup"
                         + @" WHERE " + wb.Where;

            sql = sql + " ORDER BY spitzup.spis_pl ASC, spitzup.spis_znak ASC,spitzup.ixs_zup ASC ";
            FillDataTable(ret.Seznam, sql);
            foreach (GSpitzupDataSet.SeznamRow row in ret.Seznam.Rows)
            {
                row.pocet_pis_jed_txt_add = row.pocet_pis.ToString().Trim() + "/" + row.pocet_j.ToString().Trim();

                row.typ_bal_add = (short)IGSpiCommon.GetTypBaliky((int)row.kod_tyz, (int)row.stav_sul, true);

                if (row.rok_od.IsNull || row.rok_od == 0)
                    row.rok_od = GInt16.Null;

                if (row.rok_do.IsNull || row.rok_do == 0)
                    row.rok_do = GInt16.Null;

                if (!row.rok_od.IsNull && !row.rok_do.IsNull)
                    row.rok_od_do_add = row.rok_od.ToString().Trim() + " - " + row.rok_do.ToString().Trim();
            }
            return ret;
        }

        GWhereBuilder VytvorWhereSpitzup(GFilter<FilSpitzup>[] filters)
        {
            // Sestavení kompletní klauzule For Where
            GWhereBuilder fb = new GWhereBuilder();

            foreach (GFilter<FilSpitzup> filter in filters)
            {
                GWhere where = new GWhere(filter);
                FilSpitzup flt = filter.FilterId;

                switch (flt)
                {
                    case FilSpitzup.spitzup_ixs_zmp_inst:
                        break;
                    case FilSpitzup.spis_znak_skart_rok:
                        break;
                    case FilSpitzup.rok_skartace:
                        fb.Add("spiszup.rok_skartace", filter.Operator, filter.Value);
                        break;
                    case FilSpitzup.dat_zmena_warn:
                        fb.Add("spivbal.dat_zmena", filter.Operator, filter.Value);
                        break;

                    default:
                        // Úprava podle obsahu filtru
                        where.Column = "spitzup." + filter.FilterId.ToString();
                        // Filtr je předán do fb, kde se přidá do kolekce filtrů
                        fb.Add(where);
                        break;
                }
            }

            return fb;
        }

        [GTransactionException(23400345, 23920049, typeof(GException))]
        void Trans_Commit_UlozitBaliky(GString[] pids, GUlozeniDto umisteni)
        {
            if (pids == null)
                throw new GArgumentNullException(23400346);
            if (umisteni.ixs_ulm.IsNullOrEmpty)
                throw new GArgumentNullException(23400347);

            UpdateVyberRadku(pids, TableOperationEnum.spitzup, "ixs_zup", false);
            gspg_uloz_zup_03 cmd = new gspg_uloz_zup_03(Database);
            cmd.SetInParams(SessionInfo.LogPorCislo
                            , 0
                            , umisteni.ixs_ulm
                            , umisteni.umisteni
                            , umisteni.bm_pos
                            , umisteni.police
                            , umisteni.paprsek
                            , GetKonVolUlm()
                            );
            cmd.Execute();

            if (cmd.o_sql_err.Value < 0)
                throw new GNonFatalException(cmd.o_err_txt.Trim());
        }
        #endregion // End of GSemiGenerated [**ServerMethods]
    }
}
