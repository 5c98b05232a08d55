using System.Security;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Base of the wrappers of the Ginis procedures (spg_*), whose error outputs are always
    /// o_gor_err, o_sql_err, o_isam_err, o_txt_err and o_lok_err: they are held here, the wrapper
    /// only names their columns and binds them as its last out-parameters.
    /// </summary>
    [SecurityCritical]
    public abstract class GSpgLogicGinBase : GSpgLogicBase
    {
        public GInt32 GinErrCode = new GInt32();
        public GInt32 GinSqlErr = new GInt32();
        public GInt32 GinIsamErr = new GInt32();
        public GString GinTxtErr = new GString(254);
        public GString GinLokErr = new GString(254);

        protected GSpgLogicGinBase()
        {
        }

        protected GSpgLogicGinBase(GDatabase db)
            : base(db)
        {
        }

        /// <summary>A parameter of the procedure: a null value bound to its column.</summary>
        protected void SetDefSource<T>(out T value, string sourceColumn) where T : GDbType, new()
        {
            value = new T { SourceColumn = sourceColumn };
        }

        /// <summary>A text parameter of the procedure, of the declared width, bound to its column.</summary>
        protected void SetDefSource(out GString value, string sourceColumn, int length)
        {
            value = new GString(length) { SourceColumn = sourceColumn };
        }
    }
}
