/*
 * Wraps one call of the stored procedure SPG_SET_GPC004, owned by VAS, as an object holding 24
 * typed input values and five error outputs. Callers fill the inputs through the properties or
 * through one of the two SetInParams overloads, then call Execute. Execute prepares the procedure,
 * binds the inputs in a fixed order, binds the outputs, runs it and checks the result. Each input
 * lives in a holder created once in the constructor and tagged with its parameter name through
 * SourceColumn. The error outputs reuse holders inherited from the base class, so Execute writes
 * its results back into them.
 */
using System;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Driver;
using System.Security.Permissions;
using System.Security;
namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
	public class gspg_set_gpc004 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Backing holder for a_log_por_cislo. When it is still null at read time, the getter fills
		/// it from the session.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// Backing holder for a_com_mode. When it is still null at read time, the getter fills it
		/// with 0.
		/// </summary>
		private GInt16 m_oa_com_mode;
		/// <summary>
		/// The string holders are built with different size arguments, for example 255 here, 12 or
		/// 10 for most codes and 1 for a_cfu.
		/// </summary>
		private GString m_oa_params_ctx;
		private GInt64 m_oa_ikc;
		private GString m_oa_ixs_aus;
		private GString m_oa_cfu;
		private GInt16 m_oa_rok_obd;
		private GInt16 m_oa_mesic;
		private GString m_oa_ico;
		private GString m_oa_ucs;
		private GString m_oa_uus;
		private GString m_oa_nks;
		private GString m_oa_my_nks;
		private GString m_oa_ixp_den;
		private GInt16 m_oa_rok_phl;
		private GString m_oa_typ_phl;
		private GString m_oa_cis_spr;
		private GInt16 m_oa_rok_cj;
		private GInt16 m_oa_rok_spz;
		private GString m_oa_spis_pl;
		private GString m_oa_sslden_cj;
		private GString m_oa_sslden_spz;
		private GString m_oa_spis_graf;
		private GString m_oa_vyp_graf;

		/// <summary>
		/// Creates every holder and gives it its SourceColumn, then names the procedure to call.
		/// These holder objects are the ones Execute binds, and nothing else in the class assigns
		/// new objects to these fields.
		/// </summary>
		public gspg_set_gpc004(GDatabase db) : base(db)
		{

			var AA_Log_Por_Cislo = new GInt32();
			AA_Log_Por_Cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = AA_Log_Por_Cislo;


			var AA_Com_Mode = new GInt16();
			AA_Com_Mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = AA_Com_Mode;


			var AA_Params_Ctx = new GString(255);
			AA_Params_Ctx.SourceColumn = "a_params_ctx";
			m_oa_params_ctx = AA_Params_Ctx;


			var AA_Ikc = new GInt64();
			AA_Ikc.SourceColumn = "a_ikc";
			m_oa_ikc = AA_Ikc;


			var AA_Ixs_Aus = new GString(12);
			AA_Ixs_Aus.SourceColumn = "a_ixs_aus";
			m_oa_ixs_aus = AA_Ixs_Aus;


			var AA_Cfu = new GString(1);
			AA_Cfu.SourceColumn = "a_cfu";
			m_oa_cfu = AA_Cfu;


			var AA_Rok_Obd = new GInt16();
			AA_Rok_Obd.SourceColumn = "a_rok_obd";
			m_oa_rok_obd = AA_Rok_Obd;


			var AA_Mesic = new GInt16();
			AA_Mesic.SourceColumn = "a_mesic";
			m_oa_mesic = AA_Mesic;


			var AA_Ico = new GString(10);
			AA_Ico.SourceColumn = "a_ico";
			m_oa_ico = AA_Ico;


			var AA_Ucs = new GString(10);
			AA_Ucs.SourceColumn = "a_ucs";
			m_oa_ucs = AA_Ucs;


			var AA_Uus = new GString(10);
			AA_Uus.SourceColumn = "a_uus";
			m_oa_uus = AA_Uus;


			var AA_Nks = new GString(12);
			AA_Nks.SourceColumn = "a_nks";
			m_oa_nks = AA_Nks;


			var AA_My_Nks = new GString(12);
			AA_My_Nks.SourceColumn = "a_my_nks";
			m_oa_my_nks = AA_My_Nks;


			var AA_Ixp_Den = new GString(12);
			AA_Ixp_Den.SourceColumn = "a_ixp_den";
			m_oa_ixp_den = AA_Ixp_Den;


			var AA_Rok_Phl = new GInt16();
			AA_Rok_Phl.SourceColumn = "a_rok_phl";
			m_oa_rok_phl = AA_Rok_Phl;


			var AA_Typ_Phl = new GString(4);
			AA_Typ_Phl.SourceColumn = "a_typ_phl";
			m_oa_typ_phl = AA_Typ_Phl;


			var AA_Cis_Spr = new GString(10);
			AA_Cis_Spr.SourceColumn = "a_cis_spr";
			m_oa_cis_spr = AA_Cis_Spr;


			var AA_Rok_Cj = new GInt16();
			AA_Rok_Cj.SourceColumn = "a_rok_cj";
			m_oa_rok_cj = AA_Rok_Cj;


			var AA_Rok_Spz = new GInt16();
			AA_Rok_Spz.SourceColumn = "a_rok_spz";
			m_oa_rok_spz = AA_Rok_Spz;


			var AA_Spis_Pl = new GString(10);
			AA_Spis_Pl.SourceColumn = "a_spis_pl";
			m_oa_spis_pl = AA_Spis_Pl;


			var AA_Sslden_Cj = new GString(6);
			AA_Sslden_Cj.SourceColumn = "a_sslden_cj";
			m_oa_sslden_cj = AA_Sslden_Cj;


			var AA_Sslden_Spz = new GString(6);
			AA_Sslden_Spz.SourceColumn = "a_sslden_spz";
			m_oa_sslden_spz = AA_Sslden_Spz;


			var AA_Spis_Graf = new GString(10);
			AA_Spis_Graf.SourceColumn = "a_spis_graf";
			m_oa_spis_graf = AA_Spis_Graf;


			var AA_Vyp_Graf = new GString(10);
			AA_Vyp_Graf.SourceColumn = "a_vyp_graf";
			m_oa_vyp_graf = AA_Vyp_Graf;


			// Owner, package and procedure name that identify the call. The package name is left
			// empty.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_SET_GPC004";

			// o_gor_err and the other four output properties return the base-class error holders.
			// These assignments therefore tag GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
			// GinLokErr with the output parameter names.
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database, which is passed on to the base
		/// class.
		/// </summary>
		public gspg_set_gpc004() : this(null)
		{
		}

		/// <summary>
		/// The getter fills this value lazily. If no value has been set, the first read copies
		/// SessionInfo.LogPorCislo into the holder, and every later read returns that stored value.
		/// For example, if the session holds 42 when Execute reads the property, 42 is sent to the
		/// procedure and stays in the holder even if the session value changes later.
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Copies only the value. Passing a null reference fails on value.DbValue before
			// anything is stored.
			set {
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Like a_log_por_cislo, a null value is replaced on read, here by 0. Reading the property
		/// therefore also changes the stored state.
		/// </summary>
		public GInt16 a_com_mode {
			get {
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This property and the ones after it pass values straight through. The getter returns the
		/// live holder, and the setter copies value.DbValue into it, so a null argument throws
		/// before any change.
		/// </summary>
		public GString a_params_ctx {
			get {
				return m_oa_params_ctx;
			}
			set {
				m_oa_params_ctx.DbValue = value.DbValue;
			}
		}

		public GInt64 a_ikc {
			get {
				return m_oa_ikc;
			}
			set {
				m_oa_ikc.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_aus {
			get {
				return m_oa_ixs_aus;
			}
			set {
				m_oa_ixs_aus.DbValue = value.DbValue;
			}
		}

		public GString a_cfu {
			get {
				return m_oa_cfu;
			}
			set {
				m_oa_cfu.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rok_obd {
			get {
				return m_oa_rok_obd;
			}
			set {
				m_oa_rok_obd.DbValue = value.DbValue;
			}
		}

		public GInt16 a_mesic {
			get {
				return m_oa_mesic;
			}
			set {
				m_oa_mesic.DbValue = value.DbValue;
			}
		}

		public GString a_ico {
			get {
				return m_oa_ico;
			}
			set {
				m_oa_ico.DbValue = value.DbValue;
			}
		}

		public GString a_ucs {
			get {
				return m_oa_ucs;
			}
			set {
				m_oa_ucs.DbValue = value.DbValue;
			}
		}

		public GString a_uus {
			get {
				return m_oa_uus;
			}
			set {
				m_oa_uus.DbValue = value.DbValue;
			}
		}

		public GString a_nks {
			get {
				return m_oa_nks;
			}
			set {
				m_oa_nks.DbValue = value.DbValue;
			}
		}

		public GString a_my_nks {
			get {
				return m_oa_my_nks;
			}
			set {
				m_oa_my_nks.DbValue = value.DbValue;
			}
		}

		public GString a_ixp_den {
			get {
				return m_oa_ixp_den;
			}
			set {
				m_oa_ixp_den.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rok_phl {
			get {
				return m_oa_rok_phl;
			}
			set {
				m_oa_rok_phl.DbValue = value.DbValue;
			}
		}

		public GString a_typ_phl {
			get {
				return m_oa_typ_phl;
			}
			set {
				m_oa_typ_phl.DbValue = value.DbValue;
			}
		}

		public GString a_cis_spr {
			get {
				return m_oa_cis_spr;
			}
			set {
				m_oa_cis_spr.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rok_cj {
			get {
				return m_oa_rok_cj;
			}
			set {
				m_oa_rok_cj.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rok_spz {
			get {
				return m_oa_rok_spz;
			}
			set {
				m_oa_rok_spz.DbValue = value.DbValue;
			}
		}

		public GString a_spis_pl {
			get {
				return m_oa_spis_pl;
			}
			set {
				m_oa_spis_pl.DbValue = value.DbValue;
			}
		}

		public GString a_sslden_cj {
			get {
				return m_oa_sslden_cj;
			}
			set {
				m_oa_sslden_cj.DbValue = value.DbValue;
			}
		}

		public GString a_sslden_spz {
			get {
				return m_oa_sslden_spz;
			}
			set {
				m_oa_sslden_spz.DbValue = value.DbValue;
			}
		}

		public GString a_spis_graf {
			get {
				return m_oa_spis_graf;
			}
			set {
				m_oa_spis_graf.DbValue = value.DbValue;
			}
		}

		public GString a_vyp_graf {
			get {
				return m_oa_vyp_graf;
			}
			set {
				m_oa_vyp_graf.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// The output properties forward to the error holders from the base class. Reading
		/// o_gor_err after Execute gives the same object as GinErrCode, and setting it copies the
		/// value into GinErrCode.
		/// </summary>
		public GInt32 o_gor_err {
			get {
				return GinErrCode;
			}
			set {
				GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 o_sql_err {
			get {
				return GinSqlErr;
			}
			set {
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 o_isam_err {
			get {
				return GinIsamErr;
			}
			set {
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_err_txt {
			get {
				return GinTxtErr;
			}
			set {
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString o_lok_err {
			get {
				return GinLokErr;
			}
			set {
				GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Overload without a_log_por_cislo and a_com_mode. Those two keep whatever they held
		/// before. If they are still null, the getters fill in the session number and 0 when
		/// Execute reads them.
		/// </summary>
		public void SetInParams(GString a_params_ctx, GInt64 a_ikc, GString a_ixs_aus, GString a_cfu, GInt16 a_rok_obd, GInt16 a_mesic, GString a_ico, GString a_ucs, GString a_uus, GString a_nks, GString a_my_nks, GString a_ixp_den, GInt16 a_rok_phl, GString a_typ_phl, GString a_cis_spr, GInt16 a_rok_cj, GInt16 a_rok_spz, GString a_spis_pl, GString a_sslden_cj, GString a_sslden_spz, GString a_spis_graf, GString a_vyp_graf)
		{
			// All null checks run before any assignment. A null argument throws
			// GArgumentNullException naming that parameter and leaves every field untouched. Only
			// a null reference is rejected; a holder whose DbValue is a database null passes.
			if (a_params_ctx == null)
			{
				throw new GArgumentNullException("a_params_ctx");
			}
			if (a_ikc == null)
			{
				throw new GArgumentNullException("a_ikc");
			}
			if (a_ixs_aus == null)
			{
				throw new GArgumentNullException("a_ixs_aus");
			}
			if (a_cfu == null)
			{
				throw new GArgumentNullException("a_cfu");
			}
			if (a_rok_obd == null)
			{
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_mesic == null)
			{
				throw new GArgumentNullException("a_mesic");
			}
			if (a_ico == null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_ucs == null)
			{
				throw new GArgumentNullException("a_ucs");
			}
			if (a_uus == null)
			{
				throw new GArgumentNullException("a_uus");
			}
			if (a_nks == null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_my_nks == null)
			{
				throw new GArgumentNullException("a_my_nks");
			}
			if (a_ixp_den == null)
			{
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_rok_phl == null)
			{
				throw new GArgumentNullException("a_rok_phl");
			}
			if (a_typ_phl == null)
			{
				throw new GArgumentNullException("a_typ_phl");
			}
			if (a_cis_spr == null)
			{
				throw new GArgumentNullException("a_cis_spr");
			}
			if (a_rok_cj == null)
			{
				throw new GArgumentNullException("a_rok_cj");
			}
			if (a_rok_spz == null)
			{
				throw new GArgumentNullException("a_rok_spz");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_sslden_cj == null)
			{
				throw new GArgumentNullException("a_sslden_cj");
			}
			if (a_sslden_spz == null)
			{
				throw new GArgumentNullException("a_sslden_spz");
			}
			if (a_spis_graf == null)
			{
				throw new GArgumentNullException("a_spis_graf");
			}
			if (a_vyp_graf == null)
			{
				throw new GArgumentNullException("a_vyp_graf");
			}
			// Only the values are copied, so later changes to the caller's objects do not reach
			// this instance.
			m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
			m_oa_cfu.DbValue = a_cfu.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_mesic.DbValue = a_mesic.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_uus.DbValue = a_uus.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
			m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
			m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
			m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
			m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
			m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
			m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
			m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
		}

		/// <summary>
		/// Full overload that also sets a_log_por_cislo and a_com_mode. A caller value overrides
		/// the session number and the 0 default. If a passed holder's DbValue is null, the field
		/// stays null and the getters' defaults apply again during Execute.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_params_ctx, GInt64 a_ikc, GString a_ixs_aus, GString a_cfu, GInt16 a_rok_obd, GInt16 a_mesic, GString a_ico, GString a_ucs, GString a_uus, GString a_nks, GString a_my_nks, GString a_ixp_den, GInt16 a_rok_phl, GString a_typ_phl, GString a_cis_spr, GInt16 a_rok_cj, GInt16 a_rok_spz, GString a_spis_pl, GString a_sslden_cj, GString a_sslden_spz, GString a_spis_graf, GString a_vyp_graf)
		{
			// As in the shorter overload, every argument is checked before any field changes.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_params_ctx == null)
			{
				throw new GArgumentNullException("a_params_ctx");
			}
			if (a_ikc == null)
			{
				throw new GArgumentNullException("a_ikc");
			}
			if (a_ixs_aus == null)
			{
				throw new GArgumentNullException("a_ixs_aus");
			}
			if (a_cfu == null)
			{
				throw new GArgumentNullException("a_cfu");
			}
			if (a_rok_obd == null)
			{
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_mesic == null)
			{
				throw new GArgumentNullException("a_mesic");
			}
			if (a_ico == null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_ucs == null)
			{
				throw new GArgumentNullException("a_ucs");
			}
			if (a_uus == null)
			{
				throw new GArgumentNullException("a_uus");
			}
			if (a_nks == null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_my_nks == null)
			{
				throw new GArgumentNullException("a_my_nks");
			}
			if (a_ixp_den == null)
			{
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_rok_phl == null)
			{
				throw new GArgumentNullException("a_rok_phl");
			}
			if (a_typ_phl == null)
			{
				throw new GArgumentNullException("a_typ_phl");
			}
			if (a_cis_spr == null)
			{
				throw new GArgumentNullException("a_cis_spr");
			}
			if (a_rok_cj == null)
			{
				throw new GArgumentNullException("a_rok_cj");
			}
			if (a_rok_spz == null)
			{
				throw new GArgumentNullException("a_rok_spz");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_sslden_cj == null)
			{
				throw new GArgumentNullException("a_sslden_cj");
			}
			if (a_sslden_spz == null)
			{
				throw new GArgumentNullException("a_sslden_spz");
			}
			if (a_spis_graf == null)
			{
				throw new GArgumentNullException("a_spis_graf");
			}
			if (a_vyp_graf == null)
			{
				throw new GArgumentNullException("a_vyp_graf");
			}
			// Stores the values of all 24 arguments in the same order as the parameter list.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
			m_oa_cfu.DbValue = a_cfu.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_mesic.DbValue = a_mesic.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_uus.DbValue = a_uus.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
			m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
			m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
			m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
			m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
			m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
			m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
			m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
		}



		/// <summary>
		/// The steps must run in this order: prepare the named procedure, bind inputs, bind
		/// outputs, execute, then check the result.
		/// </summary>
		public void Execute()
		{
			// Uses the owner, package and procedure names set in the constructor.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// The inputs are read through the properties, not the fields. That read is what
			// applies the session and zero defaults to a_log_por_cislo and a_com_mode. The array
			// lists the same 24 inputs in the same order as the full SetInParams overload.
			this.SpDefineInParams(new IGDbType[]
			{
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_params_ctx,
				this.a_ikc,
				this.a_ixs_aus,
				this.a_cfu,
				this.a_rok_obd,
				this.a_mesic,
				this.a_ico,
				this.a_ucs,
				this.a_uus,
				this.a_nks,
				this.a_my_nks,
				this.a_ixp_den,
				this.a_rok_phl,
				this.a_typ_phl,
				this.a_cis_spr,
				this.a_rok_cj,
				this.a_rok_spz,
				this.a_spis_pl,
				this.a_sslden_cj,
				this.a_sslden_spz,
				this.a_spis_graf,
				this.a_vyp_graf
			});

			// The outputs are the base-class error holders. Once the call completes, the results
			// are readable through the o_ properties and the Gin members alike.
			this.SpDefineOutParams(new IGDbType[]
			{
				this.o_gor_err,
				this.o_sql_err,
				this.o_isam_err,
				this.o_err_txt,
				this.o_lok_err
			});

			// Runs the prepared procedure with the holders bound above.
			this.SpExecute();
			// Called only after SpExecute returns, so the result is checked before Execute returns
			// to the caller.
			this.CheckSpResult();
		}

		/// <summary>
		/// Kept for older callers. AutoLog, AutoEndTrans and LogPorCislo are not used; the method
		/// only calls Execute, so a_log_por_cislo still comes from the field or from the session.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}
}
