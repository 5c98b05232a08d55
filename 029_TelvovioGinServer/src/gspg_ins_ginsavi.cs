/*
 * Wraps one call to the stored procedure SPG_INS_GINSAVI owned by VAS: nine input values and one
 * result value are held in typed fields named after the procedure's parameters, and five error
 * outputs reuse error holders from the base class. Callers set inputs through the properties or
 * one of the two SetInParams overloads, then call Execute. Execute prepares the call, binds inputs
 * and outputs in a fixed order, runs it and finishes with CheckSpResult. The log number and
 * communication mode are filled with defaults when they are read while still null, which happens
 * at the latest during binding.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
using System.ServiceModel;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
    [System.Security.SecurityCritical]
    public class gspg_ins_ginsavi : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
     {
		#region member variables
		/// <summary>
		/// Each SourceColumn names the procedure parameter its field binds to. The nine a_ fields
		/// are inputs and m_oo_por_cis_avi is the one output not kept in the base class.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		GString m_oa_id_uda = new GString(15) { SourceColumn = "a_id_uda" };
		GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
		GString m_oa_nazev = new GString(254) { SourceColumn = "a_nazev" };
		GString m_oa_kontakt = new GString(254) { SourceColumn = "a_kontakt" };
		GInt16 m_oa_priz_del = new GInt16 { SourceColumn = "a_priz_del" };
		GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
		GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
		GInt32 m_oo_por_cis_avi = new GInt32 { SourceColumn = "o_por_cis_avi" };
		#endregion member variables

		/// <summary>
		/// Fixes which procedure Execute prepares and gives the inherited error holders their
		/// parameter names. Because the o_ error getters return those same base objects, setting
		/// SourceColumn here names GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr
		/// directly.
		/// </summary>
		public gspg_ins_ginsavi(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INS_GINSAVI";

            o_gor_err.SourceColumn = "o_gor_err";
            o_db_err.SourceColumn = "o_db_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
			}

      	/// <summary>
      	/// The cast selects the GDatabase constructor, so this chains there with a null database.
      	/// </summary>
      	public gspg_ins_ginsavi() : this((GDatabase)null)
		{
		}

		#region parameter properties

      	public GInt32 a_log_por_cislo
      	{
        	get 
        	{
				// Lazy default: the first read while null copies the session's log number into the
				// field. From then on the stored value is kept, so later session changes are not
				// picked up unless the field is set again.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
        	}
        	set
        	{
				// Only DbValue is copied, so the field object and its SourceColumn stay the ones
				// Execute binds.
				m_oa_log_por_cislo.DbValue = value.DbValue;
         	}
      	}

      	public GInt16 a_com_mode
      	{
        	get 
        	{
				// A null mode becomes 0 on first read, so Execute never binds a null mode.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
        	}
        	set
        	{
				m_oa_com_mode.DbValue = value.DbValue;
         	}
      	}

      	public GString a_id_uda
      	{
        	get 
        	{
				return m_oa_id_uda;
        	}
        	set
        	{
				m_oa_id_uda.DbValue = value.DbValue;
         	}
      	}

      	public GString a_ixs_fun
      	{
        	get 
        	{
				return m_oa_ixs_fun;
        	}
        	set
        	{
				m_oa_ixs_fun.DbValue = value.DbValue;
         	}
      	}

      	public GString a_nazev
      	{
        	get 
        	{
				return m_oa_nazev;
        	}
        	set
        	{
				m_oa_nazev.DbValue = value.DbValue;
         	}
      	}

      	public GString a_kontakt
      	{
        	get 
        	{
				return m_oa_kontakt;
        	}
        	set
        	{
				m_oa_kontakt.DbValue = value.DbValue;
         	}
      	}

      	public GInt16 a_priz_del
      	{
        	get 
        	{
				return m_oa_priz_del;
        	}
        	set
        	{
				m_oa_priz_del.DbValue = value.DbValue;
         	}
      	}

      	public GInt16 a_aktivita
      	{
        	get 
        	{
				return m_oa_aktivita;
        	}
        	set
        	{
				m_oa_aktivita.DbValue = value.DbValue;
         	}
      	}

      	public GString a_zmenu_prov
      	{
        	get 
        	{
				return m_oa_zmenu_prov;
        	}
        	set
        	{
				m_oa_zmenu_prov.DbValue = value.DbValue;
         	}
      	}

      	/// <summary>
      	/// The error outputs live in base-class members, so after Execute the results are also
      	/// visible through GinErrCode and its siblings.
      	/// </summary>
      	public GInt32 o_gor_err
      	{
        	get 
        	{
				return GinErrCode;
        	}
        	set
        	{
				GinErrCode.DbValue = value.DbValue;
         	}
      	}

      	public GInt32 o_db_err
      	{
        	get 
        	{
				return GinSqlErr;
        	}
        	set
        	{
				GinSqlErr.DbValue = value.DbValue;
         	}
      	}

      	public GInt32 o_isam_err
      	{
        	get 
        	{
				return GinIsamErr;
        	}
        	set
        	{
				GinIsamErr.DbValue = value.DbValue;
         	}
      	}

      	public GString o_err_txt
      	{
        	get 
        	{
				return GinTxtErr;
        	}
        	set
        	{
				GinTxtErr.DbValue = value.DbValue;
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
				GinLokErr.DbValue = value.DbValue;
         	}
      	}

      	public GInt32 o_por_cis_avi
      	{
        	get 
        	{
				return m_oo_por_cis_avi;
        	}
        	set
        	{
				m_oo_por_cis_avi.DbValue = value.DbValue;
         	}
      	}

		#endregion parameter properties

		#region set parameter methods
		/// <summary>
		/// Leaves the log number and mode untouched, so their getter defaults apply if they were
		/// never set. All null checks run before any assignment, so a rejected call changes no
		/// field.
		/// </summary>
		public void SetInParams(GString a_id_uda, GString a_ixs_fun, GString a_nazev, GString a_kontakt, GInt16 a_priz_del, GInt16 a_aktivita, GString a_zmenu_prov)
		{
            if (a_id_uda == (GString)null)
                throw new GArgumentNullException("a_id_uda");
            if (a_ixs_fun == (GString)null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_nazev == (GString)null)
                throw new GArgumentNullException("a_nazev");
            if (a_kontakt == (GString)null)
                throw new GArgumentNullException("a_kontakt");
            if (a_priz_del == (GInt16)null)
                throw new GArgumentNullException("a_priz_del");
            if (a_aktivita == (GInt16)null)
                throw new GArgumentNullException("a_aktivita");
            if (a_zmenu_prov == (GString)null)
                throw new GArgumentNullException("a_zmenu_prov");

			m_oa_id_uda.DbValue			= a_id_uda.DbValue;
			m_oa_ixs_fun.DbValue			= a_ixs_fun.DbValue;
			m_oa_nazev.DbValue			= a_nazev.DbValue;
			m_oa_kontakt.DbValue			= a_kontakt.DbValue;
			m_oa_priz_del.DbValue			= a_priz_del.DbValue;
			m_oa_aktivita.DbValue			= a_aktivita.DbValue;
			m_oa_zmenu_prov.DbValue			= a_zmenu_prov.DbValue;
		}

		/// <summary>
		/// Same checks as the shorter overload, plus the log number and mode, which are stored as
		/// given and so bypass the getter defaults.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_uda, GString a_ixs_fun, GString a_nazev, GString a_kontakt, GInt16 a_priz_del, GInt16 a_aktivita, GString a_zmenu_prov)
		{
            if (a_log_por_cislo == (GInt32)null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == (GInt16)null)
                throw new GArgumentNullException("a_com_mode");
            if (a_id_uda == (GString)null)
                throw new GArgumentNullException("a_id_uda");
            if (a_ixs_fun == (GString)null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_nazev == (GString)null)
                throw new GArgumentNullException("a_nazev");
            if (a_kontakt == (GString)null)
                throw new GArgumentNullException("a_kontakt");
            if (a_priz_del == (GInt16)null)
                throw new GArgumentNullException("a_priz_del");
            if (a_aktivita == (GInt16)null)
                throw new GArgumentNullException("a_aktivita");
            if (a_zmenu_prov == (GString)null)
                throw new GArgumentNullException("a_zmenu_prov");

			m_oa_log_por_cislo.DbValue	= a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue		= a_com_mode.DbValue;
			m_oa_id_uda.DbValue			= a_id_uda.DbValue;
			m_oa_ixs_fun.DbValue			= a_ixs_fun.DbValue;
			m_oa_nazev.DbValue			= a_nazev.DbValue;
			m_oa_kontakt.DbValue			= a_kontakt.DbValue;
			m_oa_priz_del.DbValue			= a_priz_del.DbValue;
			m_oa_aktivita.DbValue			= a_aktivita.DbValue;
			m_oa_zmenu_prov.DbValue			= a_zmenu_prov.DbValue;
		}
		#endregion set parameter methods

		#region execute methods

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order here must match the procedure's parameter list. Reading a_log_por_cislo
			// and a_com_mode at this point is what applies their defaults.
			SpDefineInParams(
				a_log_por_cislo, 
				a_com_mode, 
				a_id_uda, 
				a_ixs_fun, 
				a_nazev, 
				a_kontakt, 
				a_priz_del, 
				a_aktivita, 
				a_zmenu_prov
				);
            
			// Output holders are bound in the procedure's order. After the call they carry the
			// error values and o_por_cis_avi.
			SpDefineOutParams(
				o_gor_err, 
				o_db_err, 
				o_isam_err, 
				o_err_txt, 
				o_lok_err, 
				o_por_cis_avi
				);
            SpExecute();
			// Comes last, after binding and the call, so it sees the filled output holders.
			CheckSpResult();
            }
		#endregion execute methods

		#region GIN compatible execute methods

		/// <summary>
		/// All three arguments are ignored. In particular, LogPorCislo does not set
		/// a_log_por_cislo, which still takes the session default if unset.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
			}
	
		#endregion GIN compatible execute methods

		}
}
