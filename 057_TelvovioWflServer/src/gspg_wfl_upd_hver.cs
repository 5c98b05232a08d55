/*
 * Wraps one call to the stored procedure SPG_WFL_UPD_HVER owned by VAS. A caller fills eleven
 * inputs through the properties or a SetInParams overload, then calls Execute. Execute prepares
 * the call from the names set in the constructor, binds the inputs and five outputs in a fixed
 * order, runs it and calls CheckSpResult. Two inputs are filled in when still null at the moment
 * they are read: a_log_por_cislo from the session and a_com_mode as 0. The outputs are the base
 * class error fields, so after a call they hold that call's results.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]
	public class gspg_wfl_upd_hver : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Only stores the owner, package and procedure names that Execute later passes to
		/// SpPrepare; nothing touches the database here.
		/// </summary>
		public gspg_wfl_upd_hver(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_UPD_HVER";
		}
		/// <summary>
		/// Chains to the database constructor with null, so the names are set the same way either
		/// way.
		/// </summary>
		public gspg_wfl_upd_hver() : this(null)
		{
		}
		
		// Entering parameters
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Each field's SourceColumn is the parameter name without the m_o prefix, and these field
		/// objects, not the caller's, are what Execute binds unless a property setter replaces
		/// them.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		private GString m_oa_ixb_orig = new GString(12){SourceColumn = "a_ixb_orig"};
		private GString m_oa_ixb_elp = new GString(12){SourceColumn = "a_ixb_elp"};
		private GString m_oa_ixs_ulo_orig = new GString(12){SourceColumn = "a_ixs_ulo_orig"};
		private GString m_oa_ixs_ulo_origsgn = new GString(12){SourceColumn = "a_ixs_ulo_origsgn"};
		private GInt16 m_oa_typ_sgn = new GInt16(){SourceColumn = "a_typ_sgn"};
		private GString m_oa_ixs_cer = new GString(12){SourceColumn = "a_ixs_cer"};
		private GInt16 m_oa_priz_verif = new GInt16(){SourceColumn = "a_priz_verif"};
		private GInt16 m_oa_stav_verif = new GInt16(){SourceColumn = "a_stav_verif"};
		private GInt16 m_oa_hu_sajn = new GInt16(){SourceColumn = "a_hu_sajn"};

		
		
		
		/* Entering parameters */
		
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Reading the property writes the default into the field, so after the first read
				// the value stays fixed even if the session value changes later.
				if(((GDbType)m_oa_log_por_cislo).IsNull)
				{
					((GDbType)m_oa_log_por_cislo).DbValue=((GDbType)SessionInfo.LogPorCislo).DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// The setter swaps in the caller's object, so the SourceColumn given at field creation
			// is lost unless the caller set one too, whereas SetInParams keeps the existing
			// objects and assigns only DbValue.
			set {m_oa_log_por_cislo=value;}
		}
		public GInt16 a_com_mode
		{
			get
			{
				// As with a_log_por_cislo, the first read stores 0 in the field, so later reads no
				// longer see it as null.
				if(((GDbType)m_oa_com_mode).IsNull)
				{
					((GDbType)m_oa_com_mode).DbValue=0;
				}
				return m_oa_com_mode;
			}
			set {m_oa_com_mode=value;}
		}
		public GString a_ixb_orig
		{
			get {return m_oa_ixb_orig;}
			set {m_oa_ixb_orig=value;}
		}
		public GString a_ixb_elp
		{
			get {return m_oa_ixb_elp;}
			set {m_oa_ixb_elp=value;}
		}
		public GString a_ixs_ulo_orig
		{
			get {return m_oa_ixs_ulo_orig;}
			set {m_oa_ixs_ulo_orig=value;}
		}
		public GString a_ixs_ulo_origsgn
		{
			get {return m_oa_ixs_ulo_origsgn;}
			set {m_oa_ixs_ulo_origsgn=value;}
		}
		public GInt16 a_typ_sgn
		{
			get {return m_oa_typ_sgn;}
			set {m_oa_typ_sgn=value;}
		}
		public GString a_ixs_cer
		{
			get {return m_oa_ixs_cer;}
			set {m_oa_ixs_cer=value;}
		}
		public GInt16 a_priz_verif
		{
			get {return m_oa_priz_verif;}
			set {m_oa_priz_verif=value;}
		}
		public GInt16 a_stav_verif
		{
			get {return m_oa_stav_verif;}
			set {m_oa_stav_verif=value;}
		}
		public GInt16 a_hu_sajn
		{
			get {return m_oa_hu_sajn;}
			set {m_oa_hu_sajn=value;}
		}
		
		/* Output parameters */
		
		public GInt32 v_err_code
		{
			// These outputs have no fields of their own and read and write the Gin error members
			// of the base class directly.
			get {return GinErrCode;}
			set {GinErrCode=value;}
		}
		public GInt32 v_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr=value;}
		}
		public GInt32 v_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr=value;}
		}
		public GString v_err_txt
		{
			get {return GinTxtErr;}
			set {GinTxtErr=value;}
		}
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr=value;}
		}
		
		
		
		/* Entering parameters */
		
		
		public void SetInParams(GString a_ixb_orig, GString a_ixb_elp, GString a_ixs_ulo_orig, GString a_ixs_ulo_origsgn, GInt16 a_typ_sgn, GString a_ixs_cer, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_hu_sajn)
		{
			// All nine checks run before any assignment, so one null argument throws with its name
			// and leaves every field unchanged; this overload never sets a_log_por_cislo or
			// a_com_mode, so their getter defaults still apply at Execute.
			if(a_ixb_orig==null)
			{
				throw new GArgumentNullException("a_ixb_orig");
			}
			if(a_ixb_elp==null)
			{
				throw new GArgumentNullException("a_ixb_elp");
			}
			if(a_ixs_ulo_orig==null)
			{
				throw new GArgumentNullException("a_ixs_ulo_orig");
			}
			if(a_ixs_ulo_origsgn==null)
			{
				throw new GArgumentNullException("a_ixs_ulo_origsgn");
			}
			if(a_typ_sgn==null)
			{
				throw new GArgumentNullException("a_typ_sgn");
			}
			if(a_ixs_cer==null)
			{
				throw new GArgumentNullException("a_ixs_cer");
			}
			if(a_priz_verif==null)
			{
				throw new GArgumentNullException("a_priz_verif");
			}
			if(a_stav_verif==null)
			{
				throw new GArgumentNullException("a_stav_verif");
			}
			if(a_hu_sajn==null)
			{
				throw new GArgumentNullException("a_hu_sajn");
			}
			((GDbType)m_oa_ixb_orig).DbValue=((GDbType)a_ixb_orig).DbValue;
			((GDbType)m_oa_ixb_elp).DbValue=((GDbType)a_ixb_elp).DbValue;
			((GDbType)m_oa_ixs_ulo_orig).DbValue=((GDbType)a_ixs_ulo_orig).DbValue;
			((GDbType)m_oa_ixs_ulo_origsgn).DbValue=((GDbType)a_ixs_ulo_origsgn).DbValue;
			((GDbType)m_oa_typ_sgn).DbValue=((GDbType)a_typ_sgn).DbValue;
			((GDbType)m_oa_ixs_cer).DbValue=((GDbType)a_ixs_cer).DbValue;
			((GDbType)m_oa_priz_verif).DbValue=((GDbType)a_priz_verif).DbValue;
			((GDbType)m_oa_stav_verif).DbValue=((GDbType)a_stav_verif).DbValue;
			((GDbType)m_oa_hu_sajn).DbValue=((GDbType)a_hu_sajn).DbValue;
		}
		/// <summary>
		/// The checks test only whether the object reference is null, not whether its DbValue is
		/// null, so a non-null wrapper holding no value passes and is assigned.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb_orig, GString a_ixb_elp, GString a_ixs_ulo_orig, GString a_ixs_ulo_origsgn, GInt16 a_typ_sgn, GString a_ixs_cer, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_hu_sajn)
		{
			if(a_log_por_cislo==null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode==null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if(a_ixb_orig==null)
			{
				throw new GArgumentNullException("a_ixb_orig");
			}
			if(a_ixb_elp==null)
			{
				throw new GArgumentNullException("a_ixb_elp");
			}
			if(a_ixs_ulo_orig==null)
			{
				throw new GArgumentNullException("a_ixs_ulo_orig");
			}
			if(a_ixs_ulo_origsgn==null)
			{
				throw new GArgumentNullException("a_ixs_ulo_origsgn");
			}
			if(a_typ_sgn==null)
			{
				throw new GArgumentNullException("a_typ_sgn");
			}
			if(a_ixs_cer==null)
			{
				throw new GArgumentNullException("a_ixs_cer");
			}
			if(a_priz_verif==null)
			{
				throw new GArgumentNullException("a_priz_verif");
			}
			if(a_stav_verif==null)
			{
				throw new GArgumentNullException("a_stav_verif");
			}
			if(a_hu_sajn==null)
			{
				throw new GArgumentNullException("a_hu_sajn");
			}
			((GDbType)m_oa_log_por_cislo).DbValue=((GDbType)a_log_por_cislo).DbValue;
			((GDbType)m_oa_com_mode).DbValue=((GDbType)a_com_mode).DbValue;
			((GDbType)m_oa_ixb_orig).DbValue=((GDbType)a_ixb_orig).DbValue;
			((GDbType)m_oa_ixb_elp).DbValue=((GDbType)a_ixb_elp).DbValue;
			((GDbType)m_oa_ixs_ulo_orig).DbValue=((GDbType)a_ixs_ulo_orig).DbValue;
			((GDbType)m_oa_ixs_ulo_origsgn).DbValue=((GDbType)a_ixs_ulo_origsgn).DbValue;
			((GDbType)m_oa_typ_sgn).DbValue=((GDbType)a_typ_sgn).DbValue;
			((GDbType)m_oa_ixs_cer).DbValue=((GDbType)a_ixs_cer).DbValue;
			((GDbType)m_oa_priz_verif).DbValue=((GDbType)a_priz_verif).DbValue;
			((GDbType)m_oa_stav_verif).DbValue=((GDbType)a_stav_verif).DbValue;
			((GDbType)m_oa_hu_sajn).DbValue=((GDbType)a_hu_sajn).DbValue;
		}
		
		public void Execute()
		{
			// The steps must stay in this order, because parameters are defined against the call
			// that SpPrepare sets up and SpExecute runs what was defined.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Passing the properties rather than the fields is what triggers the two null
			// defaults; the order here sets the position of each value in the call.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixb_orig, a_ixb_elp, a_ixs_ulo_orig, a_ixs_ulo_origsgn, a_typ_sgn, a_ixs_cer, a_priz_verif, a_stav_verif, a_hu_sajn});
			// Binding the output properties hands the base class error objects to the call.
			SpDefineOutParams(new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// ExecuteGin accepts its three arguments without using them and only forwards to Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
