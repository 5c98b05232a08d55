using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Desa.Server;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
    public class GKPredaniLists : GSpiServerBase, ELDENIAServerGenerator482, IGKPredaniLists
    {
        /// <summary>
        /// Vrací seznam položek do spisovny.
        /// </summary>
        /// <param name="filters">Filtry.</param>
        /// <returns>Seznam položek.</returns>
        [GTransactionExceptionAttribute(23400354, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable Trans_Commit_SeznamDoSpisovny(params GFilter<FilSpitpre>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400372);

            GFilter<FilSpitpre> ixs_spi_od = filters.Find(FilSpitpre.ixs_spi_od);
            GString ixs_spi = (ixs_spi_od == null || ixs_spi_od.IsEmpty)
                            ? GString.Null : new GString(ixs_spi_od.Value.ToString().TrimEnd());

            gspg_pripred_zup_02 spg = new gspg_pripred_zup_02(this.Database);
            spg.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, ixs_spi);
            spg.Execute();
            if (!spg.v_err_txt.Trim().IsNullOrEmpty)
                throw new GNonFatalException((string)spg.v_err_txt);

            return GetSpitpreData().Seznam;
        }

        /// <summary>
        /// Převezme (přijme) balíky do spisovny.
        /// </summary>
        /// <param name="pids">Seznam PIDů balíků, které chce uživatel převzít do spisovny.</param>
        /// <param name="ixsSpi">Identifikátor od spisu.</param>
        /// <param name="ixsFun">Funkce kterou se převzatí položky zaznamenají do DB.</param>
        /// <param name="kontrolovatUlozMisto">Zda se budou kontrolovat uložná místa.</param>
        [GTransactionExceptionAttribute(23400365, 23420070, typeof(GException))]
        void Trans_Commit_PredatBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto)
        {
            if (ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23400366);
            if (ixsSpi.IsNullOrEmpty)
                throw new GArgumentNullException(23400367);

            base.UpdateVyberRadku(pids, TableOperationEnum.spitpre, "ixs_zup");
            GInt16 kontrolovat_cis_ulo_mis = new GInt16(kontrolovatUlozMisto ? 1 : 0);
            if (ServerContext.TestMinDbVersion(525, 2, 60, 525, 3, 14))
            {
                gspg_prevz_zup_03 spg = new gspg_prevz_zup_03(Database);
                spg.SetInParams(
                    SessionInfo.LogPorCislo,/* aktualni porizovatel           */
                    new GInt16(0),          /* priz_ver                       */
                    AktualniSpisovna,       /* aktualni spisovna              */
                    SessionInfo.IxsFun,     // ixs_fun - aktualni funkce
                    ixsSpi,                 /* spis                           */
                    ixsFun,                 /* funkce, kterou se prevzit provedl      */
                    kontrolovat_cis_ulo_mis,/* zda se kontroluji misto v ulozne sarze */
                    LogPorCislo);           // log_por_cislo
                spg.Execute();
                if (spg.o_sql_err.Value < 0)
                    throw new GNonFatalException((string)spg.o_err_txt.Trim());
            }
            else
            {
                gspg_prevz_zup_02 spg = new gspg_prevz_zup_02(this.Database);
                spg.SetInParams(
                    SessionInfo.LogPorCislo,/* aktualni porizovatel           */
                    new GInt16(0),          /* priz_ver                       */
                    AktualniSpisovna,       /* aktualni spisovna              */
                    SessionInfo.IxsFun,     // ixs_fun - aktualni funkce
                    ixsSpi,                 /* spis                           */
                    ixsFun,                 /* funkce, kterou se prevzit provedl      */
                    kontrolovat_cis_ulo_mis);/* zda se kontroluji misto v ulozne sarze */
                spg.Execute();
                if (spg.v_sql_err.Value < 0)
                    throw new GNonFatalException((string)spg.v_err_txt.Trim());
            }
        }

        /// <summary>
        /// Provede načtení aktuálních dat seznamu předání.
        /// </summary>
        /// <returns>Data source with Spi selections.</returns>
        [GTransactionExceptionAttribute(23400357, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable Trans_GetAktualSpitpreData()
        {
            return GetSpitpreData().Seznam;
        }

        /// <summary>
        /// Vrací seznam balíků pro přebírání do spisovny.
        /// </summary>
        /// <param name="ixsUlozMist">Seznam ukládacích míst předaných z UI splňujících stanovené požadavky.</param>
        /// <param name="filters">Seznam filtrů.</param>
        /// <returns>Seznam balíků</returns>
        [GTransactionExceptionAttribute(23400375, 23420063, typeof(GException))]
        GSpiszupDataSet.SeznamDataTable Trans_SeznamPripravenychProSpravniArch(GString[] ixsUlozMist, params GFilter<FilSpiszup>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400376);

            string stringUlozMista = string.Empty;
            if (ixsUlozMist != null && ixsUlozMist.Length > 0)
            {
                foreach (GString ixs_ulm in ixsUlozMist)
                {
                    stringUlozMista += "'" + ixs_ulm.ToString().Replace("'", "''") + "',";
                }
                stringUlozMista = stringUlozMista.TrimEnd(',');
            }

            GFilter<FilSpiszup> rok_predani_spra = filters.Find(FilSpiszup.rok_predani_spra);
            if (rok_predani_spra == null || rok_predani_spra.IsEmpty)
                throw new GArgumentNullException(23400377);
            GInt16 rokPredaniSpra = (rok_predani_spra == null || rok_predani_spra.IsEmpty)
                                  ? new GInt16(0) : GInt16.Parse(rok_predani_spra.Value.ToString().TrimEnd());

            GFilter<FilSpiszup> nasled_predani = filters.Find(FilSpiszup.NasledPredani);
            if (nasled_predani == null || nasled_predani.IsEmpty)
                throw new GArgumentNullException(23400378);
            GInt16 nasledPredani = (nasled_predani == null || nasled_predani.IsEmpty)
                                 ? new GInt16(0) : GInt16.Parse(nasled_predani.Value.ToString().TrimEnd());
           
            //
            // provedení sql dotazu a naplnění datové vstupu.
            //
            GSpiszupDataSet ds = new GSpiszupDataSet();
            ds.EnforceConstraints = true;

            GWhereBuilder _where = new GWhereBuilder();
            string Select = GetSelectBaliku(ref _where, true, true);
            Select += " FROM vas.spiszup spiszup";
            // položky s rokem předání do spisovny nižším než zadaný
            _where.Add("spiszup.rok_predani_spra", OperatorEnum.LessThan, rokPredaniSpra);
            // ve stavu Připraven k převzetí i ve stavu Uložen
            _where.Add("spiszup.stav_sul IN (0, 10)");
            // se nesmí jednat o služební dokument
            _where.Add("spiszup.priz_skn = 0");
            // položky nesmí být ve stavu Vyřízeno
            _where.Add("spiszup.priz_vyp = 0");

            if (stringUlozMista != string.Empty)
                _where.Add("spiszup.ixs_ulm IN (" + stringUlozMista + ")");
            // pouze balíky, které pripravila aktuální funkce
            if (nasledPredani.Value == 1)
                _where.Add("spiszup.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);

            Select += " WHERE " + _where.WhereQM;
            Select += " ORDER BY spiszup.dat_vzniku ASC ";

            base.FillDataTable(ds.Seznam, Select, _where.WhereValues);

            AddSloupceSpiszup(ref ds);
            return ds.Seznam;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400354, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable IGKPredaniLists.SeznamDoSpisovny(GFilter<FilSpitpre>[] filters)
        {
            return SeznamDoSpisovny(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400354, 23420063, typeof(GException))]
        public GSpitpreDataSet.SeznamDataTable SeznamDoSpisovny(GFilter<FilSpitpre>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GSpitpreDataSet.SeznamDataTable seznam = Trans_Commit_SeznamDoSpisovny(filters);
                if (newTransaction)
                    base.Commit();
                return seznam;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw new GException(23400354, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400365, 23420070, typeof(GException))]
        void IGKPredaniLists.PredatBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto)
        {
            PredatBalikyZeSpisovnyDoSpisovny(pids, ixsSpi, ixsFun, kontrolovatUlozMisto, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400365, 23420070, typeof(GException))]
        public void PredatBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                Trans_Commit_PredatBalikyZeSpisovnyDoSpisovny(pids, ixsSpi, ixsFun, kontrolovatUlozMisto);
                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw new GException(23400365, 23420070, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400357, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable IGKPredaniLists.GetAktualSpitpreData()
        {
            return GetAktualSpitpreData(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400357, 23420063, typeof(GException))]
        public GSpitpreDataSet.SeznamDataTable GetAktualSpitpreData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_GetAktualSpitpreData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400357, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400375, 23420063, typeof(GException))]
        GSpiszupDataSet.SeznamDataTable IGKPredaniLists.SeznamPripravenychProSpravniArch(GString[] ixsUlozMist, GFilter<FilSpiszup>[] filters)
        {
            return SeznamPripravenychProSpravniArch(ixsUlozMist, filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23400375, 23420063, typeof(GException))]
        public GSpiszupDataSet.SeznamDataTable SeznamPripravenychProSpravniArch(GString[] ixsUlozMist, GFilter<FilSpiszup>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_SeznamPripravenychProSpravniArch(ixsUlozMist, filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400375, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
