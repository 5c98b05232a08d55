/*
 * Wraps one call of the database procedure spg_eko_getpik under owner vas. Callers fill the six
 * in_ inputs through SetInParams or the properties, run Execute or DbExecute, and then read
 * l_id_hdr_ris, l_radek_hdr, l_priz_ssp and the error values from the same properties. Every value
 * sits in a typed holder field, and the setters copy DbValue into it instead of replacing it, so
 * the objects handed to the procedure are the ones the getters return. The two session arguments
 * fall back to defaults when left null.
 */
using System;
using System.Security.Permissions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Lógika datové operace gspg_eko_getpik
    /// </summary>
	[System.Security.SecurityCritical]
	public class gspg_eko_getpik : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each holder is created once and never reassigned, and its SourceColumn carries the same
		/// name as the procedure parameter it stands for.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
		private GString m_oin_ico = new GString(10){SourceColumn="in_ico"};
		private GString m_oin_ucs = new GString(10){SourceColumn="in_ucs"};
		private GInt16 m_oin_rok = new GInt16(){SourceColumn="in_rok"};
		private GString m_oin_uee = new GString(12){SourceColumn="in_uee"};
		private GString m_oin_bu_vl = new GString(30){SourceColumn="in_bu_vl"};
		private GString m_oin_sk_vl = new GString(10){SourceColumn="in_sk_vl"};
		/// <summary>
		/// These output holders appear only in the out lists of Execute and DbExecute, never among
		/// the inputs.
		/// </summary>
		private GString m_ol_id_hdr_ris = new GString(10){SourceColumn="l_id_hdr_ris"};
		private GInt32 m_ol_radek_hdr = new GInt32(){SourceColumn="l_radek_hdr"};
		private GInt16 m_ol_priz_ssp = new GInt16(){SourceColumn="l_priz_ssp"};

		#region Konstruktory a destruktory
		/// <param name="db">Databáze (použije se při editaci v Code Expertu)</param>
		public gspg_eko_getpik(GDatabase db) : base(db)
		{
			// These three names identify the procedure that Execute and DbExecute call, and the
			// package name is left empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_eko_getpik";
			// The error holders come from the base class, and here they are given this procedure's
			// parameter names, l_err_code through o_lok_err.
			l_err_code.SourceColumn = "l_err_code";
			l_sql_err.SourceColumn = "l_sql_err";
			l_isam_err.SourceColumn = "l_isam_err";
			l_txt_err.SourceColumn = "l_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Sets up the same way as the other constructor, passing a null database on to the base
		/// constructor.
		/// </summary>
		public gspg_eko_getpik() : this((GDatabase)null)
		{
		}
		#endregion

		#region Properties
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled lazily from SessionInfo.LogPorCislo on first read.
				// Because of this, the six-argument SetInParams, which never touches it, still
				// sends the session number when Execute reads this property.
				if(m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set {m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		public GInt16 a_com_mode
		{
			get
			{
				// Same lazy default: if nothing was set, the first read stores 0. For example,
				// Execute after the six-argument SetInParams passes a_com_mode = 0.
				if(m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set {m_oa_com_mode.DbValue = value.DbValue;}
		}
		#endregion
		public GString in_ico
		{
			get {return m_oin_ico;}
			set {m_oin_ico.DbValue = value.DbValue;}
		}
		public GString in_ucs
		{
			get {return m_oin_ucs;}
			set {m_oin_ucs.DbValue = value.DbValue;}
		}
		public GInt16 in_rok
		{
			get {return m_oin_rok;}
			set {m_oin_rok.DbValue = value.DbValue;}
		}
		public GString in_uee
		{
			get {return m_oin_uee;}
			set {m_oin_uee.DbValue = value.DbValue;}
		}
		public GString in_bu_vl
		{
			get {return m_oin_bu_vl;}
			set {m_oin_bu_vl.DbValue = value.DbValue;}
		}
		public GString in_sk_vl
		{
			get {return m_oin_sk_vl;}
			set {m_oin_sk_vl.DbValue = value.DbValue;}
		}
		/// <summary>
		/// The error properties map onto the base holders GinErrCode, GinSqlErr, GinIsamErr,
		/// GinTxtErr and GinLokErr, so after a call they expose those values under this procedure's
		/// own names.
		/// </summary>
		public GInt32 l_err_code
		{
			get {return GinErrCode;}
			set {GinErrCode.DbValue = value.DbValue;}
		}
		public GInt32 l_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		}
		public GInt32 l_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		}
		public GString l_txt_err
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		}
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		}
		public GString l_id_hdr_ris
		{
			get {return m_ol_id_hdr_ris;}
			set {m_ol_id_hdr_ris.DbValue = value.DbValue;}
		}
		public GInt32 l_radek_hdr
		{
			get {return m_ol_radek_hdr;}
			set {m_ol_radek_hdr.DbValue = value.DbValue;}
		}
		public GInt16 l_priz_ssp
		{
			get {return m_ol_priz_ssp;}
			set {m_ol_priz_ssp.DbValue = value.DbValue;}
		}

		#region Metody
		/// <summary>
		/// Every argument is checked before any field is written, and GArgumentNullException names
		/// the first null one. The values of a_log_por_cislo and a_com_mode are kept, or they take
		/// their defaults on read.
		/// </summary>
		public void SetInParams(GString in_ico, GString in_ucs, GInt16 in_rok, GString in_uee, GString in_bu_vl, GString in_sk_vl)
		{
			if(in_ico == (GString)null) throw new GArgumentNullException("in_ico");
			if(in_ucs == (GString)null) throw new GArgumentNullException("in_ucs");
			if(in_rok == (GInt16)null) throw new GArgumentNullException("in_rok");
			if(in_uee == (GString)null) throw new GArgumentNullException("in_uee");
			if(in_bu_vl == (GString)null) throw new GArgumentNullException("in_bu_vl");
			if(in_sk_vl == (GString)null) throw new GArgumentNullException("in_sk_vl");

			//naplnit in parametry
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_bu_vl.DbValue = in_bu_vl.DbValue;
			m_oin_sk_vl.DbValue = in_sk_vl.DbValue;
		}
		/// <summary>
		/// Also sets both session values, and once they are set the getters no longer apply the
		/// SessionInfo or zero defaults.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ico, GString in_ucs, GInt16 in_rok, GString in_uee, GString in_bu_vl, GString in_sk_vl)
		{
			if(a_log_por_cislo == (GInt32)null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == (GInt16)null) throw new GArgumentNullException("a_com_mode");
			if(in_ico == (GString)null) throw new GArgumentNullException("in_ico");
			if(in_ucs == (GString)null) throw new GArgumentNullException("in_ucs");
			if(in_rok == (GInt16)null) throw new GArgumentNullException("in_rok");
			if(in_uee == (GString)null) throw new GArgumentNullException("in_uee");
			if(in_bu_vl == (GString)null) throw new GArgumentNullException("in_bu_vl");
			if(in_sk_vl == (GString)null) throw new GArgumentNullException("in_sk_vl");

			//naplnit in parametry
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_bu_vl.DbValue = in_bu_vl.DbValue;
			m_oin_sk_vl.DbValue = in_sk_vl.DbValue;
		}

		/// <summary>
		/// The steps run in order: the procedure is prepared, the inputs and then the outputs are
		/// defined, the call is executed and the result checked. Both parameter lists must stay in
		/// the same order as in DbExecute.
		/// </summary>
		public void Execute()
		{
			//inicializace staré sp
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			SpDefineInParams(a_log_por_cislo, a_com_mode, in_ico, in_ucs, in_rok, in_uee, in_bu_vl, in_sk_vl);

			SpDefineOutParams(l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err, l_id_hdr_ris, l_radek_hdr, l_priz_ssp);
			
			//zavolani stare SP
			SpExecute();
			
			//kontrola
			CheckSpResult();
		}

		/// <summary>
		/// Makes the same call through the base DbExecute with an error location code, and its two
		/// arrays must list the parameters in the same order as Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName
				,new IGDbType[] {a_log_por_cislo, a_com_mode, in_ico, in_ucs, in_rok, in_uee, in_bu_vl, in_sk_vl}
				,new IGDbType[] {l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err, l_id_hdr_ris, l_radek_hdr, l_priz_ssp});
		}

		/// <summary>
		/// Only calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
    }
}
