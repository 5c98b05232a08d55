namespace Telvovio.ControlsLogic.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Gin.Interface;
    using Telvovio.ControlsLogic.Interface;
    //using Telvovio.Ginis.DbModel.Sql; // namespace declared by no part

    #region Reader GRcnczpdTable

    public class GRcnczpd : GAppLogic, IGRcnczpd, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GRcnczpd()
        {
        }

        #endregion

        public GRcnczpdDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRcnczpd>[] filters)
        {
           return ApplyClientFilter<FilterRcnczpd, GRcnczpdDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        /// <summary>
        /// Metoda pro načtení tabulky pro seznam do DataSetu.
        /// Pomocí přepisu této metody v potomkovi DataLogicu je možné zařídit nahrazení seznamu
        /// daty unikátními pro daný datalogic.
        /// </summary>
		protected virtual GRcnczpdDataSet.SeznamDataTable GetDataCached()
		{
            return FillDataTableCached<GRcnczpdDataSet.SeznamDataTable>("rcnczpd", 
                                @"SELECT zp_dopr, zp_dopr_txt, k_v, k_s FROM vas.rcnczpd");
		}

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GRcnczpdDataSet.SeznamDataTable IGRcnczpd.GetData(GFilter<FilterRcnczpd>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GRcnczpdDataSet.SeznamDataTable GetData(GFilter<FilterRcnczpd>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }

    #endregion

    #region Reader GPscskhoTable

    public class GPscskho : GAppLogic, IGPscskho, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GPscskho()
        {
        }

        #endregion

        #region GetData

        #region Trans

        public GPscskhoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterPscskho>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400328);

            var dataSet = new GPscskhoDataSet.SeznamDataTable();

            var whereBuilder = VytvorFiltry(filters);

            string sqlCommand = @"SELECT pscskho.ico, pscskho.rok, pscskho.kat_hod, pscskho.kat_hod_txt, pscskho.filtr, pscskho.poznamka, pscskho.aktivita, pscskho.dat_zmena, pscskho.zmenu_prov, pscskho.typ_poz FROM vas.pscskho pscskho ";
            sqlCommand += "WHERE ";

            FillDataTable(dataSet, sqlCommand, whereBuilder);

            return dataSet;
        }

        #endregion

        #region Utility Methods

        private GWhereBuilder VytvorFiltry(GFilter<FilterPscskho>[] filters)
        {
            var whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var where = new GWhere(filter);
                switch (filter.FilterId)
                {
                        
                    default:
                        where.Column = string.Format("pscskho.{0}", filter.FilterId);
                        break;
                }

                whereBuilder.Add(where);
            }

            return whereBuilder;
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GPscskhoDataSet.SeznamDataTable IGPscskho.GetData(GFilter<FilterPscskho>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GPscskhoDataSet.SeznamDataTable GetData(GFilter<FilterPscskho>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }
    #endregion

    #region Reader GRcnskhoTable

    public class GRcnskho : GAppLogic, IGRcnskho, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GRcnskho()
        {
        }

        #endregion

        #region GetData

        #region Trans

        public GRcnskhoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRcnskho>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400327);

            var dataSet = new GRcnskhoDataSet.SeznamDataTable();

            var whereBuilder = VytvorFiltry(filters);

            string sqlCommand = @"SELECT rcnskho.ico, rcnskho.rok, rcnskho.kat_hod, rcnskho.kat_hod_txt, rcnskho.poznamka, rcnskho.aktivita, rcnskho.dat_zmena, rcnskho.zmenu_prov FROM vas.rcnskho rcnskho ";
            sqlCommand += "WHERE ";

            FillDataTable(dataSet, sqlCommand, whereBuilder);

            return dataSet;
        }

        #endregion

        #region Utility Methods

        private GWhereBuilder VytvorFiltry(GFilter<FilterRcnskho>[] filters)
        {
            var whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var where = new GWhere(filter);
                switch (filter.FilterId)
                {
                        
                    default:
                        where.Column = string.Format("rcnskho.{0}", filter.FilterId);
                        break;
                }

                whereBuilder.Add(where);
            }

            return whereBuilder;
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GRcnskhoDataSet.SeznamDataTable IGRcnskho.GetData(GFilter<FilterRcnskho>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GRcnskhoDataSet.SeznamDataTable GetData(GFilter<FilterRcnskho>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }
    #endregion

    #region Reader GPscscfaTable

    public class GPscscfa : GAppLogic, IGPscscfa, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GPscscfa()
        {
        }

        #endregion

        #region GetData
        #region Trans

        public GPscscfaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterPscscfa>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400326);

            var dataSet = new GPscscfaDataSet.SeznamDataTable();

            var whereBuilder = VytvorFiltry(filters);

            string sqlCommand = @"SELECT pscscfa.rok, pscscfa.uex_akt, pscscfa.nazev, pscscfa.poznamka, pscscfa.aktivita FROM vas.pscscfa pscscfa ";
            sqlCommand += "WHERE ";

            FillDataTable(dataSet, sqlCommand, whereBuilder, " ORDER BY pscscfa.nazev");

            return dataSet;
        }

        #endregion

        #region Utility Methods

        private GWhereBuilder VytvorFiltry(GFilter<FilterPscscfa>[] filters)
        {
            var whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterPscscfa.UziPoriz:
                        if (!where.IsEmpty && where.FirstOperatorValue.Value is GInt16 && where.FirstOperatorValue.Value as GInt16 == 1)
                        {
                            GString sql = "((pscscfa.poriz_zam = 0) OR ((pscscfa.poriz_zam = 1) and  EXISTS(Select x.ixs_fun from vas.pscvcfa x where  x.uex_akt=pscscfa.uex_akt and x.rok=pscscfa.rok and x.ixs_fun ='" + SessionInfo.IxsFun + "' and x.aktivita=100)))";
                            whereBuilder.Add(sql);
                        }
                        where.Enabled = false;
                        break;
                    default:
                        where.Column = string.Format("pscscfa.{0}", filter.FilterId);
                        break;
                }
                
                whereBuilder.Add(where);
            }

            return whereBuilder;
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GPscscfaDataSet.SeznamDataTable IGPscscfa.GetData(GFilter<FilterPscscfa>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GPscscfaDataSet.SeznamDataTable GetData(GFilter<FilterPscscfa>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }
    #endregion

    #region Reader GRcnstnaTable

    public class GRcnstna : GAppLogic, IGRcnstna, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GRcnstna()
        {
        }

        #endregion

        #region GetData

        #region Trans

        public GRcnstnaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRcnstna>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400325);

            GInt16 filterRokOffset;
            var dataSet = new GRcnstnaDataSet.SeznamDataTable();
            var whereBuilder = VytvorFiltry(filters, out filterRokOffset);

            string sqlCommand = @"SELECT rcnstna.ixs_tna, rcnstna.ktg_tna, rcnctna.ktg_tna_txt, rcnstna.ixs_zpz, rcnstna.nazev, rcnstna.dat_od, rcnstna.dat_do, rcnstna.aktivita, rcnstna.dat_zmena, rcnstna.zmenu_prov, rcnstna.priz_nah, rcnstna.kod_tna, rcnctna.k_v FROM vas.rcnstna rcnstna, vas.rcnctna rcnctna ";
            
            whereBuilder.Add("rcnstna.ktg_tna = rcnctna.ktg_tna");
            whereBuilder.Add("rcnstna.dat_od <= '" + DBConst.DBDateString(new GDate((new DateTime((EkoParams.Rok+filterRokOffset+1).Value, 1, 1)).AddDays(-1))) + "'");
            whereBuilder.Add("rcnstna.dat_do >= '" + DBConst.DBDateString(new GDate(new DateTime((EkoParams.Rok+filterRokOffset).Value, 1, 1))) + "'");
            FillDataTable(dataSet, sqlCommand+"WHERE ", whereBuilder, " ORDER BY rcnstna.nazev");
            return dataSet;
        }

        #endregion

        #region Utility Methods

        private GWhereBuilder VytvorFiltry(GFilter<FilterRcnstna>[] filters, out GInt16 filterRokOffset)
        {
            var whereBuilder = new GWhereBuilder();
            filterRokOffset = 0;

            foreach (var filter in filters)
            {
                var where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterRcnstna.TypDok:
                        if (!where.IsEmpty && where.FirstOperatorValue.Value is GInt16)
                        {
                            GInt16 filterValue = GDbType.Clone(where.FirstOperatorValue.Value as GInt16);
                            if (filterValue.Value == 10 || filterValue.Value == 20)
                            {
                                whereBuilder.Add("rcnctna.k_v IN (0, 10, 20)");
                            }

                            if (filterValue.Value == 30 || filterValue.Value == 40)
                            {
                                whereBuilder.Add("rcnctna.k_v IN (0, 30, 40)");
                            }

                            where.Enabled = false;
                        }
                        else
                        {
                            where.Column = string.Format("rcnctna.{0}", filter.FilterId);
                        }
                        break;
                    case FilterRcnstna.RokOffset:
                        if (!where.IsEmpty && where.FirstOperatorValue.Value is GInt16)
                        {
                            filterRokOffset = GDbType.Clone(where.FirstOperatorValue.Value as GInt16);
                        }
                        where.Enabled = false;
                        break;
                    default:
                        where.Column = string.Format("rcnstna.{0}", filter.FilterId);
                        break;
                }

                whereBuilder.Add(where);
            }

            return whereBuilder;
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GRcnstnaDataSet.SeznamDataTable IGRcnstna.GetData(GFilter<FilterRcnstna>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GRcnstnaDataSet.SeznamDataTable GetData(GFilter<FilterRcnstna>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }
    #endregion

    #region Reader GRcnctosTable

    public class GRcnctos : GAppLogic, IGRcnctos, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GRcnctos()
        {
        }

        #endregion

        #region GetData

        public GRcnctosDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRcnctos>[] filters)
        {
            return ApplyClientFilter<FilterRcnctos, GRcnctosDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        /// <summary>
        /// Metoda pro načtení tabulky pro seznam do DataSetu.
        /// Pomocí přepisu této metody v potomkovi DataLogicu je možné zařídit nahrazení seznamu
        /// daty unikátními pro daný datalogic.
        /// </summary>
		protected virtual GRcnctosDataSet.SeznamDataTable GetDataCached()
		{
            return FillDataTableCached<GRcnctosDataSet.SeznamDataTable>("rcnctos", 
                                @"SELECT typ_dos, typ_dos_txt, k_v FROM vas.rcnctos");
		}
        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GRcnctosDataSet.SeznamDataTable IGRcnctos.GetData(GFilter<FilterRcnctos>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GRcnctosDataSet.SeznamDataTable GetData(GFilter<FilterRcnctos>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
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
                    CondDbDisconnect();
            }
        }

        #endregion
    }

    #endregion
}
