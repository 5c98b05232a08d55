/*
 * Call wrapper for a stored procedure. The constructor creates the four input parameter objects,
 * each bound to a SourceColumn, and sets owner and procedure names. SetInParams copies the package
 * id and deletion reason into those objects, and Execute prepares the call, binds inputs and
 * outputs, runs it and checks the result. SetInParams must run before Execute, since a_ixp and
 * a_typ_duv_del have no default. The output properties hold no storage of their own and map onto
 * the base class's error fields.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Pdu.Server
{
   /// <summary>
   /// Wraps the stored procedure SPG_GDU_DELPOER_01 under owner VAS (GSpisinb: removes a record created by a package
   /// whose takeover failed, with its reason of deletion), written like its neighbour gspg_gdu_del_01: set inputs with
   /// SetInParams, call Execute, then read the v_* and o_lok_err outputs.
   /// </summary>
   [SecurityCritical]
   public class gspg_gdu_delpoer_01 : GSpgLogicGinBase, GSPGenerator470
   {

        /// <summary>
        /// db may be null when created through the parameterless constructor. The owner, package
        /// and procedure names set here are what Execute prepares.
        /// </summary>
        public gspg_gdu_delpoer_01(GDatabase db) : base(db)
        {
            // Each parameter's SourceColumn carries the argument name it is bound under.
            m_oa_log_por_cislo = new GInt32
            {
                SourceColumn = "a_log_por_cislo"
            };
            m_oa_com_mode = new GInt16
            {
                SourceColumn = "a_com_mode"
            };
            m_oa_ixp = new GString(12)
            {
                SourceColumn = "a_ixp"
            };
            m_oa_typ_duv_del = new GInt16
            {
                SourceColumn = "a_typ_duv_del"
            };
            // The package name is empty, so the procedure is addressed by owner and name only.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GDU_DELPOER_01";
        }

        public gspg_gdu_delpoer_01()
            : this(null)
        {
        }

        private GInt32 m_oa_log_por_cislo;
        public GInt32 a_log_por_cislo
        {
            get
            {
                // When unset, the getter fills in the session's LogPorCislo at the moment Execute
                // reads it, so callers rarely set it.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo = value;
            }
        }

        private GInt16 m_oa_com_mode;
        public GInt16 a_com_mode
        {
            get
            {
                // Defaults to 0 when not set before Execute.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }

        private GString m_oa_ixp;
        public GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }
            set
            {
                m_oa_ixp = value;
            }
        }

        private GInt16 m_oa_typ_duv_del;
        public GInt16 a_typ_duv_del
        {
            get
            {
                return m_oa_typ_duv_del;
            }
            set
            {
                m_oa_typ_duv_del = value;
            }
        }

        /// <summary>
        /// These outputs read and write the base-class Gin* error fields, so the output binding in
        /// Execute fills those fields directly.
        /// </summary>
        public GInt32 v_err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode = value;
            }
        }

        public GInt32 v_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr = value;
            }
        }

        public GInt32 v_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr = value;
            }
        }

        public GString v_err_txt
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr = value;
            }
        }

        public GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr = value;
            }
        }

        public void SetInParams(GString a_ixp, GInt16 a_typ_duv_del)
        {
            // Null arguments are rejected.
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_typ_duv_del == null) { throw new GArgumentNullException("a_typ_duv_del"); }

            // Only DbValue is copied, so the internal objects keep their SourceColumn binding and
            // the caller's objects are not held.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
        }

        public void Execute()
        {
            // Fixed order: prepare, inputs in this sequence, outputs, execute, then CheckSpResult
            // on the returned error values.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_typ_duv_del);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
            SpExecute();
            CheckSpResult();
        }
   }
}
