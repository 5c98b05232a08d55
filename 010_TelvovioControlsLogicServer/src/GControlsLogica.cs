using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using IGWflscer = Telvovio.ControlsLogic.Interface.IGWflscer;
using GWflscerDataSet = Telvovio.ControlsLogic.Interface.GWflscerDataSet;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// WebFlow certifikaty
    /// </summary>
    public class GWflscer : GAppLogic, IGWflscer, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {

        /// <summary>
        /// Načte data z číselníku WebFlow - Certifikáty
        /// </summary>
        /// <param name="filters">filtry pro načtení certifikátů</param>
        /// <returns>načtené certifikáty</returns>
        public GWflscerDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflscer>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(24400017);
            }

            GWflscerDataSet.SeznamDataTable tabSrc = new GWflscerDataSet.SeznamDataTable();
            GWhereBuilder where = this.VytvorWhere("wflscer", filters);
            this.FillDataTable(tabSrc, "SELECT wflscer.ixs_cer, wflscer.jmeno, wflscer.stat, wflscer.ulice, wflscer.obec, " +
                "wflscer.firma, wflscer.utvar, wflscer.email, wflscer.id_cert, wflscer.otisk, wflscer.ixs_cau, " +
                "wflscer.poznamka, wflscer.dat_od, wflscer.dat_do, wflscer.aktivita, wflscer.dat_zmena, " +
                "wflscer.zmenu_prov, wflscer.adresa, wflscer.tel, wflscer.bio, wflscer.typ_cer, wflscer.alg_h, " +
                "(SELECT wflscau.jmeno FROM vas.wflscau wflscau WHERE wflscau.ixs_cau=wflscer.ixs_cau) as jmeno_cau " +
                "FROM vas.wflscer wflscer WHERE ", where);

            foreach (GWflscerDataSet.SeznamRow row in tabSrc)
            {
                row.jmeno_txt = String.Format("{0} ({1:d}-{2:d}) {3}", row.jmeno.BaseValueTrimmed, row.dat_od.Value, row.dat_do.Value, row.jmeno_cau.BaseValueTrimmed);
            }

            tabSrc.DefaultView.Sort = tabSrc.jmenoColumn.ColumnName;

            GWflscerDataSet.SeznamDataTable result = new GWflscerDataSet.SeznamDataTable();

            foreach (DataRowView rowView in tabSrc.DefaultView)
            {
                result.ImportRow(rowView.Row);
            }

            result.AcceptChanges();

            return result;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflscerDataSet.SeznamDataTable IGWflscer.GetData(GFilter<FilterWflscer>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflscerDataSet.SeznamDataTable GetData(GFilter<FilterWflscer>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - typ přístupu číselník
    /// </summary>
    public class GWflctpr : GAppLogic, IGWflctpr, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Typ přístupu
        /// </summary>
        /// <param name="filters">filtry pro načtení přístupů</param>
        /// <returns>načtené přístupy</returns>
        public GWflctprDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctpr>[] filters)
        {
            return this.ApplyClientFilter<FilterWflctpr, GWflctprDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GWflctprDataSet.SeznamDataTable GetDataCached()
        {
            return this.FillDataTableCached<GWflctprDataSet.SeznamDataTable>("wflctpr"
                , @"SELECT typ_prist, typ_prist_txt, k_v FROM vas.wflctpr ");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflctprDataSet.SeznamDataTable IGWflctpr.GetData(GFilter<FilterWflctpr>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflctprDataSet.SeznamDataTable GetData(GFilter<FilterWflctpr>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - útvary číselník
    /// </summary>
    public class GWflsutv : GAppLogic, IGWflsutv, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Útvary
        /// </summary>
        /// <param name="filters">filtry pro načtení útvarů</param>
        /// <returns>načtené útvary</returns>
        public GWflsutvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsutv>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400345);
            }

            GWflsutvDataSet.SeznamDataTable result = new GWflsutvDataSet.SeznamDataTable();
            GWhereBuilder where = this.VytvorWhere("wflsutv", filters);
            this.FillDataTable(result, "SELECT utvar, utvar_txt, mvokr, aktivita, dat_zmena, zmenu_prov " +
                "FROM vas.wflsutv wflsutv WHERE ", where);

            return result;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflsutvDataSet.SeznamDataTable IGWflsutv.GetData(GFilter<FilterWflsutv>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflsutvDataSet.SeznamDataTable GetData(GFilter<FilterWflsutv>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - okresy číselník
    /// </summary>
    public class GWflsmvo : GAppLogic, IGWflsmvo, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Okresy
        /// </summary>
        /// <param name="filters">filtry pro načtení okresů</param>
        /// <returns>načtené okresy</returns>
        public GWflsmvoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsmvo>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400344);
            }

            GWflsmvoDataSet.SeznamDataTable result = new GWflsmvoDataSet.SeznamDataTable();
            GWhereBuilder where = this.VytvorWhere("wflsmvo", filters);
            this.FillDataTable(result, "SELECT mvokr, mvokr_txt, mvkraj, aktivita, dat_zmena, zmenu_prov " +
                "FROM vas.wflsmvo wflsmvo WHERE ", where);

            return result;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflsmvoDataSet.SeznamDataTable IGWflsmvo.GetData(GFilter<FilterWflsmvo>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflsmvoDataSet.SeznamDataTable GetData(GFilter<FilterWflsmvo>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - bývalý policista číselník
    /// </summary>
    public class GWflcbyp : GAppLogic, IGWflcbyp, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Byvalý policista
        /// </summary>
        /// <param name="filters">filtry pro načtení záznamů</param>
        /// <returns>načtené záznamy</returns>
        public GWflcbypDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcbyp>[] filters)
        {
            return this.ApplyClientFilter<FilterWflcbyp, GWflcbypDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GWflcbypDataSet.SeznamDataTable GetDataCached()
        {
            return this.FillDataTableCached<GWflcbypDataSet.SeznamDataTable>("wflcbyp"
                , @"SELECT byvaly_policista, byvaly_policista_t, k_v, k_s FROM vas.wflcbyp ");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflcbypDataSet.SeznamDataTable IGWflcbyp.GetData(GFilter<FilterWflcbyp>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflcbypDataSet.SeznamDataTable GetData(GFilter<FilterWflcbyp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - služební zařazení číselník
    /// </summary>
    public class GWflcsza : GAppLogic, IGWflcsza, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Služební zařazení
        /// </summary>
        /// <param name="filters">filtry pro načtení služebních zařazení</param>
        /// <returns>načtené služební zařazení</returns>
        public GWflcszaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcsza>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400350);
            }

            GWflcszaDataSet.SeznamDataTable result = new GWflcszaDataSet.SeznamDataTable();
            bool filtrHodnost;
            GWhereBuilder where = VytvorFiltry(filters, out filtrHodnost);
            this.FillDataTable(result, "SELECT wflcsza.sluzebne_zarazeni, wflcsza.sluzebne_zaraz_txt, " +
                "wflcsza.k_v, wflcsza.k_s FROM vas.wflcsza wflcsza WHERE", where, " ORDER BY sluzebne_zarazeni ");

            return result;
        }


        private GWhereBuilder VytvorFiltry(GFilter<FilterWflcsza>[] filters, out bool filtrHodnost)
        {

            filtrHodnost = false;
            GWhereBuilder whereBld = new GWhereBuilder();
            foreach (GFilter<FilterWflcsza> filter in filters)
            {
                GWhere where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case (FilterWflcsza.hodnost):

                        if (!filter.Value.IsNull)
                        {
                            filtrHodnost = true;

                            where = new GWhere(" wflcsza.sluzebne_zarazeni IN " +
                                "(SELECT wflshoz.sluzebne_zarazeni FROM vas.wflshoz wflshoz " +
                                " WHERE wflshoz.hodnost = ? AND wflshoz.aktivita = 100)", filter.Value);
                        }
                        break;
                    default:
                        where.Column = "wflcsza." + filter.FilterId;
                        break;
                }

                whereBld.Add(where);
            }

            return whereBld;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflcszaDataSet.SeznamDataTable IGWflcsza.GetData(GFilter<FilterWflcsza>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflcszaDataSet.SeznamDataTable GetData(GFilter<FilterWflcsza>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
    /// <summary>
    /// WebFlow - hodnost čísleník
    /// </summary>
    public class GWflchod : GAppLogic, IGWflchod, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Hodnost
        /// </summary>
        /// <param name="filters">filtry pro načtení hodnosti</param>
        /// <returns>načtené hodnosti</returns>
        public GWflchodDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflchod>[] filters)
        {
            return this.ApplyClientFilter<FilterWflchod, GWflchodDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GWflchodDataSet.SeznamDataTable GetDataCached()
        {
            return this.FillDataTableCached<GWflchodDataSet.SeznamDataTable>("wflchod"
                , @"SELECT hodnost, hodnost_txt, k_v, k_s FROM vas.wflchod ");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflchodDataSet.SeznamDataTable IGWflchod.GetData(GFilter<FilterWflchod>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflchodDataSet.SeznamDataTable GetData(GFilter<FilterWflchod>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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

    /// <summary>
    /// WebFlow - typ požadavku číselník
    /// </summary>
    public class GWflctpp : GAppLogic, IGWflctpp, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Typ požadavku
        /// </summary>
        /// <param name="filters">filtry pro načtení typů požadavku</param>
        /// <returns>načtené typy požadavku</returns>
        public GWflctppDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctpp>[] filters)
        {
            return this.ApplyClientFilter<FilterWflctpp, GWflctppDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GWflctppDataSet.SeznamDataTable GetDataCached()
        {
            return this.FillDataTableCached<GWflctppDataSet.SeznamDataTable>("wflctpp"
                , @"SELECT typ_pozad_pod, typ_pozad_pod_txt, k_v FROM vas.wflctpp ");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflctppDataSet.SeznamDataTable IGWflctpp.GetData(GFilter<FilterWflctpp>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflctppDataSet.SeznamDataTable GetData(GFilter<FilterWflctpp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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

    /// <summary>
    /// WebFlow - původ číselník
    /// </summary>
    public class GWflcpuv : GAppLogic, IGWflcpuv, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte data z číselníku WebFlow - Původ
        /// </summary>
        /// <param name="filters">filtry pro načtení původů</param>
        /// <returns>načtené původy</returns>
        public GWflcpuvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcpuv>[] filters)
        {
            return this.ApplyClientFilter<FilterWflcpuv, GWflcpuvDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GWflcpuvDataSet.SeznamDataTable GetDataCached()
        {
            string more = (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49)) ? "puvod_rsx, " : "";
            return this.FillDataTableCached<GWflcpuvDataSet.SeznamDataTable>("wflcpuv", String.Format(@"SELECT puvod, puvod_txt, {0}k_v FROM vas.wflcpuv ORDER BY k_v", more));
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        GWflcpuvDataSet.SeznamDataTable IGWflcpuv.GetData(GFilter<FilterWflcpuv>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public GWflcpuvDataSet.SeznamDataTable GetData(GFilter<FilterWflcpuv>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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

    /// <summary>
    /// WebFlow - dulezitost upozorneni
    /// </summary>
    public class GWfldulz : GAppLogic, IGWfldulz, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte upozorneni z wfldulz
        /// </summary>
        /// <param name="filters">filtry pro načtení závažnosti</param>
        /// <returns>načtené závažnosti</returns>
        public GWfldulzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWfldulz>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400292);
            }

            GWfldulzDataSet.SeznamDataTable result = new GWfldulzDataSet.SeznamDataTable();
            GWhereBuilder where = this.VytvorWhere("wfldulz", filters);
            string udeSejmutiDne = CheckUdeSejmutiDne() ? "wfldulz.ude_sejmuti_dne," : "";
            this.FillDataTable(result, String.Format(@"SELECT 
                wfldulz.ixs_ulz,
                wfldulz.ktg_dms, 
                wfldulz.ktg_dms_nad,
                {0}
                wfldulz.nazev,
                wfldulz.aktivita 
                FROM vas.wfldulz wfldulz 
                WHERE ",udeSejmutiDne), where);

            result.DefaultView.Sort = result.nazevColumn.ColumnName;

            GWfldulzDataSet.SeznamDataTable sorted = new GWfldulzDataSet.SeznamDataTable();
            foreach (DataRowView rowView in result.DefaultView)
            {
                sorted.ImportRow(rowView.Row);
            }
            sorted.AcceptChanges();

            return sorted;
        }

        private bool CheckUdeSejmutiDne()
        {
            return ServerContext.TestMinDbVersion(388, 4, 40, 390, 1, 31);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        GWfldulzDataSet.SeznamDataTable IGWfldulz.GetData(GFilter<FilterWfldulz>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GWfldulzDataSet.SeznamDataTable GetData(GFilter<FilterWfldulz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
