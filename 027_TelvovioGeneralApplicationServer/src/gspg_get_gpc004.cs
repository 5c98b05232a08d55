/*
 * Wraps the stored procedure SPG_GET_GPC004 of owner VAS. It takes only a log number and a com
 * mode and returns forty-four outputs: five are the base class's shared error members and the
 * other thirty-nine are fields of this class. The log number defaults to the session's value and
 * the com mode to 0 while still null. A caller may therefore create the object, call Execute with
 * no setup, and read the output properties. Execute prepares the call, registers the two inputs
 * and all outputs, runs it and then calls CheckSpResult.
 */
#pragma warning disable 1591
#pragma warning disable 1587

namespace Telvovio.General.ApplicationServer
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Support.Database;
	
	
	/// <summary>
	/// There are no comments for gspg_get_gpc004 in the schema.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_get_gpc004 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{

		/// <summary>
		/// Only these two fields are inputs, and both have getter defaults, so neither has to be
		/// set before Execute.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;

		private GInt16 m_oa_com_mode;

		/// <summary>
		/// The fields from here on are outputs of this class. Each is created once in the
		/// constructor, and setters only overwrite its DbValue.
		/// </summary>
		private GInt64 m_oo_ikc;

		private GString m_oo_lic;

		/// <summary>
		/// Separate from the input m_oa_log_por_cislo. It is listed among the outputs in Execute,
		/// has no session default, and no SetInParams overload sets it.
		/// </summary>
		private GInt32 m_oo_log_por_cislo;

		private GString m_oo_ixs_ref;

		private GString m_oo_ixs_fun;

		private GString m_oo_ixs_zmp;

		private GString m_oo_ixs_orj;

		private GString m_oo_ixs_ins;

		private GString m_oo_ixs_su;

		private GString m_oo_faze;

		private GString m_oo_ixs_usr;

		private GInt16 m_oo_typ_ag;

		private GInt16 m_oo_typ_ag_ext;

		private GString m_oo_ixs_lpc;

		/// <summary>
		/// One of the two GInt64 outputs, together with m_oo_ikc.
		/// </summary>
		private GInt64 m_oo_sessid;

		private GString m_oo_ixs_aus;

		private GString m_oo_params_ctx;

		private GString m_oo_ixs_ext;

		private GString m_oo_ico;

		private GString m_oo_nks;

		private GString m_oo_ucs;

		private GString m_oo_my_nks;

		private GInt16 m_oo_rok_obd;

		private GInt16 m_oo_mesic;

		private GString m_oo_cfu;

		private GString m_oo_uus;

		private GString m_oo_ixp_den;

		private GString m_oo_typ_phl;

		private GInt16 m_oo_rok_phl;

		private GString m_oo_cis_spr;

		private GString m_oo_spis_graf;

		private GString m_oo_vyp_graf;

		private GString m_oo_spis_pl;

		private GString m_oo_sslden_cj;

		private GInt16 m_oo_rok_cj;

		private GInt16 m_oo_ssl_subrada_cj;

		private GString m_oo_sslden_spz;

		private GInt16 m_oo_rok_spz;

		private GInt16 m_oo_ssl_subrada_spz;
		
		/// <summary>
		///  Constructor for gspg_get_gpc004
		/// </summary>
		/// <param name="db">
		///  database to be used with the invocation of Execute() statement.
		/// </param>
		public gspg_get_gpc004(GDatabase db) : 
				base(db)
		{
			// Each parameter is built with a SourceColumn equal to its parameter name. The string
			// outputs get ushort arguments that vary by parameter, for example o_cfu 1, o_lic and
			// o_typ_phl 4, o_faze 8, o_ico 10, the ixs outputs 12 and o_params_ctx 255. A change
			// to one of these belongs here, next to its column name.
			GInt32 loc_a_log_por_cislo = new GInt32();
			loc_a_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_log_por_cislo = loc_a_log_por_cislo;
			GInt16 loc_a_com_mode = new GInt16();
			loc_a_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_com_mode = loc_a_com_mode;
			GInt64 loc_o_ikc = new GInt64();
			loc_o_ikc.SourceColumn = "o_ikc";
			this.m_oo_ikc = loc_o_ikc;
			GString loc_o_lic = new GString(((ushort)(4)));
			loc_o_lic.SourceColumn = "o_lic";
			this.m_oo_lic = loc_o_lic;
			// The output log number gets its own GInt32 rather than sharing the input's object, so
			// writing the output does not touch the input value.
			GInt32 loc_o_log_por_cislo = new GInt32();
			loc_o_log_por_cislo.SourceColumn = "o_log_por_cislo";
			this.m_oo_log_por_cislo = loc_o_log_por_cislo;
			GString loc_o_ixs_ref = new GString(((ushort)(12)));
			loc_o_ixs_ref.SourceColumn = "o_ixs_ref";
			this.m_oo_ixs_ref = loc_o_ixs_ref;
			GString loc_o_ixs_fun = new GString(((ushort)(12)));
			loc_o_ixs_fun.SourceColumn = "o_ixs_fun";
			this.m_oo_ixs_fun = loc_o_ixs_fun;
			GString loc_o_ixs_zmp = new GString(((ushort)(12)));
			loc_o_ixs_zmp.SourceColumn = "o_ixs_zmp";
			this.m_oo_ixs_zmp = loc_o_ixs_zmp;
			GString loc_o_ixs_orj = new GString(((ushort)(12)));
			loc_o_ixs_orj.SourceColumn = "o_ixs_orj";
			this.m_oo_ixs_orj = loc_o_ixs_orj;
			GString loc_o_ixs_ins = new GString(((ushort)(12)));
			loc_o_ixs_ins.SourceColumn = "o_ixs_ins";
			this.m_oo_ixs_ins = loc_o_ixs_ins;
			GString loc_o_ixs_su = new GString(((ushort)(12)));
			loc_o_ixs_su.SourceColumn = "o_ixs_su";
			this.m_oo_ixs_su = loc_o_ixs_su;
			GString loc_o_faze = new GString(((ushort)(8)));
			loc_o_faze.SourceColumn = "o_faze";
			this.m_oo_faze = loc_o_faze;
			GString loc_o_ixs_usr = new GString(((ushort)(12)));
			loc_o_ixs_usr.SourceColumn = "o_ixs_usr";
			this.m_oo_ixs_usr = loc_o_ixs_usr;
			GInt16 loc_o_typ_ag = new GInt16();
			loc_o_typ_ag.SourceColumn = "o_typ_ag";
			this.m_oo_typ_ag = loc_o_typ_ag;
			GInt16 loc_o_typ_ag_ext = new GInt16();
			loc_o_typ_ag_ext.SourceColumn = "o_typ_ag_ext";
			this.m_oo_typ_ag_ext = loc_o_typ_ag_ext;
			GString loc_o_ixs_lpc = new GString(((ushort)(12)));
			loc_o_ixs_lpc.SourceColumn = "o_ixs_lpc";
			this.m_oo_ixs_lpc = loc_o_ixs_lpc;
			GInt64 loc_o_sessid = new GInt64();
			loc_o_sessid.SourceColumn = "o_sessid";
			this.m_oo_sessid = loc_o_sessid;
			GString loc_o_ixs_aus = new GString(((ushort)(12)));
			loc_o_ixs_aus.SourceColumn = "o_ixs_aus";
			this.m_oo_ixs_aus = loc_o_ixs_aus;
			// o_params_ctx is the only output built with 255; the other string outputs range from
			// 1 to 12.
			GString loc_o_params_ctx = new GString(((ushort)(255)));
			loc_o_params_ctx.SourceColumn = "o_params_ctx";
			this.m_oo_params_ctx = loc_o_params_ctx;
			GString loc_o_ixs_ext = new GString(((ushort)(12)));
			loc_o_ixs_ext.SourceColumn = "o_ixs_ext";
			this.m_oo_ixs_ext = loc_o_ixs_ext;
			GString loc_o_ico = new GString(((ushort)(10)));
			loc_o_ico.SourceColumn = "o_ico";
			this.m_oo_ico = loc_o_ico;
			GString loc_o_nks = new GString(((ushort)(12)));
			loc_o_nks.SourceColumn = "o_nks";
			this.m_oo_nks = loc_o_nks;
			GString loc_o_ucs = new GString(((ushort)(10)));
			loc_o_ucs.SourceColumn = "o_ucs";
			this.m_oo_ucs = loc_o_ucs;
			GString loc_o_my_nks = new GString(((ushort)(12)));
			loc_o_my_nks.SourceColumn = "o_my_nks";
			this.m_oo_my_nks = loc_o_my_nks;
			GInt16 loc_o_rok_obd = new GInt16();
			loc_o_rok_obd.SourceColumn = "o_rok_obd";
			this.m_oo_rok_obd = loc_o_rok_obd;
			GInt16 loc_o_mesic = new GInt16();
			loc_o_mesic.SourceColumn = "o_mesic";
			this.m_oo_mesic = loc_o_mesic;
			GString loc_o_cfu = new GString(((ushort)(1)));
			loc_o_cfu.SourceColumn = "o_cfu";
			this.m_oo_cfu = loc_o_cfu;
			GString loc_o_uus = new GString(((ushort)(10)));
			loc_o_uus.SourceColumn = "o_uus";
			this.m_oo_uus = loc_o_uus;
			GString loc_o_ixp_den = new GString(((ushort)(12)));
			loc_o_ixp_den.SourceColumn = "o_ixp_den";
			this.m_oo_ixp_den = loc_o_ixp_den;
			GString loc_o_typ_phl = new GString(((ushort)(4)));
			loc_o_typ_phl.SourceColumn = "o_typ_phl";
			this.m_oo_typ_phl = loc_o_typ_phl;
			GInt16 loc_o_rok_phl = new GInt16();
			loc_o_rok_phl.SourceColumn = "o_rok_phl";
			this.m_oo_rok_phl = loc_o_rok_phl;
			GString loc_o_cis_spr = new GString(((ushort)(10)));
			loc_o_cis_spr.SourceColumn = "o_cis_spr";
			this.m_oo_cis_spr = loc_o_cis_spr;
			GString loc_o_spis_graf = new GString(((ushort)(10)));
			loc_o_spis_graf.SourceColumn = "o_spis_graf";
			this.m_oo_spis_graf = loc_o_spis_graf;
			GString loc_o_vyp_graf = new GString(((ushort)(10)));
			loc_o_vyp_graf.SourceColumn = "o_vyp_graf";
			this.m_oo_vyp_graf = loc_o_vyp_graf;
			GString loc_o_spis_pl = new GString(((ushort)(10)));
			loc_o_spis_pl.SourceColumn = "o_spis_pl";
			this.m_oo_spis_pl = loc_o_spis_pl;
			GString loc_o_sslden_cj = new GString(((ushort)(6)));
			loc_o_sslden_cj.SourceColumn = "o_sslden_cj";
			this.m_oo_sslden_cj = loc_o_sslden_cj;
			GInt16 loc_o_rok_cj = new GInt16();
			loc_o_rok_cj.SourceColumn = "o_rok_cj";
			this.m_oo_rok_cj = loc_o_rok_cj;
			GInt16 loc_o_ssl_subrada_cj = new GInt16();
			loc_o_ssl_subrada_cj.SourceColumn = "o_ssl_subrada_cj";
			this.m_oo_ssl_subrada_cj = loc_o_ssl_subrada_cj;
			GString loc_o_sslden_spz = new GString(((ushort)(6)));
			loc_o_sslden_spz.SourceColumn = "o_sslden_spz";
			this.m_oo_sslden_spz = loc_o_sslden_spz;
			GInt16 loc_o_rok_spz = new GInt16();
			loc_o_rok_spz.SourceColumn = "o_rok_spz";
			this.m_oo_rok_spz = loc_o_rok_spz;
			GInt16 loc_o_ssl_subrada_spz = new GInt16();
			loc_o_ssl_subrada_spz.SourceColumn = "o_ssl_subrada_spz";
			this.m_oo_ssl_subrada_spz = loc_o_ssl_subrada_spz;
			// These values name the procedure SPG_GET_GPC004 under VAS, the same owner used by
			// gspg_err6.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_GET_GPC004";
			// The base error members get their column names here. Unlike gspg_err6, GinSqlErr is
			// named o_sql_err. SanitizeHtml is not set by this constructor, so it keeps whatever
			// value the base class gives it.
			this.o_gor_err.SourceColumn = "o_gor_err";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		///  Default constructor
		/// </summary>
		public gspg_get_gpc004(): 
				this(null)
		{
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A still-null log number takes the session's LogPorCislo on first read and keeps
				// it. Once a non-null value is stored, later changes in the session do not reach
				// this object. A value set through the setter or SetInParams is not replaced while
				// it is non-null.
				if (this.m_oa_log_por_cislo.IsNull)
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// Copies only DbValue, so the field keeps its SourceColumn and the caller's object
				// is not retained.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// Defaults to 0 on first read while null. Setting an object whose DbValue is null
				// brings the default back on the next read.
				if (this.m_oa_com_mode.IsNull)
					this.m_oa_com_mode.DbValue = 0;
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// These five outputs read and write the base members GinErrCode, GinSqlErr,
				// GinIsamErr, GinTxtErr and GinLokErr directly. The getter returns the member
				// object itself, so any code holding it sees the same value.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				// The same base member that gspg_err6 exposes as o_db_err, named o_sql_err here.
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt64 o_ikc
		{
			get
			{
				// Returns the field itself, not a copy. The setter writes into that same object,
				// so a reference a caller kept from an earlier read reflects the new value.
				return this.m_oo_ikc;
			}
			set
			{
				this.m_oo_ikc.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_lic
		{
			get
			{
				return this.m_oo_lic;
			}
			set
			{
				this.m_oo_lic.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_log_por_cislo
		{
			get
			{
				// Output log number, distinct from the a_log_por_cislo input; unlike that input,
				// its getter applies no default.
				return this.m_oo_log_por_cislo;
			}
			set
			{
				this.m_oo_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_ref
		{
			get
			{
				return this.m_oo_ixs_ref;
			}
			set
			{
				this.m_oo_ixs_ref.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_fun
		{
			get
			{
				return this.m_oo_ixs_fun;
			}
			set
			{
				this.m_oo_ixs_fun.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_zmp
		{
			get
			{
				return this.m_oo_ixs_zmp;
			}
			set
			{
				this.m_oo_ixs_zmp.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_orj
		{
			get
			{
				return this.m_oo_ixs_orj;
			}
			set
			{
				this.m_oo_ixs_orj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_ins
		{
			get
			{
				return this.m_oo_ixs_ins;
			}
			set
			{
				this.m_oo_ixs_ins.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_su
		{
			get
			{
				return this.m_oo_ixs_su;
			}
			set
			{
				this.m_oo_ixs_su.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_faze
		{
			get
			{
				return this.m_oo_faze;
			}
			set
			{
				this.m_oo_faze.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_usr
		{
			get
			{
				return this.m_oo_ixs_usr;
			}
			set
			{
				this.m_oo_ixs_usr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_typ_ag
		{
			get
			{
				return this.m_oo_typ_ag;
			}
			set
			{
				this.m_oo_typ_ag.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_typ_ag_ext
		{
			get
			{
				return this.m_oo_typ_ag_ext;
			}
			set
			{
				this.m_oo_typ_ag_ext.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_lpc
		{
			get
			{
				return this.m_oo_ixs_lpc;
			}
			set
			{
				this.m_oo_ixs_lpc.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt64 o_sessid
		{
			get
			{
				// o_sessid and o_ikc are the only GInt64 outputs; the remaining numeric outputs
				// are GInt16 except o_log_por_cislo.
				return this.m_oo_sessid;
			}
			set
			{
				this.m_oo_sessid.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_aus
		{
			get
			{
				return this.m_oo_ixs_aus;
			}
			set
			{
				this.m_oo_ixs_aus.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_params_ctx
		{
			get
			{
				return this.m_oo_params_ctx;
			}
			set
			{
				this.m_oo_params_ctx.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixs_ext
		{
			get
			{
				return this.m_oo_ixs_ext;
			}
			set
			{
				this.m_oo_ixs_ext.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ico
		{
			get
			{
				return this.m_oo_ico;
			}
			set
			{
				this.m_oo_ico.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_nks
		{
			get
			{
				return this.m_oo_nks;
			}
			set
			{
				this.m_oo_nks.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ucs
		{
			get
			{
				return this.m_oo_ucs;
			}
			set
			{
				this.m_oo_ucs.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_my_nks
		{
			get
			{
				return this.m_oo_my_nks;
			}
			set
			{
				this.m_oo_my_nks.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_rok_obd
		{
			get
			{
				return this.m_oo_rok_obd;
			}
			set
			{
				this.m_oo_rok_obd.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_mesic
		{
			get
			{
				return this.m_oo_mesic;
			}
			set
			{
				this.m_oo_mesic.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_cfu
		{
			get
			{
				return this.m_oo_cfu;
			}
			set
			{
				this.m_oo_cfu.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_uus
		{
			get
			{
				return this.m_oo_uus;
			}
			set
			{
				this.m_oo_uus.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_ixp_den
		{
			get
			{
				return this.m_oo_ixp_den;
			}
			set
			{
				this.m_oo_ixp_den.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_typ_phl
		{
			get
			{
				return this.m_oo_typ_phl;
			}
			set
			{
				this.m_oo_typ_phl.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_rok_phl
		{
			get
			{
				return this.m_oo_rok_phl;
			}
			set
			{
				this.m_oo_rok_phl.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_cis_spr
		{
			get
			{
				return this.m_oo_cis_spr;
			}
			set
			{
				this.m_oo_cis_spr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_spis_graf
		{
			get
			{
				return this.m_oo_spis_graf;
			}
			set
			{
				this.m_oo_spis_graf.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_vyp_graf
		{
			get
			{
				return this.m_oo_vyp_graf;
			}
			set
			{
				this.m_oo_vyp_graf.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_spis_pl
		{
			get
			{
				return this.m_oo_spis_pl;
			}
			set
			{
				this.m_oo_spis_pl.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_sslden_cj
		{
			get
			{
				return this.m_oo_sslden_cj;
			}
			set
			{
				this.m_oo_sslden_cj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_rok_cj
		{
			get
			{
				return this.m_oo_rok_cj;
			}
			set
			{
				this.m_oo_rok_cj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_ssl_subrada_cj
		{
			get
			{
				return this.m_oo_ssl_subrada_cj;
			}
			set
			{
				this.m_oo_ssl_subrada_cj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_sslden_spz
		{
			get
			{
				return this.m_oo_sslden_spz;
			}
			set
			{
				this.m_oo_sslden_spz.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_rok_spz
		{
			get
			{
				return this.m_oo_rok_spz;
			}
			set
			{
				this.m_oo_rok_spz.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt16 o_ssl_subrada_spz
		{
			get
			{
				return this.m_oo_ssl_subrada_spz;
			}
			set
			{
				this.m_oo_ssl_subrada_spz.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This overload sets nothing. Execute then sends the getter defaults, the session's log
		/// number and com mode 0, unless the properties were set directly beforehand.
		/// </summary>
		public void SetInParams()
		{
		}

		/// <summary>
		/// Both null checks run before either assignment, so a GArgumentNullException leaves both
		/// inputs unchanged. A non-null object with a null DbValue is accepted and is later
		/// replaced by the getter default.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode)
		{
			if ((a_log_por_cislo == null))
				throw new GArgumentNullException("a_log_por_cislo");
			if ((a_com_mode == null))
				throw new GArgumentNullException("a_com_mode");
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
		}

		/// <summary>
		///  Executor
		/// </summary>
		public void Execute()
		{
			// Called on each Execute, so the preparation is repeated on every call rather than
			// done once in the constructor.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// Reading a_log_por_cislo and a_com_mode through their getters is what applies the
			// session and zero defaults just before the call.
			this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo, 
                        this.a_com_mode});
			// The five shared error members come first, then this class's own outputs in the order
			// their fields are declared. A new output needs a field, a constructor entry with its
			// SourceColumn, a property and a place in this list.
			this.SpDefineOutParams(new IGDbType[] {
                        this.o_gor_err, 
                        this.o_sql_err, 
                        this.o_isam_err, 
                        this.o_err_txt, 
                        this.o_lok_err, 
                        this.o_ikc, 
                        this.o_lic, 
                        this.o_log_por_cislo, 
                        this.o_ixs_ref, 
                        this.o_ixs_fun, 
                        this.o_ixs_zmp, 
                        this.o_ixs_orj, 
                        this.o_ixs_ins, 
                        this.o_ixs_su, 
                        this.o_faze, 
                        this.o_ixs_usr, 
                        this.o_typ_ag, 
                        this.o_typ_ag_ext, 
                        this.o_ixs_lpc, 
                        this.o_sessid, 
                        this.o_ixs_aus, 
                        this.o_params_ctx, 
                        this.o_ixs_ext, 
                        this.o_ico, 
                        this.o_nks, 
                        this.o_ucs, 
                        this.o_my_nks, 
                        this.o_rok_obd, 
                        this.o_mesic, 
                        this.o_cfu, 
                        this.o_uus, 
                        this.o_ixp_den, 
                        this.o_typ_phl, 
                        this.o_rok_phl, 
                        this.o_cis_spr, 
                        this.o_spis_graf, 
                        this.o_vyp_graf, 
                        this.o_spis_pl, 
                        this.o_sslden_cj, 
                        this.o_rok_cj, 
                        this.o_ssl_subrada_cj, 
                        this.o_sslden_spz, 
                        this.o_rok_spz, 
                        this.o_ssl_subrada_spz});
			// CheckSpResult runs only after SpExecute returns, the same order gspg_err6 uses.
			this.SpExecute();
			this.CheckSpResult();
		}
		/// <summary>
		/// Obsolete wrapper: AutoLog, AutoEndTrans and LogPorCislo are all ignored. The log number
		/// sent is still the one from a_log_por_cislo, not this argument.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}
}
#pragma warning restore 1591
