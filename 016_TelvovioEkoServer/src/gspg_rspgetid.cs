/*
 * Wraps one call of the database procedure spg_rspgetid under owner vas. The procedure takes
 * a_ixp_sml, a_rok_sml and a_cislo_sml plus the two session values, and it returns o_id_hdr_ris
 * and o_radek_hdr_ris together with the error outputs. Callers set inputs with SetInParams or the
 * properties, call Execute or DbExecute, and then read the outputs from the same properties, which
 * return the very holders that were passed to the call.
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
    /// Lógika datové operace gspg_rspgetid
    /// </summary>
	[System.Security.SecurityCritical]
	public class gspg_rspgetid : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
		private GString m_oa_ixp_sml = new GString(12){SourceColumn="a_ixp_sml"};
		private GInt16 m_oa_rok_sml = new GInt16(){SourceColumn="a_rok_sml"};
		private GInt16 m_oa_cislo_sml = new GInt16(){SourceColumn="a_cislo_sml"};
		/// <summary>
		/// These output holders are passed only in the out lists of Execute and DbExecute.
		/// </summary>
		private GString m_oo_id_hdr_ris = new GString(10){SourceColumn="o_id_hdr_ris"};
		private GInt32 m_oo_radek_hdr_ris = new GInt32(){SourceColumn="o_radek_hdr_ris"};

		#region Konstruktory a destruktory
		/// <param name="db">Databáze (použije se při editaci v Code Expertu)</param>
		public gspg_rspgetid(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_rspgetid";
			// Here the base error code holder is bound under the name o_gor_err and the other
			// error holders carry o_ prefixes, so these names differ from those in gspg_eko_getpik
			// even though the base holders are the same.
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_rspgetid() : this((GDatabase)null)
		{
		}
		#endregion

		#region Properties
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The session number is taken on first read when nothing was set, which happens,
				// for example, after the three-argument SetInParams.
				if(m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set {m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		public GInt16 a_com_mode
		{
			get
			{
				// Reading with no value set stores 0 and returns it.
				if(m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set {m_oa_com_mode.DbValue = value.DbValue;}
		}
		public GString a_ixp_sml
		{
			get {return m_oa_ixp_sml;}
			set {m_oa_ixp_sml.DbValue = value.DbValue;}
		}
		public GInt16 a_rok_sml
		{
			get {return m_oa_rok_sml;}
			set {m_oa_rok_sml.DbValue = value.DbValue;}
		}
		public GInt16 a_cislo_sml
		{
			get {return m_oa_cislo_sml;}
			set {m_oa_cislo_sml.DbValue = value.DbValue;}
		}
		/// <summary>
		/// o_gor_err reads and writes the base GinErrCode holder, and the next four properties map
		/// to GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr in the same way.
		/// </summary>
		public GInt32 o_gor_err
		{
			get {return GinErrCode;}
			set {GinErrCode.DbValue = value.DbValue;}
		}
		public GInt32 o_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		}
		public GInt32 o_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		}
		public GString o_txt_err
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		}
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		}
		public GString o_id_hdr_ris
		{
			get {return m_oo_id_hdr_ris;}
			set {m_oo_id_hdr_ris.DbValue = value.DbValue;}
		}
		public GInt32 o_radek_hdr_ris
		{
			get {return m_oo_radek_hdr_ris;}
			set {m_oo_radek_hdr_ris.DbValue = value.DbValue;}
		}
		#endregion

		#region Metody
		/// <summary>
		/// All three arguments are checked for null before anything is copied, and
		/// GArgumentNullException names the first null one. The session values keep what they had
		/// or take their defaults on read.
		/// </summary>
		public void SetInParams(GString a_ixp_sml, GInt16 a_rok_sml, GInt16 a_cislo_sml)
		{
			if(a_ixp_sml == (GString)null) throw new GArgumentNullException("a_ixp_sml");
			if(a_rok_sml == (GInt16)null) throw new GArgumentNullException("a_rok_sml");
			if(a_cislo_sml == (GInt16)null) throw new GArgumentNullException("a_cislo_sml");

			//naplnit in parametry
			m_oa_ixp_sml.DbValue = a_ixp_sml.DbValue;
			m_oa_rok_sml.DbValue = a_rok_sml.DbValue;
			m_oa_cislo_sml.DbValue = a_cislo_sml.DbValue;
		}
		/// <summary>
		/// Explicit session values here take precedence over the defaults, because the getters only
		/// fill a holder that is still null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_sml, GInt16 a_rok_sml, GInt16 a_cislo_sml)
		{
			if(a_log_por_cislo == (GInt32)null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == (GInt16)null) throw new GArgumentNullException("a_com_mode");
			if(a_ixp_sml == (GString)null) throw new GArgumentNullException("a_ixp_sml");
			if(a_rok_sml == (GInt16)null) throw new GArgumentNullException("a_rok_sml");
			if(a_cislo_sml == (GInt16)null) throw new GArgumentNullException("a_cislo_sml");

			//naplnit in parametry
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_sml.DbValue = a_ixp_sml.DbValue;
			m_oa_rok_sml.DbValue = a_rok_sml.DbValue;
			m_oa_cislo_sml.DbValue = a_cislo_sml.DbValue;
		}

		/// <summary>
		/// The inputs are defined before the outputs, and both lists must match DbExecute in order.
		/// CheckSpResult runs last, after SpExecute.
		/// </summary>
		public void Execute()
		{
			//inicializace staré sp
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp_sml, a_rok_sml, a_cislo_sml);

			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_id_hdr_ris, o_radek_hdr_ris);
			
			//zavolani stare SP
			SpExecute();
			
			//kontrola
			CheckSpResult();
		}

		/// <summary>
		/// Makes the same call through the base DbExecute with an error location code, and its
		/// arrays must keep the parameter order used in Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName
				,new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp_sml, a_rok_sml, a_cislo_sml}
				,new IGDbType[] {o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_id_hdr_ris, o_radek_hdr_ris});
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
