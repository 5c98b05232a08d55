namespace Telvovio.Support.Database
{
    using System;

    using Telvovio.General;
    using System.Xml.Serialization;

    /// <summary>
    /// Procedura pro zapis zaznamu do logu.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(GObject))]
    public class gspg_err3 : IGObject
    {
        /// <summary>
        /// Owner, the empty package and the procedure name go to SpPrepare in Execute and to
        /// GSplException in ExecuteGin. Keep all three in step so the call and the error report
        /// name the same procedure.
        /// </summary>
        public const string csOwnerName = "VAS";
        public const string csPackageName = "";
        public const string csProcedureName = "SPG_ERR3";
        /// <summary>
        /// The connection is left out of serialization. After deserializing, Database must be set
        /// again before Execute, which reads m_oDatabase.Connected without a null check.
        /// </summary>
        [NonSerialized]
        private GDatabase m_oDatabase;

        /// <summary>
        /// Cislo log_por.
        /// </summary>
        GInt32 m_oa_log_por_cislo;

        /// <summary>
        /// Doplnkovy parametr definující typ procedury (SPU x SPS)
        /// </summary>
        GInt16 m_oa_com_mode;

        /// <summary>
        /// Kód chyby aplikace.
        /// </summary>
        GInt32 m_oa_gor_err;

        /// <summary>
        /// Kód chyby databáze.
        /// </summary>
        GInt32 m_oa_db_err;

        GInt32 m_oa_isam_err;

        GString m_oa_lok_err;

        /// <summary>
        /// Popis GOR chyby.
        /// </summary>
        GString m_oa_txt_err;

        /// <summary>
        /// Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        GString m_oa_txt_err1;

        /// <summary>
        /// Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        GString m_oa_txt_err2;

        /// <summary>
        /// Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        GString m_oa_txt_err3;

        GString m_oa_txt_err4;

        GString m_oa_txt_err5;

        /// <summary>
        /// Id procesu volajiciho proceduru.
        /// </summary>
        GString m_oa_proces_id;

        /// <summary>
        /// Label procesu volajiciho proceduru.
        /// </summary>
        GString m_oa_proces_txt;

        /// <summary>
        /// Kód chyby aplikace.
        /// </summary>
        GInt32 m_oo_gor_err;

        /// <summary>
        /// Kód chyby databáze.
        /// </summary>
        GInt32 m_oo_db_err;

        GInt32 m_oo_isam_err;

        /// <summary>
        /// Popis GOR chyby.
        /// </summary>
        GString m_oo_err_txt;

        GString m_oo_lok_err;
       
        /// <summary>
        /// Kontrola vstupnich parametru a vyvolani vyjimky v pripade NULL hodnoty
        /// </summary>
        private void CheckNotNullInParams()
        {
            // The setters accept null, so these checks guard the property values rather than the
            // constructor's objects. Execute calls this first, so a null never reaches
            // SpDefineInParams.
            if(a_log_por_cislo == null) throw new GArgumentNullException("Output parameter [m_oa_log_por_cislo] is null");
            if(a_com_mode == null) throw new GArgumentNullException("Output parameter [m_oa_com_mode] is null");
            if(a_gor_err == null) throw new GArgumentNullException("Output parameter [m_oa_gor_err] is null");
            if(a_db_err == null) throw new GArgumentNullException("Output parameter [m_oa_db_err] is null");
            if(a_isam_err == null) throw new GArgumentNullException("Output parameter [m_oa_isam_err] is null");
            if(a_lok_err == null) throw new GArgumentNullException("Output parameter [m_oa_lok_err] is null");
            if(a_txt_err == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err] is null");
            if(a_txt_err1 == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err1] is null");
            if(a_txt_err2 == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err2] is null");
            if(a_txt_err3 == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err3] is null");
            if(a_txt_err4 == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err4] is null");
            if(a_txt_err5 == null) throw new GArgumentNullException("Output parameter [m_oa_txt_err5] is null");
            if(a_proces_id == null) throw new GArgumentNullException("Output parameter [m_oa_proces_id] is null");
            if(a_proces_txt == null) throw new GArgumentNullException("Output parameter [m_oa_proces_txt] is null");
        }

        /// <summary> 
        /// Constructor of class
        /// </summary>
        /// <param name="Database">Database connection</param>
        public gspg_err3(GDatabase Database)
        {
            
            // Database is stored without a check. A null connection fails only when Execute reads
            // Connected.
            m_oDatabase = Database;
            m_oa_log_por_cislo = new GInt32();
            m_oa_com_mode = new GInt16();
            m_oa_gor_err = new GInt32();
            m_oa_db_err = new GInt32();
            m_oa_isam_err = new GInt32();
            // 254 and 15 are the lengths handed to GString for each text parameter. a_proces_id is
            // the only one created with 15.
            m_oa_lok_err = new GString(254);
            m_oa_txt_err = new GString(254);
            m_oa_txt_err1 = new GString(254);
            m_oa_txt_err2 = new GString(254);
            m_oa_txt_err3 = new GString(254);
            m_oa_txt_err4 = new GString(254);
            m_oa_txt_err5 = new GString(254);
            m_oa_proces_id = new GString(15);
            m_oa_proces_txt = new GString(254);
            // Each SourceColumn is the same as the public property name. Rename both together.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_com_mode.SourceColumn = "a_com_mode";
            m_oa_gor_err.SourceColumn = "a_gor_err";
            m_oa_db_err.SourceColumn = "a_db_err";
            m_oa_isam_err.SourceColumn = "a_isam_err";
            m_oa_lok_err.SourceColumn = "a_lok_err";
            m_oa_txt_err.SourceColumn = "a_txt_err";
            m_oa_txt_err1.SourceColumn = "a_txt_err1";
            m_oa_txt_err2.SourceColumn = "a_txt_err2";
            m_oa_txt_err3.SourceColumn = "a_txt_err3";
            m_oa_txt_err4.SourceColumn = "a_txt_err4";
            m_oa_txt_err5.SourceColumn = "a_txt_err5";
            m_oa_proces_id.SourceColumn = "a_proces_id";
            m_oa_proces_txt.SourceColumn = "a_proces_txt";
            // The output fields get the same types and lengths as their input counterparts, for
            // example 254 for both a_lok_err and o_lok_err.
            m_oo_gor_err = new GInt32();
            m_oo_db_err = new GInt32();
            m_oo_isam_err = new GInt32();
            m_oo_err_txt = new GString(254);
            m_oo_lok_err = new GString(254);
            m_oo_gor_err.SourceColumn = "o_gor_err";
            m_oo_db_err.SourceColumn = "o_db_err";
            m_oo_isam_err.SourceColumn = "o_isam_err";
            m_oo_err_txt.SourceColumn = "o_err_txt";
            m_oo_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary> 
        /// Nastavi a vrati GDatabase
        /// </summary>
        public GDatabase Database
        {
            get { return m_oDatabase; }
            set { m_oDatabase = value; }
        }

        /// <summary>
        /// Indikátor, zda se má v případě chyby odvolat kompletní transakce
        /// </summary>
        bool m_bAutoRollback = true;

        /// <summary>
        /// SetAutoRollback, GetAutoRollback - vlastnost odvolani kompletni transakce v pripade chyby na true/false
        /// </summary>
        public bool AutoRollback
        {
            get { return m_bAutoRollback; }
            set { m_bAutoRollback = value; }
        }

        /// <summary>
        /// IN Cislo log_por.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get { return m_oa_log_por_cislo; }
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>
        /// IN Doplnkovy parametr definující typ procedury (SPU x SPS)
        /// </summary>
        public GInt16 a_com_mode
        {
            get { return m_oa_com_mode; }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// IN Kód chyby aplikace.
        /// </summary>
        public GInt32 a_gor_err
        {
            get { return m_oa_gor_err; }
            set { m_oa_gor_err = value; }
        }

        /// <summary>
        /// IN Kód chyby databáze.
        /// </summary>
        public GInt32 a_db_err
        {
            get { return m_oa_db_err; }
            set { m_oa_db_err = value; }
        }

        /// <summary>
        /// IN
        /// </summary>
        public GInt32 a_isam_err
        {
            get { return m_oa_isam_err; }
            set { m_oa_isam_err = value; }
        }

        /// <summary>
        /// IN
        /// </summary>
        public GString a_lok_err
        {
            get { return m_oa_lok_err; }
            set { m_oa_lok_err = value; }
        }

        /// <summary>
        /// IN Popis GOR chyby.
        /// </summary>
        public GString a_txt_err
        {
            get { return m_oa_txt_err; }
            set { m_oa_txt_err = value; }
        }

        /// <summary>
        /// IN Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        public GString a_txt_err1
        {
            get { return m_oa_txt_err1; }
            set { m_oa_txt_err1 = value; }
        }

        /// <summary>
        /// IN Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        public GString a_txt_err2
        {
            get { return m_oa_txt_err2; }
            set { m_oa_txt_err2 = value; }
        }

        /// <summary>
        /// IN Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.
        /// </summary>
        public GString a_txt_err3
        {
            get { return m_oa_txt_err3; }
            set { m_oa_txt_err3 = value; }
        }

        /// <summary>
        /// IN
        /// </summary>
        public GString a_txt_err4
        {
            get { return m_oa_txt_err4; }
            set { m_oa_txt_err4 = value; }
        }

        /// <summary>
        /// IN
        /// </summary>
        public GString a_txt_err5
        {
            get { return m_oa_txt_err5; }
            set { m_oa_txt_err5 = value; }
        }

        /// <summary>
        /// IN Id procesu volajiciho proceduru.
        /// </summary>
        public GString a_proces_id
        {
            get { return m_oa_proces_id; }
            set { m_oa_proces_id = value; }
        }

        /// <summary>
        /// IN Label procesu volajiciho proceduru.
        /// </summary>
        public GString a_proces_txt
        {
            get { return m_oa_proces_txt; }
            set { m_oa_proces_txt = value; }
        }

        /// <summary>
        /// OUT Kód chyby aplikace.
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return m_oo_gor_err; }
            set { m_oo_gor_err = value; }
        }

        /// <summary>
        /// OUT Kód chyby databáze.
        /// </summary>
        public GInt32 o_db_err
        {
            get { return m_oo_db_err; }
            set { m_oo_db_err = value; }
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return m_oo_isam_err; }
            set { m_oo_isam_err = value; }
        }

        /// <summary>
        /// OUT Popis GOR chyby.
        /// </summary>
        public GString o_err_txt
        {
            get { return m_oo_err_txt; }
            set { m_oo_err_txt = value; }
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_lok_err
        {
            get { return m_oo_lok_err; }
            set { m_oo_lok_err = value; }
        }

        /// <summary>
        /// Execute Procedure Method
        /// </summary>
        public void Execute()
        {
            CheckNotNullInParams();
            if (m_oDatabase.Connected)
            {
                // The procedure is prepared first, then inputs and outputs are defined, then it is
                // executed. Both lists follow the field declaration order, so change the
                // declarations and these lists together.
                m_oDatabase.SQL.SpPrepare(csOwnerName, "", csProcedureName);
                m_oDatabase.SQL.SpDefineInParams(
                    m_oa_log_por_cislo,
                    m_oa_com_mode,
                    m_oa_gor_err,
                    m_oa_db_err,
                    m_oa_isam_err,
                    m_oa_lok_err,
                    m_oa_txt_err,
                    m_oa_txt_err1,
                    m_oa_txt_err2,
                    m_oa_txt_err3,
                    m_oa_txt_err4,
                    m_oa_txt_err5,
                    m_oa_proces_id,
                    m_oa_proces_txt
                );
                m_oDatabase.SQL.SpDefineOutParams(
                    m_oo_gor_err,
                    m_oo_db_err,
                    m_oo_isam_err,
                    m_oo_err_txt,
                    m_oo_lok_err
                );
                // A false result becomes an exception, so code after Execute never runs on a call
                // that returned no outputs.
                if (!m_oDatabase.SQL.SpExecute())
                    throw new GException("No output result [SpExecute returns false]");
            }
            else throw new GException("Object GDatabase is not connected");
        }

        /// <summary>
        /// Execute Procedure Method
        /// </summary>
        /// <param name="AutoLog">Automaticke logovani chyby az na konec (v pripade chyby v procedure)</param>
        /// <param name="AutoEndTrans">Automaticky Commit v pripade OK</param>
        /// <param name="LogPorCislo">LogPorCislo pri Autologu</param>
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // A call that runs without an exception still counts as failed when o_gor_err or
            // o_db_err is nonzero. A nonzero o_isam_err alone does not trigger this branch.
            try
            {
                Execute();
                if(m_oo_gor_err.Value != 0 || m_oo_db_err.Value != 0)
                {
                    // The rollback comes before the log write, so the entry is written after the
                    // failed transaction has been undone. With AutoRollback off, the open
                    // transaction is left to the caller.
                    if (m_bAutoRollback) m_oDatabase.Rollback();
                    if (AutoLog) m_oDatabase.LogSplError(m_oo_gor_err.BaseValue, m_oo_db_err.BaseValue, m_oo_isam_err.BaseValue, m_oo_err_txt.BaseValue, m_oo_lok_err.BaseValue, LogPorCislo);
                    // Lock errors are told apart from other procedure errors by the database and
                    // ISAM codes. They are raised as GDBLockException instead of GSplException.
                    if (GDBCommon.IsProcedureLockError(m_oDatabase, m_oo_db_err.BaseValue, m_oo_isam_err.BaseValue))
                   {
                        throw new GDBLockException("LOCK ERROR in procedure : [SPG_ERR3]");    
                   }
                    // Reached only when the codes do not show a lock error. The exception carries
                    // all five output values so the caller sees what the procedure reported.
                    throw new GSplException(csOwnerName, "", csProcedureName, null, m_oo_gor_err.BaseValue, m_oo_db_err.BaseValue, m_oo_isam_err.BaseValue, m_oo_err_txt.BaseValue, m_oo_lok_err.BaseValue);
                }
                // A commit happens only when both error codes are zero and AutoEndTrans is set.
                // Otherwise the transaction stays open.
                if(AutoEndTrans) m_oDatabase.Commit();
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Execute does not clear the output fields. When an OleDb error interrupts the
                // call, the values logged here are whatever those fields held before, from a
                // previous run or ClearOutParams.
                if (m_bAutoRollback) m_oDatabase.Rollback();
                if (AutoLog) m_oDatabase.LogSplError(m_oo_gor_err.BaseValue, m_oo_db_err.BaseValue, m_oo_isam_err.BaseValue, m_oo_err_txt.BaseValue, m_oo_lok_err.BaseValue, LogPorCislo);
                if (GDBCommon.IsProcedureLockError(ex, m_oDatabase))
                {
                    // Lock errors found in the provider exception are wrapped with the original as
                    // the inner exception.
                    throw new GDBLockException(24200074, 24200074, ex);
                }
                // A bare throw keeps the original OleDb exception and its stack trace.
                throw;
            }
            catch (Exception)
            {
                // This also catches the GDBLockException and GSplException thrown inside the try.
                // With AutoRollback on, a procedure error therefore reaches Rollback twice.
                if (m_bAutoRollback) m_oDatabase.Rollback();
                throw;
            }
        }

        /// <summary>
        /// SetInParams sada parametru
        /// </summary>
        /// <param name="m_aa_log_por_cislo">Cislo log_por.</param>
        /// <param name="m_aa_com_mode">Doplnkovy parametr definující typ procedury (SPU x SPS)</param>
        /// <param name="m_aa_gor_err">Kód chyby aplikace.</param>
        /// <param name="m_aa_db_err">Kód chyby databáze.</param>
        /// <param name="m_aa_txt_err">Popis GOR chyby.</param>
        /// <param name="m_aa_txt_err1">Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.</param>
        /// <param name="m_aa_txt_err2">Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.</param>
        /// <param name="m_aa_txt_err3">Obecný informační parametr, umístěný pro zobrazení / logování pod popisem GOR chyby.</param>
        /// <param name="m_aa_proces_id">Id procesu volajiciho proceduru.</param>
        /// <param name="m_aa_proces_txt">Label procesu volajiciho proceduru.</param>
        public void SetInParams(GInt32 m_aa_log_por_cislo, GInt16 m_aa_com_mode, GInt32 m_aa_gor_err, GInt32 m_aa_db_err, GInt32 m_aa_isam_err, GString m_aa_lok_err, GString m_aa_txt_err, GString m_aa_txt_err1, GString m_aa_txt_err2, GString m_aa_txt_err3, GString m_aa_txt_err4, GString m_aa_txt_err5, GString m_aa_proces_id, GString m_aa_proces_txt)
        {
            // Every argument is checked before anything is copied, so one null argument leaves all
            // stored inputs unchanged.
            if (m_aa_log_por_cislo == null) throw new GArgumentNullException("Input parameter [m_aa_log_por_cislo] of method [SetInParams] is null");
            if (m_aa_com_mode == null) throw new GArgumentNullException("Input parameter [m_aa_com_mode] of method [SetInParams] is null");
            if (m_aa_gor_err == null) throw new GArgumentNullException("Input parameter [m_aa_gor_err] of method [SetInParams] is null");
            if (m_aa_db_err == null) throw new GArgumentNullException("Input parameter [m_aa_db_err] of method [SetInParams] is null");
            if (m_aa_isam_err == null) throw new GArgumentNullException("Input parameter [m_aa_isam_err] of method [SetInParams] is null");
            if (m_aa_lok_err == null) throw new GArgumentNullException("Input parameter [m_aa_lok_err] of method [SetInParams] is null");
            if (m_aa_txt_err == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err] of method [SetInParams] is null");
            if (m_aa_txt_err1 == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err1] of method [SetInParams] is null");
            if (m_aa_txt_err2 == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err2] of method [SetInParams] is null");
            if (m_aa_txt_err3 == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err3] of method [SetInParams] is null");
            if (m_aa_txt_err4 == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err4] of method [SetInParams] is null");
            if (m_aa_txt_err5 == null) throw new GArgumentNullException("Input parameter [m_aa_txt_err5] of method [SetInParams] is null");
            if (m_aa_proces_id == null) throw new GArgumentNullException("Input parameter [m_aa_proces_id] of method [SetInParams] is null");
            if (m_aa_proces_txt == null) throw new GArgumentNullException("Input parameter [m_aa_proces_txt] of method [SetInParams] is null");
            // Only DbValue is copied. The field objects keep their own SourceColumn and length,
            // and the caller's objects are not kept.
            m_oa_log_por_cislo.DbValue = m_aa_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = m_aa_com_mode.DbValue;
            m_oa_gor_err.DbValue = m_aa_gor_err.DbValue;
            m_oa_db_err.DbValue = m_aa_db_err.DbValue;
            m_oa_isam_err.DbValue = m_aa_isam_err.DbValue;
            m_oa_lok_err.DbValue = m_aa_lok_err.DbValue;
            m_oa_txt_err.DbValue = m_aa_txt_err.DbValue;
            m_oa_txt_err1.DbValue = m_aa_txt_err1.DbValue;
            m_oa_txt_err2.DbValue = m_aa_txt_err2.DbValue;
            m_oa_txt_err3.DbValue = m_aa_txt_err3.DbValue;
            m_oa_txt_err4.DbValue = m_aa_txt_err4.DbValue;
            m_oa_txt_err5.DbValue = m_aa_txt_err5.DbValue;
            m_oa_proces_id.DbValue = m_aa_proces_id.DbValue;
            m_oa_proces_txt.DbValue = m_aa_proces_txt.DbValue;
        }

        /// <summary>
        /// Vymazani vsech vstupnich parametru
        /// </summary>
        public void ClearInParams()
        {
            // IsNull marks the value as null but keeps the objects, so CheckNotNullInParams still
            // passes after clearing.
            m_oa_log_por_cislo.IsNull = true;
            m_oa_com_mode.IsNull = true;
            m_oa_gor_err.IsNull = true;
            m_oa_db_err.IsNull = true;
            m_oa_isam_err.IsNull = true;
            m_oa_lok_err.IsNull = true;
            m_oa_txt_err.IsNull = true;
            m_oa_txt_err1.IsNull = true;
            m_oa_txt_err2.IsNull = true;
            m_oa_txt_err3.IsNull = true;
            m_oa_txt_err4.IsNull = true;
            m_oa_txt_err5.IsNull = true;
            m_oa_proces_id.IsNull = true;
            m_oa_proces_txt.IsNull = true;
        }

        /// <summary>
        /// Vymazani vsech vystupnich parametru
        /// </summary>
        public void ClearOutParams()
        {
            // Execute never resets these itself. Call this between runs so an OleDb failure does
            // not log the previous call's results.
            m_oo_gor_err.IsNull = true;
            m_oo_db_err.IsNull = true;
            m_oo_isam_err.IsNull = true;
            m_oo_err_txt.IsNull = true;
            m_oo_lok_err.IsNull = true;
        }
    }
}
