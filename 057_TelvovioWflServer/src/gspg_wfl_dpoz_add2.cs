namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using System.Runtime.CompilerServices;
	using Telvovio.General.GeneratedBy;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Automaticky vygenerovaná trida procedury SPG_WFL_DPOZ_ADD2 (22.04.2016 - 9:18:33)<br />
	/// </summary>
	[System.Security.SecurityCritical]
	public  class gspg_wfl_dpoz_add2 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each SourceColumn must match a procedure parameter name. The GString lengths, such as
		/// 12, 1, 254 and 200, give the declared size of each text parameter.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
		private GString m_oa_ixp = new GString(12){SourceColumn="a_ixp"};
		private GInt32 m_oa_por_cislo = new GInt32(){SourceColumn="a_por_cislo"};
		private GString m_oa_iud = new GString(1){SourceColumn="a_iud"};
		private GString m_oa_poznamka = new GString(254){SourceColumn="a_poznamka"};
		private GString m_oa_poznamka_2 = new GString(254){SourceColumn="a_poznamka_2"};
		private GString m_oa_ixs_fun = new GString(12){SourceColumn="a_ixs_fun"};
		private GInt16 m_oa_aktivita = new GInt16(){SourceColumn="a_aktivita"};
		private GInt16 m_oa_typ_pozn = new GInt16(){SourceColumn="a_typ_pozn"};
		private GInt16 m_oa_z_int = new GInt16(){SourceColumn="a_z_int"};
		private GInt32 m_oa_por_cislo_puv = new GInt32(){SourceColumn="a_por_cislo_puv"};
		private GInt16 m_oa_ktg_pozn = new GInt16(){SourceColumn="a_ktg_pozn"};
		private GString m_oa_gin_rez_pozn = new GString(200){SourceColumn="a_gin_rez_pozn"};
		private GString m_oa_ixs_lpc = new GString(12){SourceColumn="a_ixs_lpc"};
		private GString m_oa_ixs_zmp = new GString(12){SourceColumn="a_ixs_zmp"};
		private GInt16 m_oa_typ_ag = new GInt16(){SourceColumn="a_typ_ag"};


        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_wfl_dpoz_add2(Telvovio.Support.Database.GDatabase db): base(db)
		{
			// Owner, package and procedure name are passed to SpPrepare in Execute; the package is
			// empty because the procedure is called directly under the owner.
			csOwnerName  = "VAS";
			csPackageName  = "";
			csProcedureName  = "SPG_WFL_DPOZ_ADD2";

			// These column names must match the procedure's output parameter names, because the
			// error holders are shared from the base class and do not carry their own names the
			// way the input fields do.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}/* public gspg_wfl_dpoz_add2() */

		/// <summary>
		/// Konstruktor (jako db je pouzita aktualni databaze)
		/// </summary>
		public gspg_wfl_dpoz_add2(): this(null)
		{
		}/* public gspg_wfl_dpoz_add2() */

		/// <summary>
		/// Property "a_log_por_cislo" <br />
		/// Interni pracovni cislo pro oznaceni logu.<br />
		/// Pokud neni nastaveno, je prevzato z informaci o relaci.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is replaced by the session's number on first read and stored
				// in the field, so later reads and Execute send that same value; setting it
				// explicitly, including through the longer SetInParams overload, prevents the
				// session fallback.
				if ((this.m_oa_log_por_cislo).IsNull)	this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return this.m_oa_log_por_cislo;
			}
			set
			{
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		} /* a_log_por_cislo */

		/// <summary>
		/// Property "a_com_mode" <br />
		/// .
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode defaults to 0 and the default is written back into the field, so
				// Execute always sends a non-null value for this parameter unless a caller sets it
				// after reading.
				if ((this.m_oa_com_mode).IsNull)	this.m_oa_com_mode.DbValue = 0;
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		} /* a_com_mode */

		/// <summary>
		/// Property "a_ixp" <br />
		/// .
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return this.m_oa_ixp;
			}
			set
			{
				this.m_oa_ixp.DbValue = value.DbValue;
			}
		} /* a_ixp */

		/// <summary>
		/// Property "a_por_cislo" <br />
		/// .
		/// </summary>
		public GInt32 a_por_cislo
		{
			get
			{
				return this.m_oa_por_cislo;
			}
			set
			{
				this.m_oa_por_cislo.DbValue = value.DbValue;
			}
		} /* a_por_cislo */

		/// <summary>
		/// Property "a_iud" <br />
		/// .
		/// </summary>
		public GString a_iud
		{
			get
			{
				return this.m_oa_iud;
			}
			set
			{
				this.m_oa_iud.DbValue = value.DbValue;
			}
		} /* a_iud */

		/// <summary>
		/// Property "a_poznamka" <br />
		/// .
		/// </summary>
		public GString a_poznamka
		{
			get
			{
				return this.m_oa_poznamka;
			}
			set
			{
				this.m_oa_poznamka.DbValue = value.DbValue;
			}
		} /* a_poznamka */

		/// <summary>
		/// Property "a_poznamka_2" <br />
		/// .
		/// </summary>
		public GString a_poznamka_2
		{
			get
			{
				return this.m_oa_poznamka_2;
			}
			set
			{
				this.m_oa_poznamka_2.DbValue = value.DbValue;
			}
		} /* a_poznamka_2 */

		/// <summary>
		/// Property "a_ixs_fun" <br />
		/// .
		/// </summary>
		public GString a_ixs_fun
		{
			get
			{
				return this.m_oa_ixs_fun;
			}
			set
			{
				this.m_oa_ixs_fun.DbValue = value.DbValue;
			}
		} /* a_ixs_fun */

		/// <summary>
		/// Property "a_aktivita" <br />
		/// .
		/// </summary>
		public GInt16 a_aktivita
		{
			get
			{
				return this.m_oa_aktivita;
			}
			set
			{
				this.m_oa_aktivita.DbValue = value.DbValue;
			}
		} /* a_aktivita */

		/// <summary>
		/// Property "a_typ_pozn" <br />
		/// .
		/// </summary>
		public GInt16 a_typ_pozn
		{
			get
			{
				return this.m_oa_typ_pozn;
			}
			set
			{
				this.m_oa_typ_pozn.DbValue = value.DbValue;
			}
		} /* a_typ_pozn */

		/// <summary>
		/// Property "a_z_int" <br />
		/// .
		/// </summary>
		public GInt16 a_z_int
		{
			get
			{
				return this.m_oa_z_int;
			}
			set
			{
				this.m_oa_z_int.DbValue = value.DbValue;
			}
		} /* a_z_int */

		/// <summary>
		/// Property "a_por_cislo_puv" <br />
		/// .
		/// </summary>
		public GInt32 a_por_cislo_puv
		{
			get
			{
				return this.m_oa_por_cislo_puv;
			}
			set
			{
				this.m_oa_por_cislo_puv.DbValue = value.DbValue;
			}
		} /* a_por_cislo_puv */

		/// <summary>
		/// Property "a_ktg_pozn" <br />
		/// .
		/// </summary>
		public GInt16 a_ktg_pozn
		{
			get
			{
				return this.m_oa_ktg_pozn;
			}
			set
			{
				this.m_oa_ktg_pozn.DbValue = value.DbValue;
			}
		} /* a_ktg_pozn */

		/// <summary>
		/// Property "a_gin_rez_pozn" <br />
		/// .
		/// </summary>
		public GString a_gin_rez_pozn
		{
			get
			{
				return this.m_oa_gin_rez_pozn;
			}
			set
			{
				this.m_oa_gin_rez_pozn.DbValue = value.DbValue;
			}
		} /* a_gin_rez_pozn */

		/// <summary>
		/// Property "a_ixs_lpc" <br />
		/// .
		/// </summary>
		public GString a_ixs_lpc
		{
			get
			{
				return this.m_oa_ixs_lpc;
			}
			set
			{
				this.m_oa_ixs_lpc.DbValue = value.DbValue;
			}
		} /* a_ixs_lpc */

		/// <summary>
		/// Property "a_ixs_zmp" <br />
		/// .
		/// </summary>
		public GString a_ixs_zmp
		{
			get
			{
				return this.m_oa_ixs_zmp;
			}
			set
			{
				this.m_oa_ixs_zmp.DbValue = value.DbValue;
			}
		} /* a_ixs_zmp */

		/// <summary>
		/// Property "a_typ_ag" <br />
		/// .
		/// </summary>
		public GInt16 a_typ_ag
		{
			get
			{
				return this.m_oa_typ_ag;
			}
			set
			{
				this.m_oa_typ_ag.DbValue = value.DbValue;
			}
		} /* a_typ_ag */

		/// <summary>
		/// Property "v_err_code" <br />
		/// Cislo chyby.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// The value is the base class error holder itself, not a copy, so callers see the
				// value that the procedure output writes there.
				return base.GinErrCode;
			}
			set
			{
				// The setter copies the value into the shared holder and does not replace it, so
				// the output parameter binding keeps pointing at the same object.
				base.GinErrCode.DbValue = value.DbValue;
			}
		} /* v_err_code */

		/// <summary>
		/// Property "v_sql_err" <br />
		/// Nevyuzito.
		/// </summary>
		public GInt32 v_sql_err
		{
			get
			{
				return base.GinSqlErr;
			}
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		} /* v_sql_err */

		/// <summary>
		/// Property "v_isam_err" <br />
		/// Nevyuzito.
		/// </summary>
		public GInt32 v_isam_err
		{
			get
			{
				return base.GinIsamErr;
			}
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		} /* v_isam_err */

		/// <summary>
		/// Property "v_err_txt" <br />
		/// Textova reprezentace chyby.
		/// </summary>
		public GString v_err_txt
		{
			get
			{
				return base.GinTxtErr;
			}
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		} /* v_err_txt */

		/// <summary>
		/// Property "o_lok_err" <br />
		/// Vystupni parametr - logiska chyba prevzata ze standardni
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return base.GinLokErr;
			}
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		} /* o_lok_err */

		/// <summary>
		/// Nasetovani vstupnich parametru<br />
		/// Pri vypusteni ne-NULLABLE parametru dojde k vyhozeni vyjimky
		/// </summary>
		/// <param name="a_ixp"></param>
		/// <param name="a_por_cislo"></param>
		/// <param name="a_iud"></param>
		/// <param name="a_poznamka"></param>
		/// <param name="a_poznamka_2"></param>
		/// <param name="a_ixs_fun"></param>
		/// <param name="a_aktivita"></param>
		/// <param name="a_typ_pozn"></param>
		/// <param name="a_z_int"></param>
		/// <param name="a_por_cislo_puv"></param>
		/// <param name="a_ktg_pozn"></param>
		/// <param name="a_gin_rez_pozn"></param>
		/// <param name="a_ixs_lpc"></param>
		/// <param name="a_ixs_zmp"></param>
		/// <param name="a_typ_ag"></param>
		public void SetInParams(GString a_ixp, GInt32 a_por_cislo, GString a_iud, GString a_poznamka, GString a_poznamka_2, GString a_ixs_fun, GInt16 a_aktivita, GInt16 a_typ_pozn, GInt16 a_z_int, GInt32 a_por_cislo_puv, GInt16 a_ktg_pozn, GString a_gin_rez_pozn, GString a_ixs_lpc, GString a_ixs_zmp, GInt16 a_typ_ag)
		{
			// Every argument must be a non-null wrapper, even when it holds a database null; only
			// the wrapper's DbValue is copied, never the reference, so the caller's object stays
			// separate from this one.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if (a_iud == null)
				throw new GArgumentNullException("a_iud");
			if (a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if (a_poznamka_2 == null)
				throw new GArgumentNullException("a_poznamka_2");
			if (a_ixs_fun == null)
				throw new GArgumentNullException("a_ixs_fun");
			if (a_aktivita == null)
				throw new GArgumentNullException("a_aktivita");
			if (a_typ_pozn == null)
				throw new GArgumentNullException("a_typ_pozn");
			if (a_z_int == null)
				throw new GArgumentNullException("a_z_int");
			if (a_por_cislo_puv == null)
				throw new GArgumentNullException("a_por_cislo_puv");
			if (a_ktg_pozn == null)
				throw new GArgumentNullException("a_ktg_pozn");
			if (a_gin_rez_pozn == null)
				throw new GArgumentNullException("a_gin_rez_pozn");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if (a_typ_ag == null)
				throw new GArgumentNullException("a_typ_ag");
			// Fields are assigned only after all checks pass, so a missing argument leaves the
			// earlier values untouched. This overload leaves a_log_por_cislo and a_com_mode as
			// they are, so their getters can still apply the defaults.
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			this.m_oa_iud.DbValue = a_iud.DbValue;
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			this.m_oa_poznamka_2.DbValue = a_poznamka_2.DbValue;
			this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			this.m_oa_aktivita.DbValue = a_aktivita.DbValue;
			this.m_oa_typ_pozn.DbValue = a_typ_pozn.DbValue;
			this.m_oa_z_int.DbValue = a_z_int.DbValue;
			this.m_oa_por_cislo_puv.DbValue = a_por_cislo_puv.DbValue;
			this.m_oa_ktg_pozn.DbValue = a_ktg_pozn.DbValue;
			this.m_oa_gin_rez_pozn.DbValue = a_gin_rez_pozn.DbValue;
			this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		} /* SetInParams() */

		/// <summary>
		/// Nasetovani vstupnich parametru<br />
		/// Pri vypusteni ne-NULLABLE parametru dojde k vyhozeni vyjimky
		/// </summary>
		/// <param name="a_log_por_cislo"></param>
		/// <param name="a_com_mode"></param>
		/// <param name="a_ixp"></param>
		/// <param name="a_por_cislo"></param>
		/// <param name="a_iud"></param>
		/// <param name="a_poznamka"></param>
		/// <param name="a_poznamka_2"></param>
		/// <param name="a_ixs_fun"></param>
		/// <param name="a_aktivita"></param>
		/// <param name="a_typ_pozn"></param>
		/// <param name="a_z_int"></param>
		/// <param name="a_por_cislo_puv"></param>
		/// <param name="a_ktg_pozn"></param>
		/// <param name="a_gin_rez_pozn"></param>
		/// <param name="a_ixs_lpc"></param>
		/// <param name="a_ixs_zmp"></param>
		/// <param name="a_typ_ag"></param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_por_cislo, GString a_iud, GString a_poznamka, GString a_poznamka_2, GString a_ixs_fun, GInt16 a_aktivita, GInt16 a_typ_pozn, GInt16 a_z_int, GInt32 a_por_cislo_puv, GInt16 a_ktg_pozn, GString a_gin_rez_pozn, GString a_ixs_lpc, GString a_ixs_zmp, GInt16 a_typ_ag)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if (a_iud == null)
				throw new GArgumentNullException("a_iud");
			if (a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if (a_poznamka_2 == null)
				throw new GArgumentNullException("a_poznamka_2");
			if (a_ixs_fun == null)
				throw new GArgumentNullException("a_ixs_fun");
			if (a_aktivita == null)
				throw new GArgumentNullException("a_aktivita");
			if (a_typ_pozn == null)
				throw new GArgumentNullException("a_typ_pozn");
			if (a_z_int == null)
				throw new GArgumentNullException("a_z_int");
			if (a_por_cislo_puv == null)
				throw new GArgumentNullException("a_por_cislo_puv");
			if (a_ktg_pozn == null)
				throw new GArgumentNullException("a_ktg_pozn");
			if (a_gin_rez_pozn == null)
				throw new GArgumentNullException("a_gin_rez_pozn");
			if (a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if (a_typ_ag == null)
				throw new GArgumentNullException("a_typ_ag");
			// Passing a wrapper whose value is a database null keeps the field null, so the
			// session log number and zero mode defaults still apply when Execute reads the
			// properties.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			this.m_oa_iud.DbValue = a_iud.DbValue;
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			this.m_oa_poznamka_2.DbValue = a_poznamka_2.DbValue;
			this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			this.m_oa_aktivita.DbValue = a_aktivita.DbValue;
			this.m_oa_typ_pozn.DbValue = a_typ_pozn.DbValue;
			this.m_oa_z_int.DbValue = a_z_int.DbValue;
			this.m_oa_por_cislo_puv.DbValue = a_por_cislo_puv.DbValue;
			this.m_oa_ktg_pozn.DbValue = a_ktg_pozn.DbValue;
			this.m_oa_gin_rez_pozn.DbValue = a_gin_rez_pozn.DbValue;
			this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		} /* SetInParams() */

		/// <summary>
		/// Volani procedury<br />
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The array order must match the procedure's input parameter order exactly; the list
			// starts with a_log_por_cislo and a_com_mode, then follows the order of SetInParams.
			// Going through the properties rather than the fields is what applies the session log
			// number and the zero mode defaults.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp, a_por_cislo, a_iud, a_poznamka, a_poznamka_2, a_ixs_fun, a_aktivita, a_typ_pozn, a_z_int, a_por_cislo_puv, a_ktg_pozn, a_gin_rez_pozn, a_ixs_lpc, a_ixs_zmp, a_typ_ag});
			// Output parameters are bound to the base class error holders through the v_
			// properties, so after SpExecute the results can be read from v_err_code, v_err_txt
			// and o_lok_err on this instance. Their order must match the procedure's output list.
			SpDefineOutParams(new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			// Runs after the outputs are filled, so the error code and text returned by the
			// procedure are available for the result check.
			CheckSpResult();
		} /* Execute() */

		/// <summary>
		/// Volani procedury (obalovaci fce pro zpetnou kompatibilitu)
		/// </summary>
		/// <param name="AutoLog">Vrbole; Umistit volani procedury do Logiky Ginu (pro zpetnou kompatibilitu)</param>
		/// <param name="AutoEndTrans">Vrbole; Po navratu z procedury ukoncit transakci (pro zpetnou kompatibilitu)</param>
		/// <param name="LogPorCislo">Libovolne cele cislo; Poradove cislo pro Logiku Ginu (pro zpetnou kompatibilitu)</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored; logging and the log number come from a_log_por_cislo and
			// the session, and this method ends no transaction.
			Execute();
		} /* ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) */

	} /* public class gspg_wfl_dpoz_add2 : GSpgLogicGinBase, GSPGenerator470 */
}/* namespace Telvovio.Wfl.Server */
