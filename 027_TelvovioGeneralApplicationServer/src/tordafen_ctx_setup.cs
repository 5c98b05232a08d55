 /*
  * Wraps a call to the stored procedure VAS.SG_CTX_SETUP, which takes one table-typed input
  * parameter and returns five error outputs. The caller sets a_ctx_table through the property or
  * SetInParams, calls Execute, and then reads the o_* properties.
  */
 using Telvovio.Support.Database;
 using Telvovio.General;
 
 namespace Telvovio.General.ApplicationServer
 {
    [System.Security.SecurityCritical]
	public class tordafen_ctx_setup : GSpgLogicBase, GeneratedBy.GSPGenerator470
    {
#region class private data definition -------------------------------------------------------------
        /* method parameters */
        GTable                  m_oa_ctx_table;

        /* method return values */
        GInt32                  m_oo_gor_err;
        GInt32                  m_oo_sql_err;
        GInt32                  m_oo_isam_err;
        GString                 m_oo_txt_err;
        GString                 m_oo_lok_err;
#endregion ----------------------------------------------------------------------------------------

#region class public data definition --------------------------------------------------------------
        public tordafen_ctx_setup()
            : this(null)
        {
        }
        public tordafen_ctx_setup(GDatabase db)
            : base (db)
        {
            // Each field object is created once and tagged with the procedure's parameter name.
            // The two text outputs have a length of 254.
            this.m_oa_ctx_table = new GTable() { SourceColumn = "A_CTX_TABLE" };
            this.m_oo_gor_err = new GInt32() { SourceColumn = "O_GOR_ERR" };
            this.m_oo_sql_err = new GInt32() { SourceColumn = "O_SQL_ERR" };
            this.m_oo_isam_err = new GInt32() { SourceColumn = "O_ISAM_ERR" };
            this.m_oo_txt_err = new GString(254) { SourceColumn = "O_TXT_ERR" };
            this.m_oo_lok_err = new GString(254) { SourceColumn = "O_LOK_ERR" };

            // These name the procedure that Execute prepares. The package name is empty.
            csOwnerName       = "VAS";
            csPackageName     = "";
            csProcedureName   = "SG_CTX_SETUP";
        }
#endregion ----------------------------------------------------------------------------------------

#region properties ---------------------------------------------------------------------------------
        /* IN parameters */
         public GTable a_ctx_table
         {
             get { return m_oa_ctx_table; }
             // The setters copy DbValue into the existing field object instead of replacing it, so
             // Execute always binds the objects created in the constructor.
             set { m_oa_ctx_table.DbValue = value.DbValue; }
         }

        /* OUT parameters */
         public GInt32 o_gor_err
         {
             get { return m_oo_gor_err; }
             set { m_oo_gor_err.DbValue = value.DbValue; }
         }

         public GInt32 o_sql_err
         {
             get { return m_oo_sql_err; }
             set { m_oo_sql_err.DbValue = value.DbValue; }
         }

         public GInt32 o_isam_err
         {
             get { return m_oo_isam_err; }
             set { m_oo_isam_err.DbValue = value.DbValue; }
         }

         public GString o_txt_err
         {
             get { return m_oo_txt_err; }
             set { m_oo_txt_err.DbValue = value.DbValue; }
         }

         public GString o_lok_err
         {
             get { return m_oo_lok_err; }
             set { m_oo_lok_err.DbValue = value.DbValue; }
         }
#endregion ----------------------------------------------------------------------------------------

#region class public methods ----------------------------------------------------------------------
         public void SetInParams(GTable a_ctx_table)
         {
             // A null table is rejected with GArgumentNullException before any value is copied.
             if (a_ctx_table == null)
                throw new GArgumentNullException("a_ctx_table");

             m_oa_ctx_table.DbValue = a_ctx_table.DbValue;
         }

         public void Execute()
         {
             // The order matters: prepare, bind the input, bind the outputs, execute, then let
             // CheckSpResult inspect the outcome. The output fields hold values only after
             // SpExecute.
             SpPrepare(OwnerName, PackageName, ProcedureName);
             SpDefineInParams(a_ctx_table);
             SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
             SpExecute();
             CheckSpResult();
         }
#endregion ----------------------------------------------------------------------------------------
    }
 }
