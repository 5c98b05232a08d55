using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.CodeDom.Compiler;
using System.Security;
#if DEV_VER
#endif

// POZOR! TENTO SOUBOR SE AUTOMATICKY VYGENEROVAL ! NEMENIT !


namespace Telvovio.ControlsLogic.Server
{
    [SecurityCritical]
    public class gsp_testiban : GSpgLogicBase, GSPGenerator470
    {
        private GString m_oi_iban = new GString(34) { SourceColumn = "i_iban" };
        private GInt32 m_op_gor_err = new GInt32 { SourceColumn = "p_gor_err" };
        private GInt32 m_op_sql_err = new GInt32 { SourceColumn = "p_sql_err" };
        private GInt32 m_op_native_err = new GInt32 { SourceColumn = "p_native_err" };
        private GString m_op_text_err = new GString(254) { SourceColumn = "p_text_err" };

        public gsp_testiban(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SP_TESTIBAN";
        }

        public gsp_testiban() : this(null){}

        public GString i_iban { get { return m_oi_iban; } set { m_oi_iban = value; } }
        public GInt32 p_gor_err { get { return m_op_gor_err; } set { m_op_gor_err = value; } }
        public GInt32 p_sql_err { get { return m_op_sql_err; } set { m_op_sql_err = value; } }
        public GInt32 p_native_err { get { return m_op_native_err; } set { m_op_native_err = value; } }
        public GString p_text_err { get { return m_op_text_err; } set { m_op_text_err = value; } }

        public void SetInParams(GString i_iban)
        {
            if (i_iban == null)
            {
                throw new GArgumentNullException("i_iban");
            }
            m_oi_iban.DbValue = i_iban.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(i_iban);
            SpDefineOutParams(p_gor_err, p_sql_err, p_native_err, p_text_err);
            SpExecute();
            CheckSpResult();
        }
    }
}
