/*
 * Runs one of eight stored-procedure wrappers, the gspg_gin100, 110, 1000 and 1010 variants in
 * "nul" and "ob" forms, each through its own transaction method. Every method rejects an empty
 * ixsFun before touching the database. It then passes the session's log number, a fixed 0,
 * casRozliseni and ixsFun, plus the session IxsZmp in every variant except the two 110 ones. After
 * execution, a negative v_sql_err becomes a nonfatal exception carrying the trimmed v_err_txt. The
 * methods share no state besides the inherited Database and SessionInfo.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflIas : GAppLogic
    {
        #region spg_gin100nul
        /// <summary>
        /// Every method here shares the second attribute code 23920002 and has its own first code.
        /// </summary>
        [GTransactionException(21900301, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin100nul(GInt16 casRozliseni, GString ixsFun)
        {
            // The check comes first, so an empty ixsFun never creates the wrapper or reaches the
            // database.
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900302);
            }

            gspg_gin100nul sql = new gspg_gin100nul(this.Database);
            // casRozliseni is passed through without any check. Argument order follows the
            // procedure: log number, constant 0, casRozliseni, ixsFun, then IxsZmp.
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            // The error is read from v_sql_err here, not from a v_err_code field. Zero or a
            // positive value counts as success.
            if(sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin100ob
        [GTransactionException(21900303, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin100ob(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900304);
            }

            gspg_gin100ob sql = new gspg_gin100ob(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin110nul
        /// <summary>
        /// Same pattern as above, but the wrapper takes only four inputs.
        /// </summary>
        [GTransactionException(21900306, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin110nul(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900307);
            }

            gspg_gin110nul sql = new gspg_gin110nul(this.Database);
            // The 110 variants pass no IxsZmp.
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin110ob
        /// <summary>
        /// The paired 110ob method mirrors 110nul, with its own exception codes.
        /// </summary>
        [GTransactionException(21900305, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin110ob(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900308);
            }

            gspg_gin110ob sql = new gspg_gin110ob(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin1000nul
        /// <summary>
        /// The 1000 and 1010 variants pass IxsZmp again, exactly like the 100 variants.
        /// </summary>
        [GTransactionException(21900309, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin1000nul(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900310);
            }

            gspg_gin1000nul sql = new gspg_gin1000nul(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin1000ob
        [GTransactionException(21900311, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin1000ob(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900312);
            }

            gspg_gin1000ob sql = new gspg_gin1000ob(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin1010nul
        [GTransactionException(21900313, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin1010nul(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900314);
            }

            gspg_gin1010nul sql = new gspg_gin1010nul(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

        #region spg_gin1010ob
        [GTransactionException(21900315, 23920002, typeof(GException))]
        void Trans_Commit_spg_gin1010ob(GInt16 casRozliseni, GString ixsFun)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900316);
            }

            // The last wrapper follows the same five-argument order and the same negative-code
            // check as the other IxsZmp variants.
            gspg_gin1010ob sql = new gspg_gin1010ob(this.Database);
            sql.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(0), casRozliseni, ixsFun, this.SessionInfo.IxsZmp);
            sql.Execute();
            if (sql.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(sql.v_err_txt.ToString().Trim());
            }

        }
        #endregion

    }
}
