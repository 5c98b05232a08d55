/*
 * Wraps one call to the database procedure SPG_GINSCFG3, owned by VAS. Six input values sit in
 * typed holder objects, and the five output error values sit in holders inherited from
 * GSpgLogicGinBase. Callers fill the inputs through the properties or either SetInParams overload,
 * then call Execute, which prepares the call, registers inputs and outputs in a fixed order, runs
 * it and passes the result to CheckSpResult. The holders are created once in the constructor and
 * keep their identity, because every setter copies DbValue into them. a_log_por_cislo and
 * a_com_mode fall back to defaults when null; the other four inputs have no default.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
namespace Telvovio.General.ApplicationServer
{
	/// <summary/>
    [System.Security.SecurityCritical]
    public class gspg_ginscfg3 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        
        /// <summary>
        /// One holder per procedure input; the getters return these same objects, so changing a
        /// returned holder changes what Execute sends.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_ixs_fun;
        GString m_oa_ixs_ins;
        GString m_oa_ico;
        GString m_oa_ixp_den;


        /// <summary/>
        public gspg_ginscfg3() : this(null) { }

		/// <summary/>
        public gspg_ginscfg3(GDatabase db) : base(db)        {
            
						
			// Each holder gets a SourceColumn equal to its parameter name; the four GString
			// holders are built with 12, 12, 10 and 12 as their constructor argument.
			GInt32 a_log_por_cislo = new GInt32();
			a_log_por_cislo.SourceColumn = "a_log_por_cislo"; 
            
            m_oa_log_por_cislo = a_log_por_cislo;
            
						
			GInt16 a_com_mode = new GInt16();
			a_com_mode.SourceColumn = "a_com_mode"; 
            
            m_oa_com_mode = a_com_mode;
            
						
			GString a_ixs_fun = new GString(12);
			a_ixs_fun.SourceColumn = "a_ixs_fun"; 
            
            m_oa_ixs_fun = a_ixs_fun;
            
						
			GString a_ixs_ins = new GString(12);
			a_ixs_ins.SourceColumn = "a_ixs_ins"; 
            
            m_oa_ixs_ins = a_ixs_ins;
            
						
			GString a_ico = new GString(10);
			a_ico.SourceColumn = "a_ico"; 
            
            m_oa_ico = a_ico;
            
						
			GString a_ixp_den = new GString(12);
			a_ixp_den.SourceColumn = "a_ixp_den"; 
            
            m_oa_ixp_den = a_ixp_den;
            
			
			/* Setup SP call */

            csOwnerName = "VAS";
            csPackageName = "";
            // These base-class fields name the procedure that Execute prepares.
            csProcedureName = "SPG_GINSCFG3";
            
			/* Setup specific telvovio parameters | SQL Error*/
            o_gor_err.SourceColumn = "o_gor_err";
            // The o_ properties return the base-class error holders, so these assignments, like
            // the one for o_gor_err above, set SourceColumn on the shared objects that Execute
            // later lists as out parameters.
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }



        /// <summary/>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The null check runs on every read, including the read inside Execute, so an
                // input never set picks up SessionInfo.LogPorCislo at execution time; once filled,
                // it stays until a setter overwrites it.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Copying DbValue keeps the holder built in the constructor, with its SourceColumn,
            // instead of swapping in the caller's object.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GInt16 a_com_mode
        {
            get
            {
                // Example: a caller that never sets the mode reads null here, the holder becomes
                // 0, and 0 is what Execute sends.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString a_ixs_fun
        {
            // No default here; if never set, this holder goes to the call in whatever state the
            // constructor left it.
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString a_ixs_ins
        {
            get { return m_oa_ixs_ins; }
            set { m_oa_ixs_ins.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString a_ico
        {
            get { return m_oa_ico; }
            set { m_oa_ico.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString a_ixp_den
        {
            get { return m_oa_ixp_den; }
            set { m_oa_ixp_den.DbValue = value.DbValue; }
        }




        /// <summary/>
        public GInt32 o_gor_err
        {
            // The error properties have no fields of their own; they expose the base-class
            // holders, so this object and GSpgLogicGinBase see the same values.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString o_txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }


        /// <summary/>
        public void SetInParams(GString a_ixs_fun, GString a_ixs_ins, GString a_ico, GString a_ixp_den)        {
            // All four null checks run before any copy, so a null argument throws
            // GArgumentNullException and leaves every holder unchanged.
            if(a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if(a_ixs_ins == null)
                throw new GArgumentNullException("a_ixs_ins");
            if(a_ico == null)
                throw new GArgumentNullException("a_ico");
            if(a_ixp_den == null)
                throw new GArgumentNullException("a_ixp_den");
            // This overload leaves a_log_por_cislo and a_com_mode alone, so their getter defaults
            // still apply at Execute unless they are set elsewhere.
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
        }


        /// <summary/>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode,
            GString a_ixs_fun, GString a_ixs_ins, GString a_ico, GString a_ixp_den)        {
            // The six null checks come before the copies, so a throw changes no holder; a passed
            // holder whose DbValue is null is copied as null, and the getters then still fill in
            // the session value or 0.
            if(a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if(a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if(a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if(a_ixs_ins == null)
                throw new GArgumentNullException("a_ixs_ins");
            if(a_ico == null)
                throw new GArgumentNullException("a_ico");
            if(a_ixp_den == null)
                throw new GArgumentNullException("a_ixp_den");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
        }
        
       
        
        /// <summary/>
        public void Execute()        {
            /* Prepare */
            SpPrepare(OwnerName, PackageName, ProcedureName);
            /* IN */
            SpDefineInParams(new IGDbType[]{
                a_log_por_cislo, a_com_mode, a_ixs_fun, a_ixs_ins, a_ico, a_ixp_den});
            /* OUT */
            SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
            /* Exec */
            SpExecute();
            /* Check */
            CheckSpResult();
        }

        /// <summary>
        /// Deprecated method, use Execute
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) { Execute(); }
    }
}
