/*
 * Wraps the stored procedure spg_esu_get_txt: one input a_ixs_esu, set through its property or
 * SetInParams, and one output o_esu_txt, defined and sent by Execute.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
namespace Telvovio.Adm.Server
{
    [SecurityCritical]
    public class gspg_esu_get_txt : GSpgLogicBase , GSPGenerator470
    {
        private GString m_oa_ixs_esu = new GString(12){ SourceColumn = "a_ixs_esu" };
        private GString m_oo_esu_txt = new GString(254){ SourceColumn = "o_esu_txt" };


        
        public gspg_esu_get_txt( GDatabase db ) : base( db )
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_esu_get_txt";
        }
        public gspg_esu_get_txt() : this( (GDatabase)null )
        {
        }



		public GString  a_ixs_esu
		{
			get
			{
				return m_oa_ixs_esu;
			}
			set
			{
				m_oa_ixs_esu.DbValue = value.DbValue;
			}
		}

		public GString  o_esu_txt
		{
			get
			{
				return m_oo_esu_txt;
			}
			set
			{
				m_oo_esu_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// A null argument throws GArgumentNullException and leaves the stored input unchanged.
		/// </summary>
		public void SetInParams(GString a_ixs_esu )
		{
			if( a_ixs_esu == (GString)null )
			{
				throw new GArgumentNullException( "a_ixs_esu" );
			}
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		}

        /// <summary>
        /// Set a_ixs_esu first. SpExecute runs only after both parameter arrays are defined, and
        /// CheckSpResult follows it.
        /// </summary>
        public void Execute()
        {
            SpPrepare( OwnerName, PackageName, ProcedureName );
			SpDefineInParams( new IGDbType[]{a_ixs_esu } );
			SpDefineOutParams( new IGDbType[]{o_esu_txt } );

			SpExecute();

			CheckSpResult();
        }
    }
}
