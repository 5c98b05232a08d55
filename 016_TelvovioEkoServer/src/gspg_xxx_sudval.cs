using System;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Implementations SPG for stored procedure spg_xxx_sudval.  
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_xxx_sudval : GSpgLogicGinBase, GSPGenerator470
    {
        #region Members

        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
        private GString m_oa_ico = new GString((ushort)10) { SourceColumn = "a_ico" };
        private GString m_oa_ucs = new GString((ushort)10) { SourceColumn = "a_ucs" };
        private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
        private GDate m_oa_dat_vyk = new GDate() { SourceColumn = "a_dat_vyk" };
        private GString m_ol_out_val = new GString((ushort)254) { SourceColumn = "l_out_val" };
        #endregion
        #region Constructors

        /// <summary>
        ///  Constructor that uses an already exists instance of GDatabase.
        /// <param name="db">GDatabase object, that represents an database connection.</param>
        /// </summary>
        public gspg_xxx_sudval(GDatabase db) : base(db)
        {
            // These owner, package and procedure names are what ProcedureName and the others pass
            // on. The error properties below take their SourceColumn values from here, because
            // they wrap the base class's Gin error fields rather than fields of this class.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_xxx_sudval";
            this.l_err_code.SourceColumn = "l_err_code";
            this.l_sql_err.SourceColumn = "l_sql_err";
            this.l_isam_err.SourceColumn = "l_isam_err";
            this.l_txt_err.SourceColumn = "l_txt_err";
            this.l_lok_err.SourceColumn = "l_lok_err";
        }

        /// <summary>
        ///  Default Constructor. Parameterless.
        /// </summary>
        public gspg_xxx_sudval() : this(null){}

        #endregion

        public void SetProcedureName(string newName)
        {
            // This overwrites the name set in the constructor. It is what Execute and DbExecute
            // send through ProcedureName.
            this.csProcedureName = newName;
        }

        public void ReplaceNameXxx(string xxxReplace)
        {
            // Only the "xxx" placeholder is swapped, and the replacement is lowercased. For
            // example, "PG" turns "spg_xxx_sudval" into "spg_pg_sudval". Once replaced, the name
            // has no "xxx" left, so a second call changes nothing unless SetProcedureName restores
            // it. A null argument throws at ToLower.
            this.csProcedureName = this.csProcedureName.Replace("xxx", xxxReplace.ToLower());
        }
        #region Properties

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null a_log_por_cislo is filled from SessionInfo.LogPorCislo the first time it
                // is read. After that the cached value is kept, so a later session change is not
                // picked up unless the value is set again.
                if(m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                
                return m_oa_log_por_cislo;
            }
            
            set
            {
                m_oa_log_por_cislo.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // A null a_com_mode reads as 0. The default is stored in the field, so once the
                // getter has run the value is no longer null.
                if(m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                
                return m_oa_com_mode;
            }
            
            set
            {
                m_oa_com_mode.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt16 a_typ_ag
        {
            get
            {
                return m_oa_typ_ag;
            }
            
            set
            {
                m_oa_typ_ag.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString a_ico
        {
            get
            {
                return m_oa_ico;
            }
            
            set
            {
                m_oa_ico.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString a_ucs
        {
            get
            {
                return m_oa_ucs;
            }
            
            set
            {
                m_oa_ucs.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }
            
            set
            {
                m_oa_ixp.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GDate a_dat_vyk
        {
            get
            {
                return m_oa_dat_vyk;
            }
            
            set
            {
                m_oa_dat_vyk.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt32 l_err_code
        {
            get
            {
                // The error outputs live in the base class, so CheckSpResult can read what the
                // procedure returned. Setting one copies only its DbValue into the base field.
                return base.GinErrCode;
            }
            
            set
            {
                base.GinErrCode.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt32 l_sql_err
        {
            get
            {
                return base.GinSqlErr;
            }
            
            set
            {
                base.GinSqlErr.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GInt32 l_isam_err
        {
            get
            {
                return base.GinIsamErr;
            }
            
            set
            {
                base.GinIsamErr.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString l_txt_err
        {
            get
            {
                return base.GinTxtErr;
            }
            
            set
            {
                base.GinTxtErr.DbValue =  value.DbValue;
            }
        }

        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString l_lok_err
        {
            get
            {
                return base.GinLokErr;
            }
            
            set
            {
                base.GinLokErr.DbValue =  value.DbValue;
            }
        }
        /// <summary>
        ///  Property for IN and OUT params. 
        /// </summary>
        public GString l_out_val
        {
            get
            {
                // This holds the procedure's result value after Execute. It is not cleared between
                // calls, so it keeps the previous result until the next run overwrites it.
                return m_ol_out_val;
            }
            
            set
            {
                m_ol_out_val.DbValue =  value.DbValue;
            }
        }
        #endregion
        #region Other methods
        /// <summary>
        /// This overload leaves a_log_por_cislo and a_com_mode untouched. If they were never set,
        /// their getters supply the session number and 0 when Execute reads them.
        /// </summary>
        public void SetInParams(GInt16 a_typ_ag, GString a_ico, GString a_ucs, GString a_ixp, GDate a_dat_vyk)
        {
            if(a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            if(a_ico == null)
                throw new GArgumentNullException("a_ico");

            if(a_ucs == null)
                throw new GArgumentNullException("a_ucs");

            if(a_ixp == null)
                throw new GArgumentNullException("a_ixp");

            if(a_dat_vyk == null)
                throw new GArgumentNullException("a_dat_vyk");


            // Values are copied through DbValue rather than by replacing the field objects. This
            // keeps each field's SourceColumn and length, for example 10 for a_ico, 12 for a_ixp
            // and 254 for l_out_val.
            m_oa_typ_ag.DbValue =  a_typ_ag.DbValue;
            m_oa_ico.DbValue =  a_ico.DbValue;
            m_oa_ucs.DbValue =  a_ucs.DbValue;
            m_oa_ixp.DbValue =  a_ixp.DbValue;
            m_oa_dat_vyk.DbValue =  a_dat_vyk.DbValue;
        }


        /// <summary>
        /// Every argument must be non-null, or a GArgumentNullException naming it is thrown before
        /// any field changes. This overload also overrides the session defaults for a_log_por_cislo
        /// and a_com_mode.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_ag, GString a_ico, GString a_ucs, GString a_ixp, GDate a_dat_vyk)
        {
            if(a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");

            if(a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");

            if(a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            if(a_ico == null)
                throw new GArgumentNullException("a_ico");

            if(a_ucs == null)
                throw new GArgumentNullException("a_ucs");

            if(a_ixp == null)
                throw new GArgumentNullException("a_ixp");

            if(a_dat_vyk == null)
                throw new GArgumentNullException("a_dat_vyk");


            m_oa_log_por_cislo.DbValue =  a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue =  a_com_mode.DbValue;
            m_oa_typ_ag.DbValue =  a_typ_ag.DbValue;
            m_oa_ico.DbValue =  a_ico.DbValue;
            m_oa_ucs.DbValue =  a_ucs.DbValue;
            m_oa_ixp.DbValue =  a_ixp.DbValue;
            m_oa_dat_vyk.DbValue =  a_dat_vyk.DbValue;

        }

        /// <summary>
        /// The method performs an execution at SPG(stored procedure generator).The method Execute uses SpPrepare,
        /// SpDefineInParams and SpDefineOutParams methods at logic and CheckSpResult for checking results. 
        /// The method SpExecute executes SPG.
        /// </summary>
        public void Execute()
        {
            //zalozi preparovany prikaz a navaze ho na connection 
            base.SpPrepare(OwnerName, PackageName, ProcedureName);
            
            //vlozi IN parametry do sp
            base.SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_typ_ag, a_ico, a_ucs, a_ixp, a_dat_vyk});
            
            //vlozi OUT parametry do sp
            base.SpDefineOutParams(new IGDbType[] {l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err, l_out_val});
            
            //execute
            base.SpExecute();

            //provede check vystupu ze sp 
            base.CheckSpResult();
            
            return;
        }

        public void DbExecute(int a_error_location_code)
        {
            // This passes the same in and out lists as Execute, in the same order. The order must
            // match the procedure's parameter positions.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo, a_com_mode, a_typ_ag, a_ico, a_ucs, a_ixp, a_dat_vyk}, new IGDbType[]{l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err, l_out_val});
        }

        /// <summary>
        /// Obsolete method Execute.
        /// </summary>
        /// <param name="AutoLog">Obsolete param AutoLog.</param>
        /// <param name="AutoEndTrans">Obsolete param AutoEndTrans.</param>
        /// <param name="LogPorCislo">Obsolete param LogPorCislo.</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) 
        {
            // The arguments are ignored, so this behaves exactly like Execute.
            this.Execute();
        }
        #endregion
    }    
}
