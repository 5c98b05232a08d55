/*
 * Wraps one call to the database procedure SPG_OPRAV_ULM_03 under owner VAS, with twenty typed
 * input values and five error outputs. Callers fill the inputs through the properties or one of
 * the two SetInParams overloads, then call Execute. Execute prepares the call, binds the inputs
 * and then the outputs, runs it and checks the result. Every field is a value holder created once
 * in the constructor. Setters copy DbValue into the existing holder instead of replacing it, so
 * Execute always binds the same objects. The five output properties read and write error holders
 * kept by the base class rather than fields of this class.
 */
namespace Telvovio.Spi.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

	[System.Security.SecurityCritical]
	public class gspg_oprav_ulm_03 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// When this holder is null at the moment it is read through a_log_por_cislo, the getter
		/// fills it from SessionInfo.LogPorCislo, so callers may leave it unset.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;

		/// <summary>
		/// Filled with 0 by the a_com_mode getter when still null at read time.
		/// </summary>
		private GInt16 m_oa_com_mode;

		/// <summary>
		/// Plain input holder with no default. If it is never set, it is bound as null.
		/// </summary>
		private GString m_oa_ixs_ulm;

		private GString m_oa_budova_kod;

		private GString m_oa_segment_kod;

		private GString m_oa_mistnost_kod;

		private GInt16 m_oa_kod_tyu;

		private GString m_oa_paprsek;

		private GString m_oa_police;

		private GDecimal m_oa_bm_plne;

		private GDecimal m_oa_kubatura_plne;

		private GDecimal m_oa_nosnost_plne;

		private GDecimal m_oa_bm_c;

		private GDecimal m_oa_kubatura_c;

		private GDecimal m_oa_nosnost_c;

		private GDecimal m_oa_vlhkost;

		private GString m_oa_popis;

		private GInt32 m_oa_kapacita_krabic;

		private GDateTime m_oa_dat_zmena;

		private GInt16 m_oa_rezim;

		/// <summary>
		/// Creates every input holder with a SourceColumn equal to its parameter name, so each
		/// bound value carries the matching column name. It then sets the base-class owner and
		/// procedure names and labels the inherited error holders the same way.
		/// </summary>
		public gspg_oprav_ulm_03(GDatabase db)
			: base(db)
		{
			GInt32 gInt = new GInt32();
			gInt.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = gInt;
			GInt16 gInt2 = new GInt16();
			gInt2.SourceColumn = "a_com_mode";
			m_oa_com_mode = gInt2;
			// The number passed to GString is kept per field; it differs between text inputs: 12,
			// 8, 20 or 50.
			GString gString = new GString(12);
			gString.SourceColumn = "a_ixs_ulm";
			m_oa_ixs_ulm = gString;
			GString gString2 = new GString(8);
			gString2.SourceColumn = "a_budova_kod";
			m_oa_budova_kod = gString2;
			GString gString3 = new GString(8);
			gString3.SourceColumn = "a_segment_kod";
			m_oa_segment_kod = gString3;
			GString gString4 = new GString(8);
			gString4.SourceColumn = "a_mistnost_kod";
			m_oa_mistnost_kod = gString4;
			GInt16 gInt3 = new GInt16();
			gInt3.SourceColumn = "a_kod_tyu";
			m_oa_kod_tyu = gInt3;
			GString gString5 = new GString(20);
			gString5.SourceColumn = "a_paprsek";
			m_oa_paprsek = gString5;
			GString gString6 = new GString(20);
			gString6.SourceColumn = "a_police";
			m_oa_police = gString6;
			GDecimal gDecimal = new GDecimal();
			gDecimal.SourceColumn = "a_bm_plne";
			m_oa_bm_plne = gDecimal;
			GDecimal gDecimal2 = new GDecimal();
			gDecimal2.SourceColumn = "a_kubatura_plne";
			m_oa_kubatura_plne = gDecimal2;
			GDecimal gDecimal3 = new GDecimal();
			gDecimal3.SourceColumn = "a_nosnost_plne";
			m_oa_nosnost_plne = gDecimal3;
			GDecimal gDecimal4 = new GDecimal();
			gDecimal4.SourceColumn = "a_bm_c";
			m_oa_bm_c = gDecimal4;
			GDecimal gDecimal5 = new GDecimal();
			gDecimal5.SourceColumn = "a_kubatura_c";
			m_oa_kubatura_c = gDecimal5;
			GDecimal gDecimal6 = new GDecimal();
			gDecimal6.SourceColumn = "a_nosnost_c";
			m_oa_nosnost_c = gDecimal6;
			GDecimal gDecimal7 = new GDecimal();
			gDecimal7.SourceColumn = "a_vlhkost";
			m_oa_vlhkost = gDecimal7;
			GString gString7 = new GString(50);
			gString7.SourceColumn = "a_popis";
			m_oa_popis = gString7;
			GInt32 gInt4 = new GInt32();
			gInt4.SourceColumn = "a_kapacita_krabic";
			m_oa_kapacita_krabic = gInt4;
			GDateTime gDateTime = new GDateTime();
			gDateTime.SourceColumn = "a_dat_zmena";
			m_oa_dat_zmena = gDateTime;
			GInt16 gInt5 = new GInt16();
			gInt5.SourceColumn = "a_rezim";
			m_oa_rezim = gInt5;
			// Owner, package and procedure name fields of the base class that identify the
			// procedure to run.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_OPRAV_ULM_03";
			// These set SourceColumn on the base-class error holders reached through the output
			// properties below, so the returned values land in those shared objects.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Passes a null database to the main constructor, which forwards it to the base class
		/// unchanged.
		/// </summary>
		public gspg_oprav_ulm_03()
			: this(null)
		{
		}

		public GInt32 a_log_por_cislo
		{
			// Defaulting happens lazily, at the first read after the holder becomes null, not at
			// construction. If the caller never sets it, the read inside Execute binds the
			// session's current number. Once filled, later changes to the session value are not
			// picked up.
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies only the value, so the holder instance bound by Execute stays the same. A
				// null value reference fails on the DbValue access.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			// Same lazy pattern as a_log_por_cislo, but the default is the constant 0. Example:
			// after the short SetInParams overload, this still reads 0 when Execute binds it.
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Unlike the two properties above, this and the remaining input properties have no default
		/// and return the holder as it is.
		/// </summary>
		public GString a_ixs_ulm
		{
			get
			{
				return m_oa_ixs_ulm;
			}
			set
			{
				m_oa_ixs_ulm.DbValue = value.DbValue;
			}
		}

		public GString a_budova_kod
		{
			get
			{
				return m_oa_budova_kod;
			}
			set
			{
				m_oa_budova_kod.DbValue = value.DbValue;
			}
		}

		public GString a_segment_kod
		{
			get
			{
				return m_oa_segment_kod;
			}
			set
			{
				m_oa_segment_kod.DbValue = value.DbValue;
			}
		}

		public GString a_mistnost_kod
		{
			get
			{
				return m_oa_mistnost_kod;
			}
			set
			{
				m_oa_mistnost_kod.DbValue = value.DbValue;
			}
		}

		public GInt16 a_kod_tyu
		{
			get
			{
				return m_oa_kod_tyu;
			}
			set
			{
				m_oa_kod_tyu.DbValue = value.DbValue;
			}
		}

		public GString a_paprsek
		{
			get
			{
				return m_oa_paprsek;
			}
			set
			{
				m_oa_paprsek.DbValue = value.DbValue;
			}
		}

		public GString a_police
		{
			get
			{
				return m_oa_police;
			}
			set
			{
				m_oa_police.DbValue = value.DbValue;
			}
		}

		public GDecimal a_bm_plne
		{
			get
			{
				return m_oa_bm_plne;
			}
			set
			{
				m_oa_bm_plne.DbValue = value.DbValue;
			}
		}

		public GDecimal a_kubatura_plne
		{
			get
			{
				return m_oa_kubatura_plne;
			}
			set
			{
				m_oa_kubatura_plne.DbValue = value.DbValue;
			}
		}

		public GDecimal a_nosnost_plne
		{
			get
			{
				return m_oa_nosnost_plne;
			}
			set
			{
				m_oa_nosnost_plne.DbValue = value.DbValue;
			}
		}

		public GDecimal a_bm_c
		{
			get
			{
				return m_oa_bm_c;
			}
			set
			{
				m_oa_bm_c.DbValue = value.DbValue;
			}
		}

		public GDecimal a_kubatura_c
		{
			get
			{
				return m_oa_kubatura_c;
			}
			set
			{
				m_oa_kubatura_c.DbValue = value.DbValue;
			}
		}

		public GDecimal a_nosnost_c
		{
			get
			{
				return m_oa_nosnost_c;
			}
			set
			{
				m_oa_nosnost_c.DbValue = value.DbValue;
			}
		}

		public GDecimal a_vlhkost
		{
			get
			{
				return m_oa_vlhkost;
			}
			set
			{
				m_oa_vlhkost.DbValue = value.DbValue;
			}
		}

		public GString a_popis
		{
			get
			{
				return m_oa_popis;
			}
			set
			{
				m_oa_popis.DbValue = value.DbValue;
			}
		}

		public GInt32 a_kapacita_krabic
		{
			get
			{
				return m_oa_kapacita_krabic;
			}
			set
			{
				m_oa_kapacita_krabic.DbValue = value.DbValue;
			}
		}

		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rezim
		{
			get
			{
				return m_oa_rezim;
			}
			set
			{
				m_oa_rezim.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Exposes the base class's GinErrCode as an output. After Execute it holds what the
		/// procedure returned. The setter overwrites that shared base value.
		/// </summary>
		public GInt32 v_err_code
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

		/// <summary>
		/// Output view of the base class's GinSqlErr holder, filled by the call.
		/// </summary>
		public GInt32 v_sql_err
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

		/// <summary>
		/// Output view of the base class's GinIsamErr holder.
		/// </summary>
		public GInt32 v_isam_err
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

		/// <summary>
		/// Output view of the base class's GinTxtErr text holder.
		/// </summary>
		public GString v_err_txt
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

		/// <summary>
		/// Output view of the base class's GinLokErr holder, the last output bound by Execute.
		/// </summary>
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

		/// <summary>
		/// Sets eighteen inputs but leaves a_log_por_cislo and a_com_mode untouched. Unless they
		/// were set earlier, Execute's reads give them the session number and 0.
		/// </summary>
		public void SetInParams(GString a_ixs_ulm, GString a_budova_kod, GString a_segment_kod, GString a_mistnost_kod, GInt16 a_kod_tyu, GString a_paprsek, GString a_police, GDecimal a_bm_plne, GDecimal a_kubatura_plne, GDecimal a_nosnost_plne, GDecimal a_bm_c, GDecimal a_kubatura_c, GDecimal a_nosnost_c, GDecimal a_vlhkost, GString a_popis, GInt32 a_kapacita_krabic, GDateTime a_dat_zmena, GInt16 a_rezim)
		{
			// Every argument is checked before any field is written, so a null argument throws
			// GArgumentNullException and leaves all holders unchanged. A holder whose DbValue is
			// null passes the check and is copied as a null value.
			if (a_ixs_ulm == null)
			{
				throw new GArgumentNullException("a_ixs_ulm");
			}
			if (a_budova_kod == null)
			{
				throw new GArgumentNullException("a_budova_kod");
			}
			if (a_segment_kod == null)
			{
				throw new GArgumentNullException("a_segment_kod");
			}
			if (a_mistnost_kod == null)
			{
				throw new GArgumentNullException("a_mistnost_kod");
			}
			if (a_kod_tyu == null)
			{
				throw new GArgumentNullException("a_kod_tyu");
			}
			if (a_paprsek == null)
			{
				throw new GArgumentNullException("a_paprsek");
			}
			if (a_police == null)
			{
				throw new GArgumentNullException("a_police");
			}
			if (a_bm_plne == null)
			{
				throw new GArgumentNullException("a_bm_plne");
			}
			if (a_kubatura_plne == null)
			{
				throw new GArgumentNullException("a_kubatura_plne");
			}
			if (a_nosnost_plne == null)
			{
				throw new GArgumentNullException("a_nosnost_plne");
			}
			if (a_bm_c == null)
			{
				throw new GArgumentNullException("a_bm_c");
			}
			if (a_kubatura_c == null)
			{
				throw new GArgumentNullException("a_kubatura_c");
			}
			if (a_nosnost_c == null)
			{
				throw new GArgumentNullException("a_nosnost_c");
			}
			if (a_vlhkost == null)
			{
				throw new GArgumentNullException("a_vlhkost");
			}
			if (a_popis == null)
			{
				throw new GArgumentNullException("a_popis");
			}
			if (a_kapacita_krabic == null)
			{
				throw new GArgumentNullException("a_kapacita_krabic");
			}
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}
			// Values are copied into the existing holders rather than storing the caller's
			// objects, so later changes to the arguments do not reach this call.
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
			m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
			m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
			m_oa_kod_tyu.DbValue = a_kod_tyu.DbValue;
			m_oa_paprsek.DbValue = a_paprsek.DbValue;
			m_oa_police.DbValue = a_police.DbValue;
			m_oa_bm_plne.DbValue = a_bm_plne.DbValue;
			m_oa_kubatura_plne.DbValue = a_kubatura_plne.DbValue;
			m_oa_nosnost_plne.DbValue = a_nosnost_plne.DbValue;
			m_oa_bm_c.DbValue = a_bm_c.DbValue;
			m_oa_kubatura_c.DbValue = a_kubatura_c.DbValue;
			m_oa_nosnost_c.DbValue = a_nosnost_c.DbValue;
			m_oa_vlhkost.DbValue = a_vlhkost.DbValue;
			m_oa_popis.DbValue = a_popis.DbValue;
			m_oa_kapacita_krabic.DbValue = a_kapacita_krabic.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		/// <summary>
		/// Sets all twenty inputs with the same check-all-then-copy order. Passing a log number
		/// holder whose value is null still ends with the session number, because the getter
		/// replaces it when Execute reads it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulm, GString a_budova_kod, GString a_segment_kod, GString a_mistnost_kod, GInt16 a_kod_tyu, GString a_paprsek, GString a_police, GDecimal a_bm_plne, GDecimal a_kubatura_plne, GDecimal a_nosnost_plne, GDecimal a_bm_c, GDecimal a_kubatura_c, GDecimal a_nosnost_c, GDecimal a_vlhkost, GString a_popis, GInt32 a_kapacita_krabic, GDateTime a_dat_zmena, GInt16 a_rezim)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_ulm == null)
			{
				throw new GArgumentNullException("a_ixs_ulm");
			}
			if (a_budova_kod == null)
			{
				throw new GArgumentNullException("a_budova_kod");
			}
			if (a_segment_kod == null)
			{
				throw new GArgumentNullException("a_segment_kod");
			}
			if (a_mistnost_kod == null)
			{
				throw new GArgumentNullException("a_mistnost_kod");
			}
			if (a_kod_tyu == null)
			{
				throw new GArgumentNullException("a_kod_tyu");
			}
			if (a_paprsek == null)
			{
				throw new GArgumentNullException("a_paprsek");
			}
			if (a_police == null)
			{
				throw new GArgumentNullException("a_police");
			}
			if (a_bm_plne == null)
			{
				throw new GArgumentNullException("a_bm_plne");
			}
			if (a_kubatura_plne == null)
			{
				throw new GArgumentNullException("a_kubatura_plne");
			}
			if (a_nosnost_plne == null)
			{
				throw new GArgumentNullException("a_nosnost_plne");
			}
			if (a_bm_c == null)
			{
				throw new GArgumentNullException("a_bm_c");
			}
			if (a_kubatura_c == null)
			{
				throw new GArgumentNullException("a_kubatura_c");
			}
			if (a_nosnost_c == null)
			{
				throw new GArgumentNullException("a_nosnost_c");
			}
			if (a_vlhkost == null)
			{
				throw new GArgumentNullException("a_vlhkost");
			}
			if (a_popis == null)
			{
				throw new GArgumentNullException("a_popis");
			}
			if (a_kapacita_krabic == null)
			{
				throw new GArgumentNullException("a_kapacita_krabic");
			}
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}
			// From here on, values are only copied. Example: a_com_mode with value 3 makes Execute
			// bind 3 instead of the default 0.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
			m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
			m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
			m_oa_kod_tyu.DbValue = a_kod_tyu.DbValue;
			m_oa_paprsek.DbValue = a_paprsek.DbValue;
			m_oa_police.DbValue = a_police.DbValue;
			m_oa_bm_plne.DbValue = a_bm_plne.DbValue;
			m_oa_kubatura_plne.DbValue = a_kubatura_plne.DbValue;
			m_oa_nosnost_plne.DbValue = a_nosnost_plne.DbValue;
			m_oa_bm_c.DbValue = a_bm_c.DbValue;
			m_oa_kubatura_c.DbValue = a_kubatura_c.DbValue;
			m_oa_nosnost_c.DbValue = a_nosnost_c.DbValue;
			m_oa_vlhkost.DbValue = a_vlhkost.DbValue;
			m_oa_popis.DbValue = a_popis.DbValue;
			m_oa_kapacita_krabic.DbValue = a_kapacita_krabic.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		public void Execute()
		{
			// Prepare must come before the parameter definitions and SpExecute, which rely on the
			// call set up here.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are read through the properties, not the fields, so the two getter defaults
			// are applied here at bind time. They are passed in the same order as the fields and
			// as the longer SetInParams overload.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ulm, a_budova_kod, a_segment_kod, a_mistnost_kod, a_kod_tyu, a_paprsek, a_police, a_bm_plne, a_kubatura_plne, a_nosnost_plne, a_bm_c, a_kubatura_c, a_nosnost_c, a_vlhkost, a_popis, a_kapacita_krabic, a_dat_zmena, a_rezim);
			// Outputs are bound to the shared base-class error holders, so their values after the
			// call are visible through both these properties and the base class.
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
			SpExecute();
			// Result checking runs only after execution, using the error values the call just
			// filled.
			CheckSpResult();
		}

		/// <summary>
		/// Kept only for older callers; all three arguments are ignored. In particular, LogPorCislo
		/// does not set a_log_por_cislo, which still comes from its holder or from the session.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
