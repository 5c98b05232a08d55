/*
 * Wraps one call to the database procedure SPG_GINTPIN1, owned by VAS, with three inputs in typed
 * holders and five output error values in holders inherited from GSpgLogicGinBase. Inputs are
 * filled through the properties or a SetInParams overload. Execute then prepares the call,
 * registers inputs and outputs in a fixed order, runs it and hands over to CheckSpResult. Setters
 * copy DbValue into the holders made in the constructor rather than replacing them, so each keeps
 * its SourceColumn.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
namespace Telvovio.General.ApplicationServer
{
	/// <summary/>
    [System.Security.SecurityCritical]
    public class gspg_gintpin1 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        
        /// <summary>
        /// The getters return these holders as they are; a_cislo has no default, while the other
        /// two are filled on read when null.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GInt32 m_oa_cislo;


        /// <summary/>
        public gspg_gintpin1() : this(null) { }

		/// <summary/>
        public gspg_gintpin1(GDatabase db) : base(db)        {
            
						
			// Each holder's SourceColumn equals its parameter name.
			GInt32 a_log_por_cislo = new GInt32();
			a_log_por_cislo.SourceColumn = "a_log_por_cislo"; 
            
            m_oa_log_por_cislo = a_log_por_cislo;
            
						
			GInt16 a_com_mode = new GInt16();
			a_com_mode.SourceColumn = "a_com_mode"; 
            
            m_oa_com_mode = a_com_mode;
            
						
			GInt32 a_cislo = new GInt32();
			a_cislo.SourceColumn = "a_cislo"; 
            
            m_oa_cislo = a_cislo;
            
			
			/* Setup SP call */

            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GINTPIN1";
            
			/* Setup specific telvovio parameters | SQL Error*/
            o_gor_err.SourceColumn = "o_gor_err";
            // Like o_gor_err above, these properties return base-class holders, so the
            // SourceColumn is set on objects shared with GSpgLogicGinBase.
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
                // Execute reads this getter too, so a never-set value becomes
                // SessionInfo.LogPorCislo at execution; a null DbValue copied in by a setter is
                // replaced the same way.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GInt16 a_com_mode
        {
            get
            {
                // Example: a caller that sets only a_cislo gets null here, the holder becomes 0,
                // and 0 is sent.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }


        /// <summary/>
        public GInt32 a_cislo
        {
            get { return m_oa_cislo; }
            set { m_oa_cislo.DbValue = value.DbValue; }
        }




        /// <summary/>
        public GInt32 o_gor_err
        {
            // GinErrCode is the same holder, so writes through either name are seen by both.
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
        public void SetInParams(GInt32 a_cislo)        {
            // Only a_cislo is copied; the other two keep their current values or get their
            // defaults when read.
            if(a_cislo == null)
                throw new GArgumentNullException("a_cislo");
            m_oa_cislo.DbValue = a_cislo.DbValue;
        }


        /// <summary/>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode,
            GInt32 a_cislo)        {
            // All three null checks precede the copies, so GArgumentNullException leaves every
            // holder unchanged.
            if(a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if(a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if(a_cislo == null)
                throw new GArgumentNullException("a_cislo");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_cislo.DbValue = a_cislo.DbValue;
        }
        
       
        
        /// <summary/>
        public void Execute()        {
            /* Prepare */
            SpPrepare(OwnerName, PackageName, ProcedureName);
            /* IN */
            SpDefineInParams(new IGDbType[]{
                a_log_por_cislo, a_com_mode, a_cislo});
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
