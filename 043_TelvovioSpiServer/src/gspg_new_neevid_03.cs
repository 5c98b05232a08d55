/*
 * Wraps one call to the stored procedure SPG_NEW_NEEVID_03 under owner VAS. The instance holds 22
 * input parameter objects and one output object of its own, and each is tagged with its column
 * name. The five error outputs are base-class members exposed through o_ properties. A caller
 * fills the inputs through the properties or one of the two SetInParams overloads and then calls
 * Execute. Execute prepares the call, registers all inputs and six outputs with the base class,
 * runs it and checks the result. The log number and mode inputs get default values when Execute
 * reads them, if they are still null.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.WebService;
	using Telvovio.Support.Database;

	/// <summary>
	/// Wrapper uložené procedury VAS.SPG_NEW_NEEVID_03
	/// </summary>
	[global::System.Security.SecurityCritical]
	public class gspg_new_neevid_03
		: GSpgLogicGinBase, GSPGenerator470
	{
		#region Declarations of members

		/// <summary>
		/// Log. číslo
		/// </summary>
		private GInt32 m_oa_log_por_cislo;

		/// <summary>
		/// Typ spojení WFL_MODE_VAS=16, WFL_MODE_WFL=0
		/// </summary>
		private GInt16 m_oa_com_mode;

		/// <summary>
		/// IXS_ZUP-zpracovatel
		/// </summary>
		private GString m_oa_ixs_zup;

		/// <summary>
		/// IXP - identifikátor elektronické podatelny
		/// </summary>
		private GString m_oa_ixp;

		/// <summary>
		/// Příznak spis/předmět
		/// </summary>
		private GInt16 m_oa_priz_spis;

		/// <summary>
		/// Spisová pozn. &lt;SPIS_PLAN.PODTI + '-0'&gt;
		/// </summary>
		private GString m_oa_spis_pl;

		/// <summary>
		/// Číslo jednací, název
		/// </summary>
		private GString m_oa_spis_znak;

		/// <summary>
		/// Nazev
		/// </summary>
		private GString m_oa_nazev;

		/// <summary>
		/// Věc
		/// </summary>
		private GString m_oa_akt_znacka;

		/// <summary>
		/// Obsah textu
		/// </summary>
		private GString m_oa_obsah_text;

		/// <summary>
		/// SU ELE, kostky atd. Výchozí SU je ctivy - tedy to co je v DB.
		/// </summary>
		private GString m_oa_ixs_su_od;

		/// <summary>
		/// ZMP ELE (zbývající misto podžíGINis)
		/// Výchozí hodnota je v DB (udaj zmp)
		/// </summary>
		private GString m_oa_ixs_zmp_od;

		/// <summary>
		/// Dat. podáni
		/// </summary>
		private GDateTime m_oa_dat_pod;

		/// <summary>
		/// Max. lhůta vyřízení
		/// </summary>
		private GDate m_oa_dat_vyriz;

		/// <summary>
		/// Lhůta na úložnu
		/// </summary>
		private GDate m_oa_dat_uzav;

		/// <summary>
		/// Dat. přij.
		/// </summary>
		private GDateTime m_oa_dat_prij_spi;

		/// <summary>
		/// Kusů pis. fy
		/// </summary>
		private GInt32 m_oa_pocet_pis_fyz;

		/// <summary>
		/// Archivních jednotek fy
		/// </summary>
		private GInt32 m_oa_pocet_j_fyz;

		/// <summary>
		/// Příznak obálka?.
		/// </summary>
		private GInt16 m_oa_s_fyz;

		/// <summary>
		/// Příznak el. obálka.
		/// </summary>
		private GInt16 m_oa_s_ele;

		/// <summary>
		/// Kusů pis. celkem
		/// </summary>
		private GInt32 m_oa_pocet_pis_c;

		/// <summary>
		/// Archivních jednotek celkem
		/// </summary>
		private GInt32 m_oa_pocet_j_c;

		/// <summary>
		/// Dat. spis-plánu
		/// </summary>
		private GDateTime m_oo_dat_zmena;
		#endregion	// Deklarations of members

		#region Constructors & Destructor

		/// <summary>
		/// Creates each parameter object once and tags it with its SourceColumn. Later writes only
		/// change the DbValue inside these objects, so the tags set here stay in place for the
		/// object's whole life. The database handle goes to the base class unchanged.
		/// </summary>
		public gspg_new_neevid_03(GDatabase db)
			: base(db)
		{
			//
			// Creation of parameter instance(s)
			//
			var tmpA2 = new GInt32();
			// Every SourceColumn string repeats the public property name, so a property and its
			// column can be found from each other. Renaming one without the other breaks that
			// match.
			tmpA2.SourceColumn = "a_log_por_cislo";
			this.m_oa_log_por_cislo = tmpA2;

			var tmpA3 = new GInt16();
			tmpA3.SourceColumn = "a_com_mode";
			this.m_oa_com_mode = tmpA3;

			// The numbers passed to the GString constructors differ per field: 12, 5, 50, 100 and
			// 254. Each value belongs only to its own field, so changing one does not affect the
			// others.
			var tmpA4 = new GString(12);
			tmpA4.SourceColumn = "a_ixs_zup";
			this.m_oa_ixs_zup = tmpA4;

			var tmpA5 = new GString(12);
			tmpA5.SourceColumn = "a_ixp";
			this.m_oa_ixp = tmpA5;

			var tmpA6 = new GInt16();
			tmpA6.SourceColumn = "a_priz_spis";
			this.m_oa_priz_spis = tmpA6;

			var tmpA7 = new GString(5);
			tmpA7.SourceColumn = "a_spis_pl";
			this.m_oa_spis_pl = tmpA7;

			var tmpA8 = new GString(50);
			tmpA8.SourceColumn = "a_spis_znak";
			this.m_oa_spis_znak = tmpA8;

			var tmpA9 = new GString(100);
			tmpA9.SourceColumn = "a_nazev";
			this.m_oa_nazev = tmpA9;

			var tmpA10 = new GString(50);
			tmpA10.SourceColumn = "a_akt_znacka";
			this.m_oa_akt_znacka = tmpA10;

			var tmpA11 = new GString(254);
			tmpA11.SourceColumn = "a_obsah_text";
			this.m_oa_obsah_text = tmpA11;

			var tmpA12 = new GString(12);
			tmpA12.SourceColumn = "a_ixs_su_od";
			this.m_oa_ixs_su_od = tmpA12;

			var tmpA13 = new GString(12);
			tmpA13.SourceColumn = "a_ixs_zmp_od";
			this.m_oa_ixs_zmp_od = tmpA13;

			var tmpA14 = new GDateTime();
			tmpA14.SourceColumn = "a_dat_pod";
			this.m_oa_dat_pod = tmpA14;

			var tmpA15 = new GDate();
			tmpA15.SourceColumn = "a_dat_vyriz";
			this.m_oa_dat_vyriz = tmpA15;

			var tmpA16 = new GDate();
			tmpA16.SourceColumn = "a_dat_uzav";
			this.m_oa_dat_uzav = tmpA16;

			var tmpA17 = new GDateTime();
			tmpA17.SourceColumn = "a_dat_prij_spi";
			this.m_oa_dat_prij_spi = tmpA17;

			var tmpA18 = new GInt32();
			tmpA18.SourceColumn = "a_pocet_pis_fyz";
			this.m_oa_pocet_pis_fyz = tmpA18;

			var tmpA19 = new GInt32();
			tmpA19.SourceColumn = "a_pocet_j_fyz";
			this.m_oa_pocet_j_fyz = tmpA19;

			var tmpA20 = new GInt16();
			tmpA20.SourceColumn = "a_s_fyz";
			this.m_oa_s_fyz = tmpA20;

			var tmpA21 = new GInt16();
			tmpA21.SourceColumn = "a_s_ele";
			this.m_oa_s_ele = tmpA21;

			var tmpA22 = new GInt32();
			tmpA22.SourceColumn = "a_pocet_pis_c";
			this.m_oa_pocet_pis_c = tmpA22;

			var tmpA23 = new GInt32();
			tmpA23.SourceColumn = "a_pocet_j_c";
			this.m_oa_pocet_j_c = tmpA23;

			// This is the only output that has its own field in this class. The other five outputs
			// are taken from the base class.
			var tmpO24 = new GDateTime();
			tmpO24.SourceColumn = "o_dat_zmena";
			this.m_oo_dat_zmena = tmpO24;

			//
			// Name of owner, package and procedure
			//
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			// Execute reads OwnerName, PackageName and ProcedureName rather than these cs fields.
			// Changing the target therefore depends on how the base class connects the two sets of
			// names.
			this.csProcedureName = "SPG_NEW_NEEVID_03";

			//
			// View columns for result set
			//
			this.o_err_code.SourceColumn = "o_err_code";
			// These assignments go through the o_ properties. As a result, the column names are
			// set on the base-class members GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. The
			// same happens to GinErrCode on the line above.
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// The cast to GDatabase makes the call go to the constructor above, which passes a null
		/// database to the base class.
		/// </summary>
		public gspg_new_neevid_03()
			: this((GDatabase)null)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// This getter changes the field. The first read of a null value copies in the session's
		/// LogPorCislo, and later reads return that copied value. A session change after that point
		/// is not picked up unless the field is set back to null.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The default is applied only when the value is null. A value given through the
				// setter or SetInParams is kept, even if it equals the session value.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			// The setter copies only DbValue into the existing object, so the SourceColumn tag set
			// in the constructor stays. Unlike SetInParams, the setter does not check value for
			// null.
			set
			{
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This works like a_log_por_cislo, but the fallback is a constant, not a session value. A
		/// null mode read by Execute becomes 0 and stays 0.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (this.m_oa_com_mode.IsNull)
				{
					// Only a null mode is replaced. A mode the caller set explicitly, including 0,
					// passes through unchanged.
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This property and the ones down to a_pocet_j_c have no default. The getter returns the
		/// stored object itself, so a caller who changes the returned object changes what Execute
		/// sends. A null stays null and is passed to the procedure as it is.
		/// </summary>
		public GString a_ixs_zup
		{
			get
			{
				return this.m_oa_ixs_zup;
			}
			set
			{
				this.m_oa_ixs_zup.DbValue = value.DbValue;
			}
		}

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
		}

		public GInt16 a_priz_spis
		{
			get
			{
				return this.m_oa_priz_spis;
			}
			set
			{
				this.m_oa_priz_spis.DbValue = value.DbValue;
			}
		}

		public GString a_spis_pl
		{
			get
			{
				return this.m_oa_spis_pl;
			}
			set
			{
				this.m_oa_spis_pl.DbValue = value.DbValue;
			}
		}

		public GString a_spis_znak
		{
			get
			{
				return this.m_oa_spis_znak;
			}
			set
			{
				this.m_oa_spis_znak.DbValue = value.DbValue;
			}
		}

		public GString a_nazev
		{
			get
			{
				return this.m_oa_nazev;
			}
			set
			{
				this.m_oa_nazev.DbValue = value.DbValue;
			}
		}

		public GString a_akt_znacka
		{
			get
			{
				return this.m_oa_akt_znacka;
			}
			set
			{
				this.m_oa_akt_znacka.DbValue = value.DbValue;
			}
		}

		public GString a_obsah_text
		{
			get
			{
				return this.m_oa_obsah_text;
			}
			set
			{
				this.m_oa_obsah_text.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_su_od
		{
			get
			{
				return this.m_oa_ixs_su_od;
			}
			set
			{
				this.m_oa_ixs_su_od.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_zmp_od
		{
			get
			{
				return this.m_oa_ixs_zmp_od;
			}
			set
			{
				this.m_oa_ixs_zmp_od.DbValue = value.DbValue;
			}
		}

		public GDateTime a_dat_pod
		{
			get
			{
				return this.m_oa_dat_pod;
			}
			set
			{
				this.m_oa_dat_pod.DbValue = value.DbValue;
			}
		}

		public GDate a_dat_vyriz
		{
			get
			{
				return this.m_oa_dat_vyriz;
			}
			set
			{
				this.m_oa_dat_vyriz.DbValue = value.DbValue;
			}
		}

		public GDate a_dat_uzav
		{
			get
			{
				return this.m_oa_dat_uzav;
			}
			set
			{
				this.m_oa_dat_uzav.DbValue = value.DbValue;
			}
		}

		public GDateTime a_dat_prij_spi
		{
			get
			{
				return this.m_oa_dat_prij_spi;
			}
			set
			{
				this.m_oa_dat_prij_spi.DbValue = value.DbValue;
			}
		}

		public GInt32 a_pocet_pis_fyz
		{
			get
			{
				return this.m_oa_pocet_pis_fyz;
			}
			set
			{
				this.m_oa_pocet_pis_fyz.DbValue = value.DbValue;
			}
		}

		public GInt32 a_pocet_j_fyz
		{
			get
			{
				return this.m_oa_pocet_j_fyz;
			}
			set
			{
				this.m_oa_pocet_j_fyz.DbValue = value.DbValue;
			}
		}

		public GInt16 a_s_fyz
		{
			get
			{
				return this.m_oa_s_fyz;
			}
			set
			{
				this.m_oa_s_fyz.DbValue = value.DbValue;
			}
		}

		public GInt16 a_s_ele
		{
			get
			{
				return this.m_oa_s_ele;
			}
			set
			{
				this.m_oa_s_ele.DbValue = value.DbValue;
			}
		}

		public GInt32 a_pocet_pis_c
		{
			get
			{
				return this.m_oa_pocet_pis_c;
			}
			set
			{
				this.m_oa_pocet_pis_c.DbValue = value.DbValue;
			}
		}

		public GInt32 a_pocet_j_c
		{
			get
			{
				return this.m_oa_pocet_j_c;
			}
			set
			{
				this.m_oa_pocet_j_c.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// The error outputs have no fields in this class. Reads and writes go straight to the
		/// base-class members, so their values are whatever the base class holds after execution.
		/// Setting one here overwrites that value.
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 o_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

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
		/// This output is read back from m_oo_dat_zmena after Execute. Its value before the call is
		/// whatever was last stored there.
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get
			{
				return this.m_oo_dat_zmena;
			}
			set
			{
				this.m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode alone. If they were never set, the
		/// getters fill them when Execute runs: the session log number, and 0 for the mode. Values
		/// set by an earlier call are kept.
		/// </summary>
		public void SetInParams(GString a_ixs_zup, GString a_ixp, GInt16 a_priz_spis, GString a_spis_pl, GString a_spis_znak, GString a_nazev, GString a_akt_znacka, GString a_obsah_text, GString a_ixs_su_od, GString a_ixs_zmp_od, GDateTime a_dat_pod, GDate a_dat_vyriz, GDate a_dat_uzav, GDateTime a_dat_prij_spi, GInt32 a_pocet_pis_fyz, GInt32 a_pocet_j_fyz, GInt16 a_s_fyz, GInt16 a_s_ele, GInt32 a_pocet_pis_c, GInt32 a_pocet_j_c)
		{
			// All twenty null checks run before any field is assigned. A call that fails on any
			// argument therefore leaves every field as it was, and the first null argument in
			// parameter order is the one named in the exception.
			if (a_ixs_zup == null)
			{
				throw new GArgumentNullException("a_ixs_zup");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_priz_spis == null)
			{
				throw new GArgumentNullException("a_priz_spis");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}
			if (a_nazev == null)
			{
				throw new GArgumentNullException("a_nazev");
			}
			if (a_akt_znacka == null)
			{
				throw new GArgumentNullException("a_akt_znacka");
			}
			if (a_obsah_text == null)
			{
				throw new GArgumentNullException("a_obsah_text");
			}
			if (a_ixs_su_od == null)
			{
				throw new GArgumentNullException("a_ixs_su_od");
			}
			if (a_ixs_zmp_od == null)
			{
				throw new GArgumentNullException("a_ixs_zmp_od");
			}
			if (a_dat_pod == null)
			{
				throw new GArgumentNullException("a_dat_pod");
			}
			if (a_dat_vyriz == null)
			{
				throw new GArgumentNullException("a_dat_vyriz");
			}
			if (a_dat_uzav == null)
			{
				throw new GArgumentNullException("a_dat_uzav");
			}
			if (a_dat_prij_spi == null)
			{
				throw new GArgumentNullException("a_dat_prij_spi");
			}
			if (a_pocet_pis_fyz == null)
			{
				throw new GArgumentNullException("a_pocet_pis_fyz");
			}
			if (a_pocet_j_fyz == null)
			{
				throw new GArgumentNullException("a_pocet_j_fyz");
			}
			if (a_s_fyz == null)
			{
				throw new GArgumentNullException("a_s_fyz");
			}
			if (a_s_ele == null)
			{
				throw new GArgumentNullException("a_s_ele");
			}
			if (a_pocet_pis_c == null)
			{
				throw new GArgumentNullException("a_pocet_pis_c");
			}
			if (a_pocet_j_c == null)
			{
				throw new GArgumentNullException("a_pocet_j_c");
			}
			// The assignments copy DbValue, not references. Changing an argument object after this
			// call does not affect what Execute sends.
			this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_nazev.DbValue = a_nazev.DbValue;
			this.m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
			this.m_oa_obsah_text.DbValue = a_obsah_text.DbValue;
			this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			this.m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
			this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			this.m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
			this.m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			this.m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
			this.m_oa_pocet_pis_fyz.DbValue = a_pocet_pis_fyz.DbValue;
			this.m_oa_pocet_j_fyz.DbValue = a_pocet_j_fyz.DbValue;
			this.m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			this.m_oa_s_ele.DbValue = a_s_ele.DbValue;
			this.m_oa_pocet_pis_c.DbValue = a_pocet_pis_c.DbValue;
			this.m_oa_pocet_j_c.DbValue = a_pocet_j_c.DbValue;
		}

		/// <summary>
		/// This is the full overload. It sets all 22 inputs, so neither getter default is used
		/// unless the caller passes objects whose values are null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixp, GInt16 a_priz_spis, GString a_spis_pl, GString a_spis_znak, GString a_nazev, GString a_akt_znacka, GString a_obsah_text, GString a_ixs_su_od, GString a_ixs_zmp_od, GDateTime a_dat_pod, GDate a_dat_vyriz, GDate a_dat_uzav, GDateTime a_dat_prij_spi, GInt32 a_pocet_pis_fyz, GInt32 a_pocet_j_fyz, GInt16 a_s_fyz, GInt16 a_s_ele, GInt32 a_pocet_pis_c, GInt32 a_pocet_j_c)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_zup == null)
			{
				throw new GArgumentNullException("a_ixs_zup");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_priz_spis == null)
			{
				throw new GArgumentNullException("a_priz_spis");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}
			if (a_nazev == null)
			{
				throw new GArgumentNullException("a_nazev");
			}
			if (a_akt_znacka == null)
			{
				throw new GArgumentNullException("a_akt_znacka");
			}
			if (a_obsah_text == null)
			{
				throw new GArgumentNullException("a_obsah_text");
			}
			if (a_ixs_su_od == null)
			{
				throw new GArgumentNullException("a_ixs_su_od");
			}
			if (a_ixs_zmp_od == null)
			{
				throw new GArgumentNullException("a_ixs_zmp_od");
			}
			if (a_dat_pod == null)
			{
				throw new GArgumentNullException("a_dat_pod");
			}
			if (a_dat_vyriz == null)
			{
				throw new GArgumentNullException("a_dat_vyriz");
			}
			if (a_dat_uzav == null)
			{
				throw new GArgumentNullException("a_dat_uzav");
			}
			if (a_dat_prij_spi == null)
			{
				throw new GArgumentNullException("a_dat_prij_spi");
			}
			if (a_pocet_pis_fyz == null)
			{
				throw new GArgumentNullException("a_pocet_pis_fyz");
			}
			if (a_pocet_j_fyz == null)
			{
				throw new GArgumentNullException("a_pocet_j_fyz");
			}
			if (a_s_fyz == null)
			{
				throw new GArgumentNullException("a_s_fyz");
			}
			if (a_s_ele == null)
			{
				throw new GArgumentNullException("a_s_ele");
			}
			if (a_pocet_pis_c == null)
			{
				throw new GArgumentNullException("a_pocet_pis_c");
			}
			if (a_pocet_j_c == null)
			{
				throw new GArgumentNullException("a_pocet_j_c");
			}
			// For example, passing mode 16 here stores 16, and Execute sends 16 because the getter
			// replaces only a null value. Passing an object with a null value stores null, and
			// Execute then sends 0.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_nazev.DbValue = a_nazev.DbValue;
			this.m_oa_akt_znacka.DbValue = a_akt_znacka.DbValue;
			this.m_oa_obsah_text.DbValue = a_obsah_text.DbValue;
			this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			this.m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
			this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			this.m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
			this.m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			this.m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
			this.m_oa_pocet_pis_fyz.DbValue = a_pocet_pis_fyz.DbValue;
			this.m_oa_pocet_j_fyz.DbValue = a_pocet_j_fyz.DbValue;
			this.m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			this.m_oa_s_ele.DbValue = a_s_ele.DbValue;
			this.m_oa_pocet_pis_c.DbValue = a_pocet_pis_c.DbValue;
			this.m_oa_pocet_j_c.DbValue = a_pocet_j_c.DbValue;
		}

		/// <summary>
		/// Execute runs SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute and then
		/// CheckSpResult, in that order. The arrays are built from the properties, not the fields,
		/// so the defaults for log number and mode are applied here. The input array has 22
		/// entries, in the same order as the longer SetInParams. The output array holds the five
		/// error properties and then o_dat_zmena. Changing the order of either array changes which
		/// value is bound to which position.
		/// </summary>
		public void Execute()
		{
			//
			// Init
			//
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			//
			// Define in params
			//
			this.SpDefineInParams(new IGDbType[] { 
				this.a_log_por_cislo, 
				this.a_com_mode, 
				this.a_ixs_zup, 
				this.a_ixp, 
				this.a_priz_spis, 
				this.a_spis_pl, 
				this.a_spis_znak, 
				this.a_nazev, 
				this.a_akt_znacka, 
				this.a_obsah_text, 
				this.a_ixs_su_od, 
				this.a_ixs_zmp_od, 
				this.a_dat_pod, 
				this.a_dat_vyriz, 
				this.a_dat_uzav, 
				this.a_dat_prij_spi, 
				this.a_pocet_pis_fyz, 
				this.a_pocet_j_fyz, 
				this.a_s_fyz, 
				this.a_s_ele, 
				this.a_pocet_pis_c, 
				this.a_pocet_j_c
			}
								   );

			//
			// Define out params
			//
			this.SpDefineOutParams(new IGDbType[] { 
				this.o_err_code, 
				this.o_sql_err, 
				this.o_isam_err, 
				this.o_err_txt, 
				this.o_lok_err, 
				this.o_dat_zmena
			}
								   );

			//
			// Execution
			//
			this.SpExecute();

			// Runs after SpExecute. Any check it makes on the result therefore sees the values
			// from this call, not earlier ones.
			this.CheckSpResult();
		}

		/// <summary>
		/// All three arguments are ignored. Calling this is the same as calling Execute, and the
		/// log number still comes from the property or the session.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			this.Execute();
		}
		#endregion
	}
}
