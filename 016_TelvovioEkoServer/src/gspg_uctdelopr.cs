/*
 * Wraps one call to the stored procedure spg_uctdelopr, owned by vas with an empty package name,
 * as an object whose properties hold the call's parameters. Callers fill the three in_ values
 * through the properties or a SetInParams overload, then run Execute or DbExecute. Both read every
 * input through its property, so a_log_por_cislo and a_com_mode get their defaults at that moment.
 * The five outputs are inherited error members of GSpgLogicGinBase, exposed here as l_err_code
 * through o_lok_err and read back through those properties after a run.
 */
#pragma warning disable

using System;
using Telvovio.General;
//using Telvovio.General.SystemMessages; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
    [System.Security.SecurityCritical]
    public class gspg_uctdelopr : GSpgLogicGinBase, GSPGenerator470
    {
        // Private section
        GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn="a_log_por_cislo"};
        /// <summary>
        /// a_com_mode holds no value until it is set or first read; its getter then stores 0.
        /// </summary>
        GInt16 m_oa_com_mode = new GInt16 {SourceColumn="a_com_mode"};
        /// <summary>
        /// The constructor argument fixes the string length: 12 for in_ixp_sek and in_zmenu_prov, 4
        /// for in_lic. SourceColumn carries the property's own name.
        /// </summary>
        GString m_oin_ixp_sek = new GString(12){SourceColumn="in_ixp_sek"};
        GString m_oin_lic = new GString(4){SourceColumn="in_lic"};
        GString m_oin_zmenu_prov = new GString(12){SourceColumn="in_zmenu_prov"};
        

        #region Constructor & Destructor

        public gspg_uctdelopr(GDatabase db):base(db)
        {
            // Execute and DbExecute identify the procedure through the base-class OwnerName,
            // PackageName and ProcedureName.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_uctdelopr";
            // Each output property returns an inherited Gin member, so these lines name those base
            // members, not fields of this class.
            l_err_code.SourceColumn = "l_err_code";
            l_sql_err.SourceColumn = "l_sql_err";
            l_isam_err.SourceColumn = "l_isam_err";
            l_txt_err.SourceColumn = "l_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes a null database on to the other constructor and from there to the base.
        /// </summary>
        public gspg_uctdelopr() : this(null)
        {
        }

        #endregion

        #region Public properties

        public Telvovio.General.GInt32 a_log_por_cislo 
        {
            get
            {
                // Lazy default: a null value takes the session's LogPorCislo and keeps it, so
                // later reads return the stored value until a setter or SetInParams replaces it.
                // If the session value is also null, the field stays null.
                if(m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Only DbValue is copied into the existing field, so its SourceColumn stays in
                // place.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt16 a_com_mode 
        {
            get
            {
                // Reading the mode before any value is set stores 0 and returns it.
                if(m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString in_ixp_sek 
        {
            get
            {
                return m_oin_ixp_sek;
            }
            set
            {
                m_oin_ixp_sek.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString in_lic 
        {
            get
            {
                return m_oin_lic;
            }
            set
            {
                m_oin_lic.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString in_zmenu_prov 
        {
            get
            {
                return m_oin_zmenu_prov;
            }
            set
            {
                m_oin_zmenu_prov.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 l_err_code {
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 l_sql_err {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 l_isam_err {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString l_txt_err {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString o_lok_err {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Leaves a_log_por_cislo and a_com_mode untouched, so they fall back to their getter
        /// defaults at execution. All three arguments are checked before any is copied, so a null
        /// argument leaves every field as it was.
        /// </summary>
        public void SetInParams(Telvovio.General.GString  in_ixp_sek, Telvovio.General.GString  in_lic, Telvovio.General.GString  in_zmenu_prov)
        {
            if(in_ixp_sek == null)
                throw new GArgumentNullException("in_ixp_sek");
            
            if(in_lic == null)
                throw new GArgumentNullException("in_lic");
            
            if(in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");
            
            
            m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
                
                
            m_oin_lic.DbValue = in_lic.DbValue;
                
                
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
                
                
        }

        /// <summary>
        /// Adds explicit values for the two defaulted parameters. A value whose DbValue is null
        /// still falls back to the getter default when it is read.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32  a_log_por_cislo, Telvovio.General.GInt16  a_com_mode, Telvovio.General.GString  in_ixp_sek, Telvovio.General.GString  in_lic, Telvovio.General.GString  in_zmenu_prov)
        {
            if(a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
                
            if(a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            
            if(in_ixp_sek == null)
                throw new GArgumentNullException("in_ixp_sek");
            
            if(in_lic == null)
                throw new GArgumentNullException("in_lic");
            
            if(in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");
            
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
                
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
                
            
            m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
                
                
            m_oin_lic.DbValue = in_lic.DbValue;
                
                
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
                
                
        }

        public void Execute()
        {
            // The in list and the out list here match the two arrays in DbExecute; keep them in
            // step when a parameter changes.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, in_ixp_sek, in_lic, in_zmenu_prov);
            SpDefineOutParams(l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Makes the same call through one base-class method, passing a_error_location_code
            // along with both parameter arrays.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo, a_com_mode, in_ixp_sek, in_lic, in_zmenu_prov}, new IGDbType[]{l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err} );
        }



        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored. LogPorCislo does not reach a_log_por_cislo, which
            // still uses its own value or the session default.
            Execute();
        }

        #endregion

    }

}
#pragma warning restore
