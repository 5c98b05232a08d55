using System.Security;
using System.Data.Common;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Input lengths follow the procedure's CHAR sizes: country 2, prefix 10, account 20, bank code
	/// 4; the IBAN output holds up to 34 characters.
	/// </summary>
	[SecurityCritical]
	public class gsp_getiban : GSpgLogicBase
		 , GSPGenerator470{
	
		#region Fields

		private GString m_oi_stat;
		private GString m_oi_pbu;
		private GString m_oi_bu;
		private GString m_oi_sk;
		private GInt32 m_op_gor_err;
		private GInt32 m_op_sql_err;
		private GInt32 m_op_native_err;
		private GString m_op_text_err;
		private GString m_op_iban;

		#endregion

		#region Service section

		/// <summary>
		/// Konstruktor
		/// </summary>        
		/// <param name="db">Reference na databazi. Pri asynchronnim volani se pouziva databaze ServerContextu. Pri volani ze sady se dava databaze sady.</param>
		public gsp_getiban(GDatabase db): base(db)
		{
			
			m_oi_stat = new GString(2);
			m_oi_stat.SourceColumn = "i_stat";

			
			m_oi_pbu = new GString(10);
			m_oi_pbu.SourceColumn = "i_pbu";

			
			m_oi_bu = new GString(20);
			m_oi_bu.SourceColumn = "i_bu";

			
			m_oi_sk = new GString(4);
			m_oi_sk.SourceColumn = "i_sk";

			
			m_op_gor_err = new GInt32();
			m_op_gor_err.SourceColumn = "p_gor_err";

			
			m_op_sql_err = new GInt32();
			m_op_sql_err.SourceColumn = "p_sql_err";

			
			m_op_native_err = new GInt32();
			m_op_native_err.SourceColumn = "p_native_err";

			
			m_op_text_err = new GString(254);
			m_op_text_err.SourceColumn = "p_text_err";

			
			m_op_iban = new GString(34);
			m_op_iban.SourceColumn = "p_iban";


			// The owner and procedure name identify VAS.SP_GETIBAN; the package is empty because
			// the procedure is standalone.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SP_GETIBAN";
		}


		/// <summary>
		/// Konstruktor
		/// </summary>
		public gsp_getiban() : this(null) {}
		#endregion
	
		#region Parameters

		
		/// <summary>
		/// Vstupni parametr.
		///
		/// Data type: CHAR(2)
		/// </summary>
		public GString i_stat
		{
			set
			{
				m_oi_stat = value;
			}
			get
			{
				return m_oi_stat;
			}
		}
		
		/// <summary>
		/// Vstupni parametr.
		///
		/// Data type: CHAR(10)
		/// </summary>
		public GString i_pbu
		{
			set
			{
				m_oi_pbu = value;
			}
			get
			{
				return m_oi_pbu;
			}
		}
		
		/// <summary>
		/// Vstupni parametr.
		///
		/// Data type: CHAR(20)
		/// </summary>
		public GString i_bu
		{
			set
			{
				m_oi_bu = value;
			}
			get
			{
				return m_oi_bu;
			}
		}
		
		/// <summary>
		/// Vstupni parametr.
		///
		/// Data type: CHAR(4)
		/// </summary>
		public GString i_sk
		{
			set
			{
				m_oi_sk = value;
			}
			get
			{
				return m_oi_sk;
			}
		}
		

		
		/// <summary>
		/// Vystupni parametr.
		///
		/// Data type: INTEGER
		/// </summary>
		public GInt32 p_gor_err
		{
			set
			{
				m_op_gor_err = value;
			}
			get
			{
				return m_op_gor_err;
			}
		}
		
		/// <summary>
		/// Vystupni parametr.
		///
		/// Data type: INTEGER
		/// </summary>
		public GInt32 p_sql_err
		{
			set
			{
				m_op_sql_err = value;
			}
			get
			{
				return m_op_sql_err;
			}
		}
		
		/// <summary>
		/// Vystupni parametr.
		///
		/// Data type: INTEGER
		/// </summary>
		public GInt32 p_native_err
		{
			set
			{
				m_op_native_err = value;
			}
			get
			{
				return m_op_native_err;
			}
		}
		
		/// <summary>
		/// Vystupni parametr.
		///
		/// Data type: VARCHAR2(254)
		/// </summary>
		public GString p_text_err
		{
			set
			{
				m_op_text_err = value;
			}
			get
			{
				return m_op_text_err;
			}
		}
		
		/// <summary>
		/// Vystupni parametr.
		///
		/// Data type: CHAR(34)
		/// </summary>
		public GString p_iban
		{
			set
			{
				m_op_iban = value;
			}
			get
			{
				return m_op_iban;
			}
		}
		#endregion

		#region Inparameters methods

		/// <summary>
		/// Je ekvivalentni nastaveni vsech vstupnich parametru pomoci setter funkci nebo property
		/// </summary>		
		public void SetInParams(GString i_stat
			, GString i_pbu
			, GString i_bu
			, GString i_sk)
		{
			// Every input is required; a null argument is rejected before any value is copied.
			if (i_stat == null)
				throw new GArgumentNullException("i_stat");
			if (i_pbu == null)
				throw new GArgumentNullException("i_pbu");
			if (i_bu == null)
				throw new GArgumentNullException("i_bu");
			if (i_sk == null)
				throw new GArgumentNullException("i_sk");
			// Only DbValue is copied into the existing parameter objects, so the SourceColumn
			// bindings set in the constructor are kept.
			m_oi_stat.DbValue = i_stat.DbValue;
			m_oi_pbu.DbValue = i_pbu.DbValue;
			m_oi_bu.DbValue = i_bu.DbValue;
			m_oi_sk.DbValue = i_sk.DbValue;
			
		}

		#endregion

		#region Execution methods

		/// <summary>
		/// Vykona ulozenou proceduru
		/// </summary>		
		public void Execute()
		{
			
			// Prepare must run before the in and out parameters are defined, and their order must
			// match the procedure signature.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			//Nastaveni parametru
			SpDefineInParams(i_stat
				, i_pbu
				, i_bu
				, i_sk);
			// The error code, SQL error, native error and text output parameters are read by
			// CheckSpResult after execution to detect a failure.
			SpDefineOutParams(p_gor_err
				, p_sql_err
				, p_native_err
				, p_text_err
				, p_iban);

			//Vykonani samotne
			SpExecute();

			//zjisti pripadne chyby v opaci
			CheckSpResult();

		}
		#endregion
	}
}
