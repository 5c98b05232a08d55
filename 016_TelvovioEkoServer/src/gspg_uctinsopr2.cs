/*
 * Wraps one call to the stored procedure spg_uctinsopr2, owned by vas with an empty package name,
 * as an object whose properties hold nine inputs and five outputs. The inputs are the defaulted
 * a_log_por_cislo and a_com_mode plus seven in_ values: two 12-character strings with a GInt16
 * after each, a 4-character in_lic, a 12-character in_zmenu_prov and the GInt16 in_vaz_dd_free.
 * Callers set inputs, then call Execute or DbExecute, and both read every input through its
 * property. The outputs v_err_code through o_lok_err are inherited GSpgLogicGinBase error members,
 * read after the run.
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
    public class gspg_uctinsopr2 : GSpgLogicGinBase, GSPGenerator470
    {
        // Private section
        GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn="a_log_por_cislo"};
        /// <summary>
        /// Stays empty until set or read; the getter then writes 0 into it.
        /// </summary>
        GInt16 m_oa_com_mode = new GInt16 {SourceColumn="a_com_mode"};
        GString m_oin_ixp_pri = new GString(12){SourceColumn="in_ixp_pri"};
        /// <summary>
        /// The GInt16 fields take no length argument; only the GString fields are sized.
        /// </summary>
        GInt16 m_oin_typ_ag_pri = new GInt16 {SourceColumn="in_typ_ag_pri"};
        GString m_oin_ixp_sek = new GString(12){SourceColumn="in_ixp_sek"};
        GInt16 m_oin_typ_ag_sek = new GInt16 {SourceColumn="in_typ_ag_sek"};
        GString m_oin_lic = new GString(4){SourceColumn="in_lic"};
        GString m_oin_zmenu_prov = new GString(12){SourceColumn="in_zmenu_prov"};
        /// <summary>
        /// in_vaz_dd_free is the last input and must stay last in both parameter lists below.
        /// </summary>
        GInt16 m_oin_vaz_dd_free = new GInt16 {SourceColumn="in_vaz_dd_free"};
        

        #region Constructor & Destructor

        public gspg_uctinsopr2(GDatabase db):base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            // The base-class OwnerName, PackageName and ProcedureName are what Execute and
            // DbExecute pass on to identify the call.
            csProcedureName = "spg_uctinsopr2";
            // These outputs are inherited members, so the v_ names are set as their SourceColumn
            // here; the properties add no fields of their own.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_txt_err.SourceColumn = "v_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Hands a null database through the other constructor to the base.
        /// </summary>
        public gspg_uctinsopr2() : this(null)
        {
        }

        #endregion

        #region Public properties

        public Telvovio.General.GInt32 a_log_por_cislo 
        {
            get
            {
                // When no value has been set, the session's LogPorCislo is copied in and kept for
                // later reads. A null session value leaves the field null.
                if(m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Only the value is copied, so the field object and its SourceColumn stay the
                // same.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt16 a_com_mode 
        {
            get
            {
                // A mode left unset reads as 0 from here on.
                if(m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString in_ixp_pri 
        {
            get
            {
                return m_oin_ixp_pri;
            }
            set
            {
                // As with every input setter, only DbValue moves across; the field keeps its
                // length of 12.
                m_oin_ixp_pri.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt16 in_typ_ag_pri 
        {
            get
            {
                return m_oin_typ_ag_pri;
            }
            set
            {
                m_oin_typ_ag_pri.DbValue = value.DbValue;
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

        public Telvovio.General.GInt16 in_typ_ag_sek 
        {
            get
            {
                return m_oin_typ_ag_sek;
            }
            set
            {
                m_oin_typ_ag_sek.DbValue = value.DbValue;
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

        public Telvovio.General.GInt16 in_vaz_dd_free 
        {
            get
            {
                return m_oin_vaz_dd_free;
            }
            set
            {
                // in_vaz_dd_free is written like every other input and has no default in its
                // getter.
                m_oin_vaz_dd_free.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 v_err_code {
            get
            {
                // Reads and writes go straight to the inherited GinErrCode, so a value set here is
                // the same one the base class sees.
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 v_sql_err {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GInt32 v_isam_err {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public Telvovio.General.GString v_txt_err {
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
        /// Sets the seven in_ values but not a_log_por_cislo or a_com_mode, which then use the
        /// session value and 0 unless set elsewhere. Every argument is checked for null before
        /// anything is copied, so a failed check changes no field.
        /// </summary>
        public void SetInParams(Telvovio.General.GString  in_ixp_pri, Telvovio.General.GInt16  in_typ_ag_pri, Telvovio.General.GString  in_ixp_sek, Telvovio.General.GInt16  in_typ_ag_sek, Telvovio.General.GString  in_lic, Telvovio.General.GString  in_zmenu_prov, Telvovio.General.GInt16  in_vaz_dd_free)
        {
            if(in_ixp_pri == null)
                throw new GArgumentNullException("in_ixp_pri");
            
            if(in_typ_ag_pri == null)
                throw new GArgumentNullException("in_typ_ag_pri");
            
            if(in_ixp_sek == null)
                throw new GArgumentNullException("in_ixp_sek");
            
            if(in_typ_ag_sek == null)
                throw new GArgumentNullException("in_typ_ag_sek");
            
            if(in_lic == null)
                throw new GArgumentNullException("in_lic");
            
            if(in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");
            
            if(in_vaz_dd_free == null)
                throw new GArgumentNullException("in_vaz_dd_free");
            
            
            m_oin_ixp_pri.DbValue = in_ixp_pri.DbValue;
                
                
            m_oin_typ_ag_pri.DbValue = in_typ_ag_pri.DbValue;
                
                
            m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
                
                
            m_oin_typ_ag_sek.DbValue = in_typ_ag_sek.DbValue;
                
                
            m_oin_lic.DbValue = in_lic.DbValue;
                
                
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
                
                
            m_oin_vaz_dd_free.DbValue = in_vaz_dd_free.DbValue;
                
                
        }

        /// <summary>
        /// Sets all nine inputs. A supplied log or mode value whose DbValue is null still gets
        /// replaced by the getter default when Execute reads it.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32  a_log_por_cislo, Telvovio.General.GInt16  a_com_mode, Telvovio.General.GString  in_ixp_pri, Telvovio.General.GInt16  in_typ_ag_pri, Telvovio.General.GString  in_ixp_sek, Telvovio.General.GInt16  in_typ_ag_sek, Telvovio.General.GString  in_lic, Telvovio.General.GString  in_zmenu_prov, Telvovio.General.GInt16  in_vaz_dd_free)
        {
            if(a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
                
            if(a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            
            if(in_ixp_pri == null)
                throw new GArgumentNullException("in_ixp_pri");
            
            if(in_typ_ag_pri == null)
                throw new GArgumentNullException("in_typ_ag_pri");
            
            if(in_ixp_sek == null)
                throw new GArgumentNullException("in_ixp_sek");
            
            if(in_typ_ag_sek == null)
                throw new GArgumentNullException("in_typ_ag_sek");
            
            if(in_lic == null)
                throw new GArgumentNullException("in_lic");
            
            if(in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");
            
            if(in_vaz_dd_free == null)
                throw new GArgumentNullException("in_vaz_dd_free");
            
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
                
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
                
            
            m_oin_ixp_pri.DbValue = in_ixp_pri.DbValue;
                
                
            m_oin_typ_ag_pri.DbValue = in_typ_ag_pri.DbValue;
                
                
            m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
                
                
            m_oin_typ_ag_sek.DbValue = in_typ_ag_sek.DbValue;
                
                
            m_oin_lic.DbValue = in_lic.DbValue;
                
                
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
                
                
            m_oin_vaz_dd_free.DbValue = in_vaz_dd_free.DbValue;
                
                
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Nine inputs and five outputs are passed in the same order as the arrays in
            // DbExecute; a parameter added to one list has to be added to the other at the same
            // position.
            SpDefineInParams(a_log_por_cislo, a_com_mode, in_ixp_pri, in_typ_ag_pri, in_ixp_sek, in_typ_ag_sek, in_lic, in_zmenu_prov, in_vaz_dd_free);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Runs the same call in one base-class step, with a_error_location_code passed along
            // and both parameter arrays built from the properties.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo, a_com_mode, in_ixp_pri, in_typ_ag_pri, in_ixp_sek, in_typ_ag_sek, in_lic, in_zmenu_prov, in_vaz_dd_free}, new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err} );
        }



        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // AutoLog, AutoEndTrans and LogPorCislo are all ignored; the call behaves exactly like
            // Execute.
            Execute();
        }

        #endregion

    }

}
#pragma warning restore
