/*
 * Wraps one call to the stored procedure spg_ekorzx_frag2 as a typed object with one private
 * holder per procedure parameter: thirty-three inputs and thirty-five outputs. Callers fill the
 * inputs through the properties or one of the two SetInParams overloads, then call Execute or
 * DbExecute. Both hand the same holders to the base class in a fixed positional order, and the
 * outputs are read back from the same objects afterwards. Setters copy DbValue into the existing
 * holder instead of replacing it, so each holder object stays the one that is bound for the life
 * of the instance. Two inputs, a_log_por_cislo and a_com_mode, get default values the first time
 * they are read while still null.
 */
namespace Telvovio.Eko.Server
{
	using System;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.Database;

	/// <summary>
	/// Inherits the procedure-call machinery (SpPrepare, SpExecute, DbExecute and the Gin error
	/// holders) from GSpgLogicGinBase; this class only supplies the parameter set and its order.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_ekorzx_frag2 : global::Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
	{
		//vstupni parametry interni
		private GInt32 m_oa_log_por_cislo = new GInt32()	{ SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Each field is created once with the instance and never reassigned; its SourceColumn is
		/// the procedure parameter name the holder stands for.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16()	{ SourceColumn = "a_com_mode" };
		/// <summary>
		/// The number passed to each GString constructor differs per parameter (3 to 30 for inputs)
		/// and is part of the holder's definition, so keep it in step with the procedure when
		/// changing a field.
		/// </summary>
		private GString m_oin_ico = new GString(10)	{ SourceColumn = "in_ico" };
		private GString m_oin_ucs = new GString(10)	{ SourceColumn = "in_ucs" };
		private GInt16 m_oin_typ_ag = new GInt16()	{ SourceColumn = "in_typ_ag" };
		private GInt16 m_oin_rok = new GInt16()	{ SourceColumn = "in_rok" };
		private GInt16 m_oin_mesic = new GInt16()	{ SourceColumn = "in_mesic" };
		private GInt16 m_oin_uroven_num = new GInt16()	{ SourceColumn = "in_uroven_num" };
		private GInt16 m_oin_rezim = new GInt16()	{ SourceColumn = "in_rezim" };
		private GString m_oin_uea = new GString(3)	{ SourceColumn = "in_uea" };
		private GString m_oin_ueb = new GString(4)	{ SourceColumn = "in_ueb" };
		private GString m_oin_uec = new GString(12)	{ SourceColumn = "in_uec" };
		private GString m_oin_ued = new GString(12)	{ SourceColumn = "in_ued" };
		private GString m_oin_uee = new GString(12)	{ SourceColumn = "in_uee" };
		private GString m_oin_uef = new GString(3)	{ SourceColumn = "in_uef" };
		private GString m_oin_ueg = new GString(16)	{ SourceColumn = "in_ueg" };
		private GString m_oin_ueh = new GString(4)	{ SourceColumn = "in_ueh" };
		private GString m_oin_uei = new GString(4)	{ SourceColumn = "in_uei" };
		private GString m_oin_uej = new GString(16)	{ SourceColumn = "in_uej" };
		private GString m_oin_te0 = new GString(20)	{ SourceColumn = "in_te0" };
		private GString m_oin_te1 = new GString(16)	{ SourceColumn = "in_te1" };
		private GString m_oin_te2 = new GString(20)	{ SourceColumn = "in_te2" };
		private GString m_oin_te3 = new GString(6)	{ SourceColumn = "in_te3" };
		private GString m_oin_te4 = new GString(12)	{ SourceColumn = "in_te4" };
		private GString m_oin_uek = new GString(6)	{ SourceColumn = "in_uek" };
		private GString m_oin_uel = new GString(10)	{ SourceColumn = "in_uel" };
		private GString m_oin_uem = new GString(10)	{ SourceColumn = "in_uem" };
		private GString m_oin_uen = new GString(6)	{ SourceColumn = "in_uen" };
		private GString m_oin_te5 = new GString(30)	{ SourceColumn = "in_te5" };
		private GString m_oin_te6 = new GString(12)	{ SourceColumn = "in_te6" };
		private GString m_oin_te7 = new GString(20)	{ SourceColumn = "in_te7" };
		private GString m_oin_te8 = new GString(12)	{ SourceColumn = "in_te8" };
		private GString m_oin_te9 = new GString(20)	{ SourceColumn = "in_te9" };
		//vystupni parametry interni
		private GInt16 m_oo_stav = new GInt16()	{ SourceColumn = "o_stav" };
		/// <summary>
		/// The output holders are written to by the procedure call, not by this class; until
		/// Execute or DbExecute runs they hold only what a caller put in through the setters.
		/// </summary>
		private GString m_oo_help_zkratka = new GString(16)	{ SourceColumn = "o_help_zkratka" };
		private GString m_oo_help_select = new GString(16)	{ SourceColumn = "o_help_select" };
		private GString m_oo_help_from = new GString(16)	{ SourceColumn = "o_help_from" };
		/// <summary>
		/// Thirty where slots, numbered 000 to 029 and each constructed with 50, are bound one by
		/// one in both output lists below; adding or removing a slot means editing the field, the
		/// property and both lists together, or the positions shift.
		/// </summary>
		private GString m_oo_help_where_000 = new GString(50)	{ SourceColumn = "o_help_where_000" };
		private GString m_oo_help_where_001 = new GString(50)	{ SourceColumn = "o_help_where_001" };
		private GString m_oo_help_where_002 = new GString(50)	{ SourceColumn = "o_help_where_002" };
		private GString m_oo_help_where_003 = new GString(50)	{ SourceColumn = "o_help_where_003" };
		private GString m_oo_help_where_004 = new GString(50)	{ SourceColumn = "o_help_where_004" };
		private GString m_oo_help_where_005 = new GString(50)	{ SourceColumn = "o_help_where_005" };
		private GString m_oo_help_where_006 = new GString(50)	{ SourceColumn = "o_help_where_006" };
		private GString m_oo_help_where_007 = new GString(50)	{ SourceColumn = "o_help_where_007" };
		private GString m_oo_help_where_008 = new GString(50)	{ SourceColumn = "o_help_where_008" };
		private GString m_oo_help_where_009 = new GString(50)	{ SourceColumn = "o_help_where_009" };
		private GString m_oo_help_where_010 = new GString(50)	{ SourceColumn = "o_help_where_010" };
		private GString m_oo_help_where_011 = new GString(50)	{ SourceColumn = "o_help_where_011" };
		private GString m_oo_help_where_012 = new GString(50)	{ SourceColumn = "o_help_where_012" };
		private GString m_oo_help_where_013 = new GString(50)	{ SourceColumn = "o_help_where_013" };
		private GString m_oo_help_where_014 = new GString(50)	{ SourceColumn = "o_help_where_014" };
		private GString m_oo_help_where_015 = new GString(50)	{ SourceColumn = "o_help_where_015" };
		private GString m_oo_help_where_016 = new GString(50)	{ SourceColumn = "o_help_where_016" };
		private GString m_oo_help_where_017 = new GString(50)	{ SourceColumn = "o_help_where_017" };
		private GString m_oo_help_where_018 = new GString(50)	{ SourceColumn = "o_help_where_018" };
		private GString m_oo_help_where_019 = new GString(50)	{ SourceColumn = "o_help_where_019" };
		private GString m_oo_help_where_020 = new GString(50)	{ SourceColumn = "o_help_where_020" };
		private GString m_oo_help_where_021 = new GString(50)	{ SourceColumn = "o_help_where_021" };
		private GString m_oo_help_where_022 = new GString(50)	{ SourceColumn = "o_help_where_022" };
		private GString m_oo_help_where_023 = new GString(50)	{ SourceColumn = "o_help_where_023" };
		private GString m_oo_help_where_024 = new GString(50)	{ SourceColumn = "o_help_where_024" };
		private GString m_oo_help_where_025 = new GString(50)	{ SourceColumn = "o_help_where_025" };
		private GString m_oo_help_where_026 = new GString(50)	{ SourceColumn = "o_help_where_026" };
		private GString m_oo_help_where_027 = new GString(50)	{ SourceColumn = "o_help_where_027" };
		private GString m_oo_help_where_028 = new GString(50)	{ SourceColumn = "o_help_where_028" };
		private GString m_oo_help_where_029 = new GString(50)	{ SourceColumn = "o_help_where_029" };
		private GString m_oo_help_order = new GString(16)	{ SourceColumn = "o_help_order" };
		// ctor
		public gspg_ekorzx_frag2(GDatabase db) : base(db)
		{
			// These values are fixed at construction and name the procedure; the package name is
			// deliberately set to an empty literal rather than left unset.
			csOwnerName = @"vas";
			csPackageName = @"";
			csProcedureName = @"spg_ekorzx_frag2";
			// The five error outputs have no fields of their own here; the property getters return
			// base-class holders, so setting SourceColumn through them labels the base objects
			// with the procedure's output names.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// The cast on null picks the GDatabase constructor overload, so a parameterless instance
		/// goes through the same initialization of names and error columns.
		/// </summary>
		public gspg_ekorzx_frag2() : this((GDatabase)null) {}

		/// <summary>
		/// The setter copies only the value, so a caller's object is never bound directly and can
		/// be reused after assignment.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
			get
			{
				// The default is applied lazily and stored: for example, if this is still null
				// when Execute reads it and SessionInfo.LogPorCislo holds 42, the holder becomes
				// 42 and keeps 42 even if the session value changes before a second call.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
		}
		/// <summary>
		/// Like a_log_por_cislo, this input is bound from the getter at execute time, so any value
		/// set before Execute wins over the default.
		/// </summary>
		public GInt16 a_com_mode
		{
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
			get
			{
				// A null mode becomes 0 on first read and stays 0 for later reads; only an
				// explicit set changes it afterwards.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
		}
		/// <summary>
		/// Plain input: there is no default, so a holder that is never set is passed to the
		/// procedure in whatever state its constructor left it.
		/// </summary>
		public GString in_ico
		{
			set
			{
				// Passing a null GString here fails with a NullReferenceException on
				// value.DbValue, unlike SetInParams, which names the missing parameter.
				m_oin_ico.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ico;
			}
		}
		public GString in_ucs
		{
			set
			{
				m_oin_ucs.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ucs;
			}
		}
		/// <summary>
		/// The GInt16 inputs in_typ_ag through in_rezim follow the same copy-in pattern and get no
		/// defaults.
		/// </summary>
		public GInt16 in_typ_ag
		{
			set
			{
				m_oin_typ_ag.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_typ_ag;
			}
		}
		public GInt16 in_rok
		{
			set
			{
				m_oin_rok.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_rok;
			}
		}
		public GInt16 in_mesic
		{
			set
			{
				m_oin_mesic.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_mesic;
			}
		}
		public GInt16 in_uroven_num
		{
			set
			{
				m_oin_uroven_num.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uroven_num;
			}
		}
		public GInt16 in_rezim
		{
			set
			{
				m_oin_rezim.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_rezim;
			}
		}
		/// <summary>
		/// in_uea through in_uej and the in_te and in_uek to in_uen inputs that follow are string
		/// pass-throughs; their order in the parameter lists, not their names, decides which
		/// procedure position they fill.
		/// </summary>
		public GString in_uea
		{
			set
			{
				m_oin_uea.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uea;
			}
		}
		public GString in_ueb
		{
			set
			{
				m_oin_ueb.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ueb;
			}
		}
		public GString in_uec
		{
			set
			{
				m_oin_uec.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uec;
			}
		}
		public GString in_ued
		{
			set
			{
				m_oin_ued.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ued;
			}
		}
		public GString in_uee
		{
			set
			{
				m_oin_uee.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uee;
			}
		}
		public GString in_uef
		{
			set
			{
				m_oin_uef.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uef;
			}
		}
		public GString in_ueg
		{
			set
			{
				m_oin_ueg.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ueg;
			}
		}
		public GString in_ueh
		{
			set
			{
				m_oin_ueh.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_ueh;
			}
		}
		public GString in_uei
		{
			set
			{
				m_oin_uei.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uei;
			}
		}
		public GString in_uej
		{
			set
			{
				m_oin_uej.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uej;
			}
		}
		/// <summary>
		/// Getters return the live holder, so a caller that changes the returned object's DbValue
		/// directly also changes what Execute sends.
		/// </summary>
		public GString in_te0
		{
			set
			{
				m_oin_te0.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te0;
			}
		}
		public GString in_te1
		{
			set
			{
				m_oin_te1.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te1;
			}
		}
		public GString in_te2
		{
			set
			{
				m_oin_te2.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te2;
			}
		}
		public GString in_te3
		{
			set
			{
				m_oin_te3.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te3;
			}
		}
		public GString in_te4
		{
			set
			{
				m_oin_te4.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te4;
			}
		}
		/// <summary>
		/// The same pass-through rules hold for the remaining inputs down to in_te9.
		/// </summary>
		public GString in_uek
		{
			set
			{
				m_oin_uek.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uek;
			}
		}
		public GString in_uel
		{
			set
			{
				m_oin_uel.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uel;
			}
		}
		public GString in_uem
		{
			set
			{
				m_oin_uem.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uem;
			}
		}
		public GString in_uen
		{
			set
			{
				m_oin_uen.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_uen;
			}
		}
		public GString in_te5
		{
			set
			{
				m_oin_te5.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te5;
			}
		}
		public GString in_te6
		{
			set
			{
				m_oin_te6.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te6;
			}
		}
		public GString in_te7
		{
			set
			{
				m_oin_te7.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te7;
			}
		}
		public GString in_te8
		{
			set
			{
				m_oin_te8.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te8;
			}
		}
		public GString in_te9
		{
			set
			{
				m_oin_te9.DbValue = value.DbValue;
			}
			get
			{
				return m_oin_te9;
			}
		}
		/// <summary>
		/// Reading or writing these error outputs goes to the base-class Gin holders, so values put
		/// there by the base during a call are visible through these properties.
		/// </summary>
		public GInt32 o_err_code
		{
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// First procedure-specific output after the five error outputs; its position in the output
		/// lists is sixth.
		/// </summary>
		public GInt16 o_stav
		{
			set
			{
				m_oo_stav.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_stav;
			}
		}
		/// <summary>
		/// The help outputs from o_help_zkratka to o_help_order are plain holders that the call
		/// fills; their setters exist so a caller can preset or clear them.
		/// </summary>
		public GString o_help_zkratka
		{
			set
			{
				m_oo_help_zkratka.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_zkratka;
			}
		}
		/// <summary>
		/// Bound eighth in the output lists, directly after o_help_zkratka.
		/// </summary>
		public GString o_help_select
		{
			set
			{
				m_oo_help_select.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_select;
			}
		}
		public GString o_help_from
		{
			set
			{
				m_oo_help_from.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_from;
			}
		}
		/// <summary>
		/// The where outputs come back as thirty separate 50-wide pieces; this class does not join
		/// them, so a caller must read them in order 000 to 029.
		/// </summary>
		public GString o_help_where_000
		{
			set
			{
				m_oo_help_where_000.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_000;
			}
		}
		public GString o_help_where_001
		{
			set
			{
				m_oo_help_where_001.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_001;
			}
		}
		public GString o_help_where_002
		{
			set
			{
				m_oo_help_where_002.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_002;
			}
		}
		public GString o_help_where_003
		{
			set
			{
				m_oo_help_where_003.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_003;
			}
		}
		public GString o_help_where_004
		{
			set
			{
				m_oo_help_where_004.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_004;
			}
		}
		public GString o_help_where_005
		{
			set
			{
				m_oo_help_where_005.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_005;
			}
		}
		public GString o_help_where_006
		{
			set
			{
				m_oo_help_where_006.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_006;
			}
		}
		public GString o_help_where_007
		{
			set
			{
				m_oo_help_where_007.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_007;
			}
		}
		public GString o_help_where_008
		{
			set
			{
				m_oo_help_where_008.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_008;
			}
		}
		public GString o_help_where_009
		{
			set
			{
				m_oo_help_where_009.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_009;
			}
		}
		public GString o_help_where_010
		{
			set
			{
				m_oo_help_where_010.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_010;
			}
		}
		public GString o_help_where_011
		{
			set
			{
				m_oo_help_where_011.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_011;
			}
		}
		public GString o_help_where_012
		{
			set
			{
				m_oo_help_where_012.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_012;
			}
		}
		public GString o_help_where_013
		{
			set
			{
				m_oo_help_where_013.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_013;
			}
		}
		public GString o_help_where_014
		{
			set
			{
				m_oo_help_where_014.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_014;
			}
		}
		public GString o_help_where_015
		{
			set
			{
				m_oo_help_where_015.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_015;
			}
		}
		public GString o_help_where_016
		{
			set
			{
				m_oo_help_where_016.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_016;
			}
		}
		public GString o_help_where_017
		{
			set
			{
				m_oo_help_where_017.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_017;
			}
		}
		public GString o_help_where_018
		{
			set
			{
				m_oo_help_where_018.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_018;
			}
		}
		public GString o_help_where_019
		{
			set
			{
				m_oo_help_where_019.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_019;
			}
		}
		public GString o_help_where_020
		{
			set
			{
				m_oo_help_where_020.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_020;
			}
		}
		public GString o_help_where_021
		{
			set
			{
				m_oo_help_where_021.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_021;
			}
		}
		public GString o_help_where_022
		{
			set
			{
				m_oo_help_where_022.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_022;
			}
		}
		public GString o_help_where_023
		{
			set
			{
				m_oo_help_where_023.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_023;
			}
		}
		public GString o_help_where_024
		{
			set
			{
				m_oo_help_where_024.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_024;
			}
		}
		public GString o_help_where_025
		{
			set
			{
				m_oo_help_where_025.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_025;
			}
		}
		public GString o_help_where_026
		{
			set
			{
				m_oo_help_where_026.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_026;
			}
		}
		public GString o_help_where_027
		{
			set
			{
				m_oo_help_where_027.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_027;
			}
		}
		public GString o_help_where_028
		{
			set
			{
				m_oo_help_where_028.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_028;
			}
		}
		public GString o_help_where_029
		{
			set
			{
				m_oo_help_where_029.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_where_029;
			}
		}
		/// <summary>
		/// Last output in both lists; it follows o_help_where_029.
		/// </summary>
		public GString o_help_order
		{
			set
			{
				m_oo_help_order.DbValue = value.DbValue;
			}
			get
			{
				return m_oo_help_order;
			}
		}
		
		/// <summary>
		/// Sets every input except the two a_ inputs, so those keep their current values or fall
		/// back to their getter defaults at execute time.
		/// </summary>
		public void SetInParams(
GString in_ico
, GString in_ucs
, GInt16 in_typ_ag
, GInt16 in_rok
, GInt16 in_mesic
, GInt16 in_uroven_num
, GInt16 in_rezim
, GString in_uea
, GString in_ueb
, GString in_uec
, GString in_ued
, GString in_uee
, GString in_uef
, GString in_ueg
, GString in_ueh
, GString in_uei
, GString in_uej
, GString in_te0
, GString in_te1
, GString in_te2
, GString in_te3
, GString in_te4
, GString in_uek
, GString in_uel
, GString in_uem
, GString in_uen
, GString in_te5
, GString in_te6
, GString in_te7
, GString in_te8
, GString in_te9				)
		{
			// All null checks run before any copy, so a null argument throws
			// GArgumentNullException naming that parameter and leaves every holder unchanged; the
			// check is on the reference, and a holder whose value is DB null is accepted.
			if (in_ico == null)
				throw new GArgumentNullException("in_ico");
			if (in_ucs == null)
				throw new GArgumentNullException("in_ucs");
			if (in_typ_ag == null)
				throw new GArgumentNullException("in_typ_ag");
			if (in_rok == null)
				throw new GArgumentNullException("in_rok");
			if (in_mesic == null)
				throw new GArgumentNullException("in_mesic");
			if (in_uroven_num == null)
				throw new GArgumentNullException("in_uroven_num");
			if (in_rezim == null)
				throw new GArgumentNullException("in_rezim");
			if (in_uea == null)
				throw new GArgumentNullException("in_uea");
			if (in_ueb == null)
				throw new GArgumentNullException("in_ueb");
			if (in_uec == null)
				throw new GArgumentNullException("in_uec");
			if (in_ued == null)
				throw new GArgumentNullException("in_ued");
			if (in_uee == null)
				throw new GArgumentNullException("in_uee");
			if (in_uef == null)
				throw new GArgumentNullException("in_uef");
			if (in_ueg == null)
				throw new GArgumentNullException("in_ueg");
			if (in_ueh == null)
				throw new GArgumentNullException("in_ueh");
			if (in_uei == null)
				throw new GArgumentNullException("in_uei");
			if (in_uej == null)
				throw new GArgumentNullException("in_uej");
			if (in_te0 == null)
				throw new GArgumentNullException("in_te0");
			if (in_te1 == null)
				throw new GArgumentNullException("in_te1");
			if (in_te2 == null)
				throw new GArgumentNullException("in_te2");
			if (in_te3 == null)
				throw new GArgumentNullException("in_te3");
			if (in_te4 == null)
				throw new GArgumentNullException("in_te4");
			if (in_uek == null)
				throw new GArgumentNullException("in_uek");
			if (in_uel == null)
				throw new GArgumentNullException("in_uel");
			if (in_uem == null)
				throw new GArgumentNullException("in_uem");
			if (in_uen == null)
				throw new GArgumentNullException("in_uen");
			if (in_te5 == null)
				throw new GArgumentNullException("in_te5");
			if (in_te6 == null)
				throw new GArgumentNullException("in_te6");
			if (in_te7 == null)
				throw new GArgumentNullException("in_te7");
			if (in_te8 == null)
				throw new GArgumentNullException("in_te8");
			if (in_te9 == null)
				throw new GArgumentNullException("in_te9");

			// Values are copied into the owned holders, so later changes to the arguments do not
			// reach the procedure.
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_mesic.DbValue = in_mesic.DbValue;
			m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
			m_oin_rezim.DbValue = in_rezim.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
			m_oin_uek.DbValue = in_uek.DbValue;
			m_oin_uel.DbValue = in_uel.DbValue;
			m_oin_uem.DbValue = in_uem.DbValue;
			m_oin_uen.DbValue = in_uen.DbValue;
			m_oin_te5.DbValue = in_te5.DbValue;
			m_oin_te6.DbValue = in_te6.DbValue;
			m_oin_te7.DbValue = in_te7.DbValue;
			m_oin_te8.DbValue = in_te8.DbValue;
			m_oin_te9.DbValue = in_te9.DbValue;
		}	
		/// <summary>
		/// Full overload that also sets both a_ inputs; once set here they are no longer null, so
		/// their getter defaults are skipped.
		/// </summary>
		public void SetInParams(
GInt32 a_log_por_cislo
, GInt16 a_com_mode
, GString in_ico
, GString in_ucs
, GInt16 in_typ_ag
, GInt16 in_rok
, GInt16 in_mesic
, GInt16 in_uroven_num
, GInt16 in_rezim
, GString in_uea
, GString in_ueb
, GString in_uec
, GString in_ued
, GString in_uee
, GString in_uef
, GString in_ueg
, GString in_ueh
, GString in_uei
, GString in_uej
, GString in_te0
, GString in_te1
, GString in_te2
, GString in_te3
, GString in_te4
, GString in_uek
, GString in_uel
, GString in_uem
, GString in_uen
, GString in_te5
, GString in_te6
, GString in_te7
, GString in_te8
, GString in_te9				)
		{
			// Same all-or-nothing validation as the shorter overload, with the two a_ inputs
			// checked first.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (in_ico == null)
				throw new GArgumentNullException("in_ico");
			if (in_ucs == null)
				throw new GArgumentNullException("in_ucs");
			if (in_typ_ag == null)
				throw new GArgumentNullException("in_typ_ag");
			if (in_rok == null)
				throw new GArgumentNullException("in_rok");
			if (in_mesic == null)
				throw new GArgumentNullException("in_mesic");
			if (in_uroven_num == null)
				throw new GArgumentNullException("in_uroven_num");
			if (in_rezim == null)
				throw new GArgumentNullException("in_rezim");
			if (in_uea == null)
				throw new GArgumentNullException("in_uea");
			if (in_ueb == null)
				throw new GArgumentNullException("in_ueb");
			if (in_uec == null)
				throw new GArgumentNullException("in_uec");
			if (in_ued == null)
				throw new GArgumentNullException("in_ued");
			if (in_uee == null)
				throw new GArgumentNullException("in_uee");
			if (in_uef == null)
				throw new GArgumentNullException("in_uef");
			if (in_ueg == null)
				throw new GArgumentNullException("in_ueg");
			if (in_ueh == null)
				throw new GArgumentNullException("in_ueh");
			if (in_uei == null)
				throw new GArgumentNullException("in_uei");
			if (in_uej == null)
				throw new GArgumentNullException("in_uej");
			if (in_te0 == null)
				throw new GArgumentNullException("in_te0");
			if (in_te1 == null)
				throw new GArgumentNullException("in_te1");
			if (in_te2 == null)
				throw new GArgumentNullException("in_te2");
			if (in_te3 == null)
				throw new GArgumentNullException("in_te3");
			if (in_te4 == null)
				throw new GArgumentNullException("in_te4");
			if (in_uek == null)
				throw new GArgumentNullException("in_uek");
			if (in_uel == null)
				throw new GArgumentNullException("in_uel");
			if (in_uem == null)
				throw new GArgumentNullException("in_uem");
			if (in_uen == null)
				throw new GArgumentNullException("in_uen");
			if (in_te5 == null)
				throw new GArgumentNullException("in_te5");
			if (in_te6 == null)
				throw new GArgumentNullException("in_te6");
			if (in_te7 == null)
				throw new GArgumentNullException("in_te7");
			if (in_te8 == null)
				throw new GArgumentNullException("in_te8");
			if (in_te9 == null)
				throw new GArgumentNullException("in_te9");

			// Copying a DB null value into a_log_por_cislo or a_com_mode leaves the holder null,
			// so the getter default still applies when Execute reads it.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_mesic.DbValue = in_mesic.DbValue;
			m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
			m_oin_rezim.DbValue = in_rezim.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
			m_oin_uek.DbValue = in_uek.DbValue;
			m_oin_uel.DbValue = in_uel.DbValue;
			m_oin_uem.DbValue = in_uem.DbValue;
			m_oin_uen.DbValue = in_uen.DbValue;
			m_oin_te5.DbValue = in_te5.DbValue;
			m_oin_te6.DbValue = in_te6.DbValue;
			m_oin_te7.DbValue = in_te7.DbValue;
			m_oin_te8.DbValue = in_te8.DbValue;
			m_oin_te9.DbValue = in_te9.DbValue;
		}
		/// <summary>
		/// Runs the call step by step: prepare, bind inputs, bind outputs, execute, then
		/// CheckSpResult; the binding calls must come after SpPrepare and before SpExecute.
		/// </summary>
		public void Execute()
		{
			// Prepares the call for the named procedure before any parameter is bound.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed through the properties, not the fields, so reading them here is
			// what applies the a_ defaults; the order must match the procedure's parameter order.
			this.SpDefineInParams(
a_log_por_cislo
, a_com_mode
, in_ico
, in_ucs
, in_typ_ag
, in_rok
, in_mesic
, in_uroven_num
, in_rezim
, in_uea
, in_ueb
, in_uec
, in_ued
, in_uee
, in_uef
, in_ueg
, in_ueh
, in_uei
, in_uej
, in_te0
, in_te1
, in_te2
, in_te3
, in_te4
, in_uek
, in_uel
, in_uem
, in_uen
, in_te5
, in_te6
, in_te7
, in_te8
, in_te9			);
			// The five base error holders are bound first, then o_stav, the help fields and the
			// thirty where slots in numeric order.
			this.SpDefineOutParams(
o_err_code
, o_sql_err
, o_isam_err
, o_txt_err
, o_lok_err
, o_stav
, o_help_zkratka
, o_help_select
, o_help_from
, o_help_where_000
, o_help_where_001
, o_help_where_002
, o_help_where_003
, o_help_where_004
, o_help_where_005
, o_help_where_006
, o_help_where_007
, o_help_where_008
, o_help_where_009
, o_help_where_010
, o_help_where_011
, o_help_where_012
, o_help_where_013
, o_help_where_014
, o_help_where_015
, o_help_where_016
, o_help_where_017
, o_help_where_018
, o_help_where_019
, o_help_where_020
, o_help_where_021
, o_help_where_022
, o_help_where_023
, o_help_where_024
, o_help_where_025
, o_help_where_026
, o_help_where_027
, o_help_where_028
, o_help_where_029
, o_help_order			);
			// After this call the output holders passed above carry the procedure's results.
			this.SpExecute();
			// Runs after execution, so whatever it does with the call outcome sees the outputs
			// already filled.
			this.CheckSpResult();
		}
	    /// <summary>
	    /// Alternative entry that passes both parameter lists and an error location code to the
	    /// base DbExecute in a single call instead of the step-by-step sequence in Execute.
	    /// </summary>
	    public void DbExecute(int a_error_location_code)
  		{
// The two arrays repeat the exact order used in Execute; keep both methods in step when parameters
// change, since position, not name, decides the binding.
base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {
a_log_por_cislo
, a_com_mode
, in_ico
, in_ucs
, in_typ_ag
, in_rok
, in_mesic
, in_uroven_num
, in_rezim
, in_uea
, in_ueb
, in_uec
, in_ued
, in_uee
, in_uef
, in_ueg
, in_ueh
, in_uei
, in_uej
, in_te0
, in_te1
, in_te2
, in_te3
, in_te4
, in_uek
, in_uel
, in_uem
, in_uen
, in_te5
, in_te6
, in_te7
, in_te8
, in_te9		}
, new IGDbType[]{
o_err_code
, o_sql_err
, o_isam_err
, o_txt_err
, o_lok_err
, o_stav
, o_help_zkratka
, o_help_select
, o_help_from
, o_help_where_000
, o_help_where_001
, o_help_where_002
, o_help_where_003
, o_help_where_004
, o_help_where_005
, o_help_where_006
, o_help_where_007
, o_help_where_008
, o_help_where_009
, o_help_where_010
, o_help_where_011
, o_help_where_012
, o_help_where_013
, o_help_where_014
, o_help_where_015
, o_help_where_016
, o_help_where_017
, o_help_where_018
, o_help_where_019
, o_help_where_020
, o_help_where_021
, o_help_where_022
, o_help_where_023
, o_help_where_024
, o_help_where_025
, o_help_where_026
, o_help_where_027
, o_help_where_028
, o_help_where_029
, o_help_order		});
		}

		/// <summary>
		/// Kept for old callers: none of the three arguments is used, and the call behaves exactly
		/// like Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// AutoLog, AutoEndTrans and LogPorCislo are ignored, so passing a log number here does
			// not set a_log_por_cislo.
			Execute();
		}
	}
}
