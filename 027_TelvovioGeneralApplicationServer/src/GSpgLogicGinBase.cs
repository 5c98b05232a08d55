using System.Linq;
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

        /// <summary>
        /// Runs the procedure with its in- and out-parameters in one list, as the older wrappers pass
        /// them: the out-parameters are the error code held here (<see cref="GinErrCode"/>) and all
        /// that follow it.
        /// </summary>
        public void DbExecute(int a_error_location_code, string owner, string package, string procedure, params IGDbType[] parameters)
        {
            int i = System.Array.FindIndex(parameters, p => ReferenceEquals(p, GinErrCode));
            if (i < 0)
                i = parameters.Length;
            DbExecute(a_error_location_code, owner, package, procedure, parameters.Take(i).ToArray(), parameters.Skip(i).ToArray());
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
