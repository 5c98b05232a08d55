/*
 * Checks how a procedure wrapper derived from GSpgLogicGinBase binds parameters and reads the
 * error outputs, without running a procedure. BindAndCheck sets and binds the input text and
 * plants error output values as if the procedure had returned them. It then binds the outputs and
 * runs CheckSpResult, which throws according to those values. The SQLite connection only gives the
 * wrapper a database to hold.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>A wrapper as the procedure generator writes them: the Ginis error outputs are the base's.</summary>
    public class gspg_test_wrapper : GSpgLogicGinBase
    {
        /// <summary>
        /// The input text parameter, bound to the a_text column.
        /// </summary>
        private readonly GString m_oa_text = new GString(254) { SourceColumn = "a_text" };

        public gspg_test_wrapper(GDatabase db, bool sanitize) : base(db)
        {
            // Maps the base class's error outputs to the procedure's o_ output columns.
            GinErrCode.SourceColumn = "o_gor_err";
            GinSqlErr.SourceColumn = "o_sql_err";
            GinIsamErr.SourceColumn = "o_isam_err";
            GinTxtErr.SourceColumn = "o_txt_err";
            GinLokErr.SourceColumn = "o_lok_err";
            // Owner and procedure name together form vas.spg_test, the name a fatal exception
            // reports.
            csOwnerName = "vas";
            csProcedureName = "spg_test";
            // Decides whether text inputs lose active HTML when bound.
            SanitizeHtml = sanitize;
        }

        public GString a_text { get { return m_oa_text; } }

        /// <summary>Binds the parameters and checks the outputs as Execute does after the call, given the outputs the procedure returned.</summary>
        public void BindAndCheck(string text, int gorErr, string txtErr)
        {
            m_oa_text.Value = text;
            SpDefineInParams(a_text);
            // Output values are set before the outputs are bound, standing in for what the
            // procedure returned.
            GinErrCode.DbValue = gorErr;
            GinTxtErr.Value = txtErr;
            SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr);
            CheckSpResult();
        }
    }

    public class ProcedureWrapperTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "procedure-wrapper-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public ProcedureWrapperTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
        }

        public void Dispose()
        {
            m_db.Dispose();
            File.Delete(m_file);
        }

        [Fact]
        public void ErrorOutputsBecomeFatalOrUserExceptions()
        {
            // Error code 0 with empty text passes without an exception.
            new gspg_test_wrapper(m_db, true).BindAndCheck("x", 0, "");

            var fatal = Assert.Throws<GFatalSplException>(() => new gspg_test_wrapper(m_db, true).BindAndCheck("x", 100, "table locked"));
            Assert.Equal("vas.spg_test", fatal.ProcedureName);
            // Code 100 gives a fatal exception that carries the code and the full procedure name.
            Assert.Equal(100, fatal.ErrCode);

            var user = Assert.Throws<GNonFatalSplException>(() => new gspg_test_wrapper(m_db, true).BindAndCheck("x", 5, "check#Document is closed"));
            // Code 5 with this text gives a user exception whose UserErrorText is the part after
            // the '#'.
            Assert.Equal("Document is closed", user.UserErrorText);
        }

        [Fact]
        public void TextParametersLoseActiveHtmlUnlessTheWrapperKeepsIt()
        {
            var sanitized = new gspg_test_wrapper(m_db, true);
            sanitized.BindAndCheck("a <b>x</b><script>alert(1)</script>", 0, "");
            // Sanitizing keeps the b element and drops the script element with its content, so "a
            // <b>x</b><script>alert(1)</script>" becomes "a <b>x</b>".
            Assert.Equal("a <b>x</b>", sanitized.a_text.Value);

            var verbatim = new gspg_test_wrapper(m_db, false);
            verbatim.BindAndCheck("<script>alert(1)</script>", 0, "");
            // With SanitizeHtml false the text is bound unchanged.
            Assert.Equal("<script>alert(1)</script>", verbatim.a_text.Value);
        }
    }
}
