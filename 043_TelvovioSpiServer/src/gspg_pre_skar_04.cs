/*
 * Wraps one call to the stored procedure spg_pre_skar_04 owned by "vas". Callers fill the input
 * wrappers through the properties or SetInParams, then call Execute, which hands those wrappers
 * and the five inherited error outputs to the base class, runs the call and checks the result. The
 * two service inputs, a_log_por_cislo and a_com_mode, get defaults when they are read while still
 * null. The wrapper objects are created once in the constructor, and every later write changes
 * only their DbValue.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
    /// Prestahovani skartacnich znacek
	/// </summary>
	[System.Security.SecurityCritical]
public class gspg_pre_skar_04 : GSpgLogicGinBase, GSPGenerator470
	{
		#region private data

		/// <summary>
		/// Each field holds one input wrapper for the life of the object. Setters and SetInParams
		/// copy into DbValue instead of replacing the object, so the SourceColumn set in the
		/// constructor stays attached.
		/// </summary>
		GInt32 m_oa_log_por_cislo;
		GInt16 m_oa_com_mode;
		GString m_oa_ixs_ska;
		GInt16 m_oa_rezim;
		GInt16 m_oa_fyz;
		GInt16 m_oa_h_fyz;
		GInt16 m_oa_h_ele;
		GInt16 m_oa_ele;
		#endregion

		/// <summary>
		/// Binds each wrapper to a column name equal to its property name and sets the procedure
		/// identity. The o_ lines then name the output holders that the base class owns.
		/// </summary>
		public gspg_pre_skar_04(GDatabase db) : base(db)
		{
			 GInt32 o_log_por_cislo = new GInt32();
			 o_log_por_cislo.SourceColumn = "a_log_por_cislo";
			 m_oa_log_por_cislo = o_log_por_cislo;
			 GInt16 o_com_mode = new GInt16();
			 o_com_mode.SourceColumn = "a_com_mode";
			 m_oa_com_mode = o_com_mode;
			 GString o_ixs_ska = new GString(12);
			 o_ixs_ska.SourceColumn = "a_ixs_ska";
			 m_oa_ixs_ska = o_ixs_ska;
			 GInt16 o_rezim = new GInt16();
			 o_rezim.SourceColumn = "a_rezim";
			 m_oa_rezim = o_rezim;
			 GInt16 o_fyz = new GInt16();
			 o_fyz.SourceColumn = "a_fyz";
			 m_oa_fyz = o_fyz;
			 GInt16 o_h_fyz = new GInt16();
			 o_h_fyz.SourceColumn = "a_h_fyz";
			 m_oa_h_fyz = o_h_fyz;
			 GInt16 o_h_ele = new GInt16();
			 o_h_ele.SourceColumn = "a_h_ele";
			 m_oa_h_ele = o_h_ele;
			 GInt16 o_ele = new GInt16();
			 o_ele.SourceColumn = "a_ele";
			 m_oa_ele = o_ele;

			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pre_skar_04";
		
			// The o_err_code getter returns the inherited GinErrCode, so these assignments set
			// SourceColumn on the base class's objects rather than on local copies.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn  = "o_lok_err";
		}

		public gspg_pre_skar_04() :this(null) 
		{
		}

		#region public access to data
		public GInt32 a_log_por_cislo
		{ 
			get 
			{
				
				// Default applied lazily on read: if nothing was set, the session's LogPorCislo is
				// copied in and stays stored. Later reads, including the one in Execute, return
				// that stored value even if the session value changes afterwards.
				if (m_oa_log_por_cislo.IsNull) 
				{
					// return defaultowou hodnotu
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			// Copies only DbValue from the argument, so the caller's object and this one stay
			// separate.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		} 
		public GInt16 a_com_mode
		{ 
			get 
			{
				
				// A still-null mode becomes 0 on first read, and that 0 stays stored.
				if (m_oa_com_mode.IsNull) 
				{
					// return defaultowou hodnotu
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		} 
		/// <summary>
		/// These inputs have no default, so a value that was never set is passed to the procedure
		/// unchanged.
		/// </summary>
		public GString a_ixs_ska
		{ 
			get { return m_oa_ixs_ska; }
			set { m_oa_ixs_ska.DbValue = value.DbValue; }
		} 
		public GInt16 a_rezim
		{ 
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		} 
		public GInt16 a_fyz
		{ 
			get { return m_oa_fyz; }
			set { m_oa_fyz.DbValue = value.DbValue; }
		} 
		public GInt16 a_h_fyz
		{ 
			get { return m_oa_h_fyz; }
			set { m_oa_h_fyz.DbValue = value.DbValue; }
		} 
		public GInt16 a_h_ele
		{ 
			get { return m_oa_h_ele; }
			set { m_oa_h_ele.DbValue = value.DbValue; }
		} 
		public GInt16 a_ele
		{ 
			get { return m_oa_ele; }
			set { m_oa_ele.DbValue = value.DbValue; }
		} 
		/// <summary>
		/// The output properties forward to the error holders inherited from the base class, which
		/// is where CheckSpResult can find them.
		/// </summary>
		public GInt32 o_err_code
		{ 
			get { return  GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		} 
		public GInt32 o_sql_err
		{ 
			get { return  GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		} 
		public GInt32 o_isam_err
		{ 
			get { return  GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		} 
		public GString o_err_txt
		{ 
			get { return  GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		} 
		public GString o_lok_err
		{ 
			get { return  GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		} 
		#endregion

		/// <summary>
		/// Every argument is checked before any field is written, so a null argument throws
		/// GArgumentNullException and leaves all values as they were. This overload leaves the two
		/// service inputs untouched, so their getter defaults still apply at Execute.
		/// </summary>
		public void SetInParams(
		GString a_ixs_ska,
		GInt16 a_rezim,
		GInt16 a_fyz,
		GInt16 a_h_fyz,
		GInt16 a_h_ele,
		GInt16 a_ele
		)
		{
				if(a_ixs_ska==null)
					throw new GArgumentNullException("a_ixs_ska");
				if(a_rezim==null)
					throw new GArgumentNullException("a_rezim");
				if(a_fyz==null)
					throw new GArgumentNullException("a_fyz");
				if(a_h_fyz==null)
					throw new GArgumentNullException("a_h_fyz");
				if(a_h_ele==null)
					throw new GArgumentNullException("a_h_ele");
				if(a_ele==null)
					throw new GArgumentNullException("a_ele");
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_fyz.DbValue = a_fyz.DbValue;
			m_oa_h_fyz.DbValue = a_h_fyz.DbValue;
			m_oa_h_ele.DbValue = a_h_ele.DbValue;
			m_oa_ele.DbValue = a_ele.DbValue;
		}
		/// <summary>
		/// Also overwrites both service inputs, so the session default and the 0 mode are not used
		/// unless the caller passes them.
		/// </summary>
		public void SetInParams(
		GInt32 a_log_por_cislo,
		GInt16 a_com_mode,
		GString a_ixs_ska,
		GInt16 a_rezim,
		GInt16 a_fyz,
		GInt16 a_h_fyz,
		GInt16 a_h_ele,
		GInt16 a_ele
		)
		{
				if(a_log_por_cislo==null)
					throw new GArgumentNullException("a_log_por_cislo");
				if(a_com_mode==null)
					throw new GArgumentNullException("a_com_mode");
				if(a_ixs_ska==null)
					throw new GArgumentNullException("a_ixs_ska");
				if(a_rezim==null)
					throw new GArgumentNullException("a_rezim");
				if(a_fyz==null)
					throw new GArgumentNullException("a_fyz");
				if(a_h_fyz==null)
					throw new GArgumentNullException("a_h_fyz");
				if(a_h_ele==null)
					throw new GArgumentNullException("a_h_ele");
				if(a_ele==null)
					throw new GArgumentNullException("a_ele");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_fyz.DbValue = a_fyz.DbValue;
			m_oa_h_fyz.DbValue = a_h_fyz.DbValue;
			m_oa_h_ele.DbValue = a_h_ele.DbValue;
			m_oa_ele.DbValue = a_ele.DbValue;
		}

		/// <summary>
		/// Prepares the call, then defines the inputs and outputs, then runs it, and only after
		/// that calls CheckSpResult. Building the input array reads the service properties, which
		/// fills in their defaults at this moment.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo, // servisni parametr
				a_com_mode, // servisni parametr
				a_ixs_ska, 
				a_rezim, 
				a_fyz, 
				a_h_fyz, 
				a_h_ele, 
				a_ele
				});
			SpDefineOutParams(new IGDbType[] {
				o_err_code, 
				o_sql_err, 
				o_isam_err, 
				o_err_txt, 
				o_lok_err
				});
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// All three arguments are ignored; the call behaves exactly like Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			Execute();
		}
	}
}
