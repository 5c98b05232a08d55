/*
 * Wraps the stored procedure spg_prevz_zup_03 owned by "vas", which takes six business inputs
 * (four strings, a 16-bit value and a 32-bit value) after two service inputs. Values reach the
 * object's fixed wrapper objects through the properties or SetInParams. Execute or DbExecute then
 * passes those wrappers, in one fixed order, together with the five inherited error outputs, to
 * the base class. a_log_por_cislo falls back to the session's LogPorCislo and a_com_mode falls
 * back to 0 when they are read while still null.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
    /// Procedura prevzeti a nebo zruseni SPZ a ULM
	/// </summary>
	[System.Security.SecurityCritical]
public class gspg_prevz_zup_03 : GSpgLogicGinBase, GSPGenerator470
	{
		#region private data

		/// <summary>
		/// The constructor creates each input wrapper once. Setters only replace DbValue, so each
		/// column binding survives every assignment.
		/// </summary>
		GInt32 m_oa_log_por_cislo;
		GInt16 m_oa_com_mode;
		GString m_oa_ixs_spi_od;
		GString m_oa_ixs_fun_od;
		GString m_oa_ixs_spi_do;
		GString m_oa_ixs_fun_do;
		GInt16 m_oa_kon_vol_ulm;
		GInt32 m_oa_lpc;
		#endregion

		/// <summary>
		/// Each wrapper's SourceColumn equals its property name. The owner, the empty package name
		/// and the procedure name set here are what Execute and DbExecute read back through
		/// OwnerName, PackageName and ProcedureName.
		/// </summary>
		public gspg_prevz_zup_03(GDatabase db) : base(db)
		{
			 GInt32 o_log_por_cislo = new GInt32();
			 o_log_por_cislo.SourceColumn = "a_log_por_cislo";
			 m_oa_log_por_cislo = o_log_por_cislo;
			 GInt16 o_com_mode = new GInt16();
			 o_com_mode.SourceColumn = "a_com_mode";
			 m_oa_com_mode = o_com_mode;
			 // The four string inputs are each built with a size argument of 12.
			 GString o_ixs_spi_od = new GString(12);
			 o_ixs_spi_od.SourceColumn = "a_ixs_spi_od";
			 m_oa_ixs_spi_od = o_ixs_spi_od;
			 GString o_ixs_fun_od = new GString(12);
			 o_ixs_fun_od.SourceColumn = "a_ixs_fun_od";
			 m_oa_ixs_fun_od = o_ixs_fun_od;
			 GString o_ixs_spi_do = new GString(12);
			 o_ixs_spi_do.SourceColumn = "a_ixs_spi_do";
			 m_oa_ixs_spi_do = o_ixs_spi_do;
			 GString o_ixs_fun_do = new GString(12);
			 o_ixs_fun_do.SourceColumn = "a_ixs_fun_do";
			 m_oa_ixs_fun_do = o_ixs_fun_do;
			 GInt16 o_kon_vol_ulm = new GInt16();
			 o_kon_vol_ulm.SourceColumn = "a_kon_vol_ulm";
			 m_oa_kon_vol_ulm = o_kon_vol_ulm;
			 GInt32 o_lpc = new GInt32();
			 o_lpc.SourceColumn = "a_lpc";
			 m_oa_lpc = o_lpc;

			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_prevz_zup_03";
		
			// These go through the o_ properties to the inherited Gin error objects, naming the
			// output columns on the base class's instances.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn  = "o_lok_err";
		}

		public gspg_prevz_zup_03() :this(null) 
		{
		}

		#region public access to data
		public GInt32 a_log_por_cislo
		{ 
			get 
			{
				
				// If unset, the session's LogPorCislo is stored into the field on read. Once
				// stored it is no longer null, so later session changes are not picked up by this
				// object.
				if (m_oa_log_por_cislo.IsNull) 
				{
					// return defaultowou hodnotu
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		} 
		public GInt16 a_com_mode
		{ 
			get 
			{
				
				// A null mode is replaced by 0 and kept, so every later read returns 0 until a
				// setter changes it.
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
		/// These have no fallback: an input left null is sent as null.
		/// </summary>
		public GString a_ixs_spi_od
		{ 
			get { return m_oa_ixs_spi_od; }
			set { m_oa_ixs_spi_od.DbValue = value.DbValue; }
		} 
		public GString a_ixs_fun_od
		{ 
			get { return m_oa_ixs_fun_od; }
			set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
		} 
		public GString a_ixs_spi_do
		{ 
			get { return m_oa_ixs_spi_do; }
			set { m_oa_ixs_spi_do.DbValue = value.DbValue; }
		} 
		public GString a_ixs_fun_do
		{ 
			get { return m_oa_ixs_fun_do; }
			set { m_oa_ixs_fun_do.DbValue = value.DbValue; }
		} 
		public GInt16 a_kon_vol_ulm
		{ 
			get { return m_oa_kon_vol_ulm; }
			set { m_oa_kon_vol_ulm.DbValue = value.DbValue; }
		} 
		public GInt32 a_lpc
		{ 
			get { return m_oa_lpc; }
			set { m_oa_lpc.DbValue = value.DbValue; }
		} 
		/// <summary>
		/// The outputs forward to the inherited error holders, so writing o_err_code changes
		/// GinErrCode itself.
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
		/// All six arguments are null-checked before any assignment, so a throw leaves the object
		/// unchanged. The service inputs are not touched, so their read-time defaults still apply.
		/// </summary>
		public void SetInParams(
		GString a_ixs_spi_od,
		GString a_ixs_fun_od,
		GString a_ixs_spi_do,
		GString a_ixs_fun_do,
		GInt16 a_kon_vol_ulm,
		GInt32 a_lpc
		)
		{
				if(a_ixs_spi_od==null)
					throw new GArgumentNullException("a_ixs_spi_od");
				if(a_ixs_fun_od==null)
					throw new GArgumentNullException("a_ixs_fun_od");
				if(a_ixs_spi_do==null)
					throw new GArgumentNullException("a_ixs_spi_do");
				if(a_ixs_fun_do==null)
					throw new GArgumentNullException("a_ixs_fun_do");
				if(a_kon_vol_ulm==null)
					throw new GArgumentNullException("a_kon_vol_ulm");
				if(a_lpc==null)
					throw new GArgumentNullException("a_lpc");
			m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
			m_oa_lpc.DbValue = a_lpc.DbValue;
		}
		/// <summary>
		/// Sets the service inputs too, which bypasses both defaults whenever the caller supplies
		/// non-null values.
		/// </summary>
		public void SetInParams(
		GInt32 a_log_por_cislo,
		GInt16 a_com_mode,
		GString a_ixs_spi_od,
		GString a_ixs_fun_od,
		GString a_ixs_spi_do,
		GString a_ixs_fun_do,
		GInt16 a_kon_vol_ulm,
		GInt32 a_lpc
		)
		{
				if(a_log_por_cislo==null)
					throw new GArgumentNullException("a_log_por_cislo");
				if(a_com_mode==null)
					throw new GArgumentNullException("a_com_mode");
				if(a_ixs_spi_od==null)
					throw new GArgumentNullException("a_ixs_spi_od");
				if(a_ixs_fun_od==null)
					throw new GArgumentNullException("a_ixs_fun_od");
				if(a_ixs_spi_do==null)
					throw new GArgumentNullException("a_ixs_spi_do");
				if(a_ixs_fun_do==null)
					throw new GArgumentNullException("a_ixs_fun_do");
				if(a_kon_vol_ulm==null)
					throw new GArgumentNullException("a_kon_vol_ulm");
				if(a_lpc==null)
					throw new GArgumentNullException("a_lpc");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
			m_oa_lpc.DbValue = a_lpc.DbValue;
		}

		/// <summary>
		/// Steps run in order: prepare, input list, output list, execute, then CheckSpResult.
		/// Building the input list reads the service properties and so triggers their defaults.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo, // servisni parametr
				a_com_mode, // servisni parametr
				a_ixs_spi_od, 
				a_ixs_fun_od, 
				a_ixs_spi_do, 
				a_ixs_fun_do, 
				a_kon_vol_ulm, 
				a_lpc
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

    public void DbExecute(int a_error_location_code)
    {
      // Hands the same input and output lists as Execute, in the same order, to a base overload
      // that also takes an error location code. This method itself does not call SpPrepare or
      // CheckSpResult. Any change to the parameter list has to be made here and in Execute alike.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {
        a_log_por_cislo, // servisni parametr
        a_com_mode, // servisni parametr
        a_ixs_spi_od, 
        a_ixs_fun_od, 
        a_ixs_spi_do, 
        a_ixs_fun_do, 
        a_kon_vol_ulm, 
        a_lpc
        }, new IGDbType[] {
        o_err_code, 
        o_sql_err, 
        o_isam_err, 
        o_err_txt, 
        o_lok_err
        });
    }

		/// <summary>
		/// All three arguments are ignored; the method just runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			Execute();
		}
	}
}
