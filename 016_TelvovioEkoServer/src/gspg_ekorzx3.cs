/*
 * Wraps one database stored procedure, spg_ekorzx3 under owner vas, as an object whose typed
 * fields hold every input and output of a single call. Callers fill the inputs through the
 * property setters or one of the two SetInParams overloads, then call Execute or DbExecute, and
 * afterwards read the output properties. Both run paths build their parameter arrays through the
 * public getters, so that is the moment when the two a_ parameters get their defaults: the session
 * log number and zero. Five error outputs have no field here and route to the base class's Gin
 * objects, so this class and its base share that storage.
 */
using System;
using System.Security;
using Telvovio.General;
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.General.Office; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.WCF; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Server;
using Telvovio.Wfl.Server;
using Telvovio.Security.Service;
using Telvovio.Eko.Server;
using Telvovio.Eko.Interface;
//using Telvovio.General.ApplicationInterface.Data; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.General.Registry; // namespace declared by no part
//using Telvovio.General.Reporting; // namespace declared by no part
//using Telvovio.Esu.Server; // namespace declared by no part

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Spg wrapping the 'EKO/SPG/EKORZX3.SPG'.
	/// </summary>
	[SecurityCritical]
	public class gspg_ekorzx3 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Holds the log number passed as the first input; it stays null until set or until the
		/// getter copies the session value into it.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo", };
		/// <summary>
		/// The mode input; when still null at read time the getter turns it into 0, so the
		/// procedure never receives a null mode.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode", };
		/// <summary>
		/// Each input object carries SourceColumn set to the procedure's parameter name. The sizes
		/// given to the GString constructors differ from field to field (10, 12, 3, 4, 16, 6), so
		/// keep them aligned with the procedure when it changes.
		/// </summary>
		private GString m_oin_ico = new GString(10) { SourceColumn = "in_ico", };
		private GInt16 m_oin_rok = new GInt16() { SourceColumn = "in_rok", };
		private GString m_oin_ixs_roz = new GString(12) { SourceColumn = "in_ixs_roz", };
		private GInt16 m_oin_drd = new GInt16() { SourceColumn = "in_drd", };
		private GString m_oin_uea = new GString(3) { SourceColumn = "in_uea", };
		private GString m_oin_ueb = new GString(4) { SourceColumn = "in_ueb", };
		private GString m_oin_uec = new GString(12) { SourceColumn = "in_uec", };
		private GString m_oin_ued = new GString(12) { SourceColumn = "in_ued", };
		private GString m_oin_uee = new GString(12) { SourceColumn = "in_uee", };
		private GString m_oin_uef = new GString(3) { SourceColumn = "in_uef", };
		private GString m_oin_ueg = new GString(16) { SourceColumn = "in_ueg", };
		private GString m_oin_ueh = new GString(4) { SourceColumn = "in_ueh", };
		private GString m_oin_uei = new GString(4) { SourceColumn = "in_uei", };
		private GString m_oin_uej = new GString(12) { SourceColumn = "in_uej", };
		private GString m_oin_te0 = new GString(16) { SourceColumn = "in_te0", };
		private GString m_oin_te1 = new GString(16) { SourceColumn = "in_te1", };
		private GString m_oin_te2 = new GString(16) { SourceColumn = "in_te2", };
		private GString m_oin_te3 = new GString(6) { SourceColumn = "in_te3", };
		private GString m_oin_te4 = new GString(12) { SourceColumn = "in_te4", };
		/// <summary>
		/// The four decimal inputs take no size argument, unlike the string inputs around them.
		/// </summary>
		private GDecimal m_oin_c0 = new GDecimal() { SourceColumn = "in_c0", };
		private GDecimal m_oin_c1 = new GDecimal() { SourceColumn = "in_c1", };
		private GDecimal m_oin_m0 = new GDecimal() { SourceColumn = "in_m0", };
		private GDecimal m_oin_m1 = new GDecimal() { SourceColumn = "in_m1", };
		private GInt16 m_oin_obstr = new GInt16() { SourceColumn = "in_obstr", };
		private GInt16 m_oin_kontrol_typ = new GInt16() { SourceColumn = "in_kontrol_typ", };
		private GInt16 m_oin_typ_ag = new GInt16() { SourceColumn = "in_typ_ag", };
		/// <summary>
		/// Every out_nazev_ output is built with the same size, 50, whatever the size of the
		/// matching input code.
		/// </summary>
		private GString m_oout_nazev_uea = new GString(50) { SourceColumn = "out_nazev_uea", };
		private GString m_oout_nazev_ueb = new GString(50) { SourceColumn = "out_nazev_ueb", };
		private GString m_oout_nazev_uec = new GString(50) { SourceColumn = "out_nazev_uec", };
		private GString m_oout_nazev_ued = new GString(50) { SourceColumn = "out_nazev_ued", };
		private GString m_oout_nazev_uee = new GString(50) { SourceColumn = "out_nazev_uee", };
		private GString m_oout_nazev_uef = new GString(50) { SourceColumn = "out_nazev_uef", };
		private GString m_oout_nazev_ueg = new GString(50) { SourceColumn = "out_nazev_ueg", };
		private GString m_oout_nazev_ueh = new GString(50) { SourceColumn = "out_nazev_ueh", };
		private GString m_oout_nazev_uei = new GString(50) { SourceColumn = "out_nazev_uei", };
		private GString m_oout_nazev_uej = new GString(50) { SourceColumn = "out_nazev_uej", };
		private GString m_oout_nazev_te0 = new GString(50) { SourceColumn = "out_nazev_te0", };
		private GString m_oout_nazev_te1 = new GString(50) { SourceColumn = "out_nazev_te1", };
		private GString m_oout_nazev_te2 = new GString(50) { SourceColumn = "out_nazev_te2", };
		private GString m_oout_nazev_te3 = new GString(50) { SourceColumn = "out_nazev_te3", };
		private GString m_oout_nazev_te4 = new GString(50) { SourceColumn = "out_nazev_te4", };
		/// <summary>
		/// One of the two outputs that have no matching input: a 16-bit integer returned next to
		/// the names.
		/// </summary>
		private GInt16 m_oout_akt_zd = new GInt16() { SourceColumn = "out_akt_zd", };
		/// <summary>
		/// The last output in the output array; it is declared with size 6.
		/// </summary>
		private GString m_oout_out_bupsrr = new GString(6) { SourceColumn = "out_out_bupsrr", };

		/// <summary>
		/// Sets the owner, empty package and procedure name that Execute and DbExecute later read
		/// back through OwnerName, PackageName and ProcedureName. The five error SourceColumn
		/// assignments go through the properties, which return the base Gin objects, so they label
		/// the base class's storage and not fields of this class.
		/// </summary>
		public gspg_ekorzx3(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekorzx3";
			out_err_code.SourceColumn = "out_err_code";
			out_sql_err.SourceColumn = "out_sql_err";
			out_isam_err.SourceColumn = "out_isam_err";
			out_txt_err.SourceColumn = "out_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the database constructor with a null database argument.
		/// </summary>
		public gspg_ekorzx3() : this(null)
		{
		}

		/// <return-value type="log_por_cisloInt32" alt="" nullable=""></return-value>
		public GInt32 a_log_por_cislo
		{
			// Lazy default: the first read while the field is null copies SessionInfo.LogPorCislo
			// into it and keeps it. For example, if the session holds 42 and nothing was set, the
			// first read returns 42, and later reads still return 42 even if the session value
			// changes, because the field is no longer null.
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			// Writes the incoming DbValue into the existing field object instead of replacing the
			// reference, so the object handed to the parameter arrays stays the same. If the
			// assigned DbValue is null, the next read refills it from the session.
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <return-value type="com_modeInt16" alt="" nullable=""></return-value>
		public GInt16 a_com_mode
		{
			// Same lazy pattern as a_log_por_cislo, but the fallback is the constant 0 rather than
			// a session value.
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// Stored into the field, so after the first read a_com_mode stays 0 and is no
					// longer null.
					m_oa_com_mode.DbValue = 0;
				}

				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <input-value type="icoString" alt="" nullable=""></input-value>
		public GString in_ico
		{
			// Returns the field object itself, not a copy, so changing the DbValue of the returned
			// object changes what Execute will send.
			get
			{
				return m_oin_ico;
			}
			// Like all input setters, this copies only DbValue. Passing a null reference fails
			// when value.DbValue is read.
			set
			{
				m_oin_ico.DbValue = value.DbValue;
			}
		}

		/// <input-value type="rokInt16" alt="" nullable=""></input-value>
		public GInt16 in_rok
		{
			// The plain input getters apply no default: an unset input reaches the procedure with
			// whatever null value its object holds.
			get
			{
				return m_oin_rok;
			}
			set
			{
				m_oin_rok.DbValue = value.DbValue;
			}
		}

		/// <input-value type="ixs_rozString" alt="" nullable=""></input-value>
		public GString in_ixs_roz
		{
			get
			{
				return m_oin_ixs_roz;
			}
			set
			{
				m_oin_ixs_roz.DbValue = value.DbValue;
			}
		}

		/// <input-value type="drdInt16" alt="" nullable=""></input-value>
		public GInt16 in_drd
		{
			get
			{
				return m_oin_drd;
			}
			set
			{
				m_oin_drd.DbValue = value.DbValue;
			}
		}

		/// <input-value type="ueaString" alt="" nullable=""></input-value>
		public GString in_uea
		{
			get
			{
				return m_oin_uea;
			}
			set
			{
				m_oin_uea.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uebString" alt="" nullable=""></input-value>
		public GString in_ueb
		{
			get
			{
				return m_oin_ueb;
			}
			set
			{
				m_oin_ueb.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uecString" alt="" nullable=""></input-value>
		public GString in_uec
		{
			get
			{
				return m_oin_uec;
			}
			set
			{
				m_oin_uec.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uedString" alt="" nullable=""></input-value>
		public GString in_ued
		{
			get
			{
				return m_oin_ued;
			}
			set
			{
				m_oin_ued.DbValue = value.DbValue;
			}
		}

		/// <input-value type="ueeString" alt="" nullable=""></input-value>
		public GString in_uee
		{
			get
			{
				return m_oin_uee;
			}
			set
			{
				m_oin_uee.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uefString" alt="" nullable=""></input-value>
		public GString in_uef
		{
			get
			{
				return m_oin_uef;
			}
			set
			{
				m_oin_uef.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uegString" alt="" nullable=""></input-value>
		public GString in_ueg
		{
			get
			{
				return m_oin_ueg;
			}
			set
			{
				m_oin_ueg.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uehString" alt="" nullable=""></input-value>
		public GString in_ueh
		{
			get
			{
				return m_oin_ueh;
			}
			set
			{
				m_oin_ueh.DbValue = value.DbValue;
			}
		}

		/// <input-value type="ueiString" alt="" nullable=""></input-value>
		public GString in_uei
		{
			get
			{
				return m_oin_uei;
			}
			set
			{
				m_oin_uei.DbValue = value.DbValue;
			}
		}

		/// <input-value type="uejString" alt="" nullable=""></input-value>
		public GString in_uej
		{
			get
			{
				return m_oin_uej;
			}
			set
			{
				m_oin_uej.DbValue = value.DbValue;
			}
		}

		/// <input-value type="te0String" alt="" nullable=""></input-value>
		public GString in_te0
		{
			// The te inputs follow the same pass-through pattern as the ue inputs; only their
			// declared sizes differ.
			get
			{
				return m_oin_te0;
			}
			set
			{
				m_oin_te0.DbValue = value.DbValue;
			}
		}

		/// <input-value type="te1String" alt="" nullable=""></input-value>
		public GString in_te1
		{
			get
			{
				return m_oin_te1;
			}
			set
			{
				m_oin_te1.DbValue = value.DbValue;
			}
		}

		/// <input-value type="te2String" alt="" nullable=""></input-value>
		public GString in_te2
		{
			get
			{
				return m_oin_te2;
			}
			set
			{
				m_oin_te2.DbValue = value.DbValue;
			}
		}

		/// <input-value type="te3String" alt="" nullable=""></input-value>
		public GString in_te3
		{
			get
			{
				return m_oin_te3;
			}
			set
			{
				m_oin_te3.DbValue = value.DbValue;
			}
		}

		/// <input-value type="te4String" alt="" nullable=""></input-value>
		public GString in_te4
		{
			get
			{
				return m_oin_te4;
			}
			set
			{
				m_oin_te4.DbValue = value.DbValue;
			}
		}

		/// <input-value type="c0Decimal" alt="" nullable=""></input-value>
		public GDecimal in_c0
		{
			// Decimal inputs get no default, just like the string and integer inputs.
			get
			{
				return m_oin_c0;
			}
			set
			{
				m_oin_c0.DbValue = value.DbValue;
			}
		}

		/// <input-value type="c1Decimal" alt="" nullable=""></input-value>
		public GDecimal in_c1
		{
			get
			{
				return m_oin_c1;
			}
			set
			{
				m_oin_c1.DbValue = value.DbValue;
			}
		}

		/// <input-value type="m0Decimal" alt="" nullable=""></input-value>
		public GDecimal in_m0
		{
			get
			{
				return m_oin_m0;
			}
			set
			{
				m_oin_m0.DbValue = value.DbValue;
			}
		}

		/// <input-value type="m1Decimal" alt="" nullable=""></input-value>
		public GDecimal in_m1
		{
			get
			{
				return m_oin_m1;
			}
			set
			{
				m_oin_m1.DbValue = value.DbValue;
			}
		}

		/// <input-value type="obstrInt16" alt="" nullable=""></input-value>
		public GInt16 in_obstr
		{
			// The last three inputs are 16-bit integers and are the final entries of the input
			// array.
			get
			{
				return m_oin_obstr;
			}
			set
			{
				m_oin_obstr.DbValue = value.DbValue;
			}
		}

		/// <input-value type="kontrol_typInt16" alt="" nullable=""></input-value>
		public GInt16 in_kontrol_typ
		{
			get
			{
				return m_oin_kontrol_typ;
			}
			set
			{
				m_oin_kontrol_typ.DbValue = value.DbValue;
			}
		}

		/// <input-value type="typ_agInt16" alt="" nullable=""></input-value>
		public GInt16 in_typ_ag
		{
			get
			{
				return m_oin_typ_ag;
			}
			set
			{
				m_oin_typ_ag.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_err_codeInt32" alt="" nullable=""></return-value>
		public GInt32 out_err_code
		{
			// Has no field of its own: reads and writes go to the base class's GinErrCode. That is
			// the object whose SourceColumn the constructor sets, so after a run this property
			// shows the value held in the base class's error storage.
			get
			{
				return GinErrCode;
			}
			// Copies DbValue into the base object, so setting this property also changes what the
			// base class sees as its error code.
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_sql_errInt32" alt="" nullable=""></return-value>
		public GInt32 out_sql_err
		{
			// Like out_err_code, this is backed by a base-class object (GinSqlErr) rather than a
			// field here.
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_isam_errInt32" alt="" nullable=""></return-value>
		public GInt32 out_isam_err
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

		/// <return-value type="out_txt_errString" alt="" nullable=""></return-value>
		public GString out_txt_err
		{
			// Text error output, backed by the base's GinTxtErr.
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <return-value type="o_lok_errString" alt="" nullable=""></return-value>
		public GString o_lok_err
		{
			// The fifth error output, backed by GinLokErr. Its name does not share the out_
			// prefix, but it sits in the output array next to the other four.
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_ueaString" alt="" nullable=""></return-value>
		public GString out_nazev_uea
		{
			// Returns the same instance that Execute places in the output array, so reading this
			// after the call exposes whatever value was stored in it during the call.
			get
			{
				return m_oout_nazev_uea;
			}
			set
			{
				m_oout_nazev_uea.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uebString" alt="" nullable=""></return-value>
		public GString out_nazev_ueb
		{
			get
			{
				return m_oout_nazev_ueb;
			}
			set
			{
				m_oout_nazev_ueb.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uecString" alt="" nullable=""></return-value>
		public GString out_nazev_uec
		{
			get
			{
				return m_oout_nazev_uec;
			}
			set
			{
				m_oout_nazev_uec.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uedString" alt="" nullable=""></return-value>
		public GString out_nazev_ued
		{
			get
			{
				return m_oout_nazev_ued;
			}
			set
			{
				m_oout_nazev_ued.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_ueeString" alt="" nullable=""></return-value>
		public GString out_nazev_uee
		{
			get
			{
				return m_oout_nazev_uee;
			}
			set
			{
				m_oout_nazev_uee.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uefString" alt="" nullable=""></return-value>
		public GString out_nazev_uef
		{
			get
			{
				return m_oout_nazev_uef;
			}
			set
			{
				m_oout_nazev_uef.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uegString" alt="" nullable=""></return-value>
		public GString out_nazev_ueg
		{
			get
			{
				return m_oout_nazev_ueg;
			}
			set
			{
				m_oout_nazev_ueg.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uehString" alt="" nullable=""></return-value>
		public GString out_nazev_ueh
		{
			get
			{
				return m_oout_nazev_ueh;
			}
			set
			{
				m_oout_nazev_ueh.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_ueiString" alt="" nullable=""></return-value>
		public GString out_nazev_uei
		{
			get
			{
				return m_oout_nazev_uei;
			}
			set
			{
				m_oout_nazev_uei.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_uejString" alt="" nullable=""></return-value>
		public GString out_nazev_uej
		{
			get
			{
				return m_oout_nazev_uej;
			}
			set
			{
				m_oout_nazev_uej.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_te0String" alt="" nullable=""></return-value>
		public GString out_nazev_te0
		{
			// The out_nazev_te outputs pair by suffix with the te inputs, as the ue outputs pair
			// with the ue inputs. Each is a separate object.
			get
			{
				return m_oout_nazev_te0;
			}
			set
			{
				m_oout_nazev_te0.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_te1String" alt="" nullable=""></return-value>
		public GString out_nazev_te1
		{
			get
			{
				return m_oout_nazev_te1;
			}
			set
			{
				m_oout_nazev_te1.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_te2String" alt="" nullable=""></return-value>
		public GString out_nazev_te2
		{
			get
			{
				return m_oout_nazev_te2;
			}
			set
			{
				m_oout_nazev_te2.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_te3String" alt="" nullable=""></return-value>
		public GString out_nazev_te3
		{
			get
			{
				return m_oout_nazev_te3;
			}
			set
			{
				m_oout_nazev_te3.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_nazev_te4String" alt="" nullable=""></return-value>
		public GString out_nazev_te4
		{
			get
			{
				return m_oout_nazev_te4;
			}
			set
			{
				m_oout_nazev_te4.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_akt_zdInt16" alt="" nullable=""></return-value>
		public GInt16 out_akt_zd
		{
			// Output-only value. Setting it before a run changes only the local object that is
			// then handed over as an output parameter.
			get
			{
				return m_oout_akt_zd;
			}
			set
			{
				m_oout_akt_zd.DbValue = value.DbValue;
			}
		}

		/// <return-value type="out_out_bupsrrString" alt="" nullable=""></return-value>
		public GString out_out_bupsrr
		{
			get
			{
				return m_oout_out_bupsrr;
			}
			set
			{
				m_oout_out_bupsrr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Set input parameters of spg.
		/// </summary>
		public void SetInParams(GString in_ico, GInt16 in_rok, GString in_ixs_roz, GInt16 in_drd, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GDecimal in_c0, GDecimal in_c1, GDecimal in_m0, GDecimal in_m1, GInt16 in_obstr, GInt16 in_kontrol_typ, GInt16 in_typ_ag)
		{
			// Checks all 26 references before assigning any field, so a single null argument
			// throws GArgumentNullException and leaves every earlier stored input untouched. The
			// check is on the reference only: a non-null object whose DbValue is null passes and
			// is stored as a null value.
			if ((in_ico) == null)
			{
				throw new GArgumentNullException("in_ico");
			}

			if ((in_rok) == null)
			{
				throw new GArgumentNullException("in_rok");
			}

			if ((in_ixs_roz) == null)
			{
				throw new GArgumentNullException("in_ixs_roz");
			}

			if ((in_drd) == null)
			{
				throw new GArgumentNullException("in_drd");
			}

			if ((in_uea) == null)
			{
				throw new GArgumentNullException("in_uea");
			}

			if ((in_ueb) == null)
			{
				throw new GArgumentNullException("in_ueb");
			}

			if ((in_uec) == null)
			{
				throw new GArgumentNullException("in_uec");
			}

			if ((in_ued) == null)
			{
				throw new GArgumentNullException("in_ued");
			}

			if ((in_uee) == null)
			{
				throw new GArgumentNullException("in_uee");
			}

			if ((in_uef) == null)
			{
				throw new GArgumentNullException("in_uef");
			}

			if ((in_ueg) == null)
			{
				throw new GArgumentNullException("in_ueg");
			}

			if ((in_ueh) == null)
			{
				throw new GArgumentNullException("in_ueh");
			}

			if ((in_uei) == null)
			{
				throw new GArgumentNullException("in_uei");
			}

			if ((in_uej) == null)
			{
				throw new GArgumentNullException("in_uej");
			}

			if ((in_te0) == null)
			{
				throw new GArgumentNullException("in_te0");
			}

			if ((in_te1) == null)
			{
				throw new GArgumentNullException("in_te1");
			}

			if ((in_te2) == null)
			{
				throw new GArgumentNullException("in_te2");
			}

			if ((in_te3) == null)
			{
				throw new GArgumentNullException("in_te3");
			}

			if ((in_te4) == null)
			{
				throw new GArgumentNullException("in_te4");
			}

			if ((in_c0) == null)
			{
				throw new GArgumentNullException("in_c0");
			}

			if ((in_c1) == null)
			{
				throw new GArgumentNullException("in_c1");
			}

			if ((in_m0) == null)
			{
				throw new GArgumentNullException("in_m0");
			}

			if ((in_m1) == null)
			{
				throw new GArgumentNullException("in_m1");
			}

			if ((in_obstr) == null)
			{
				throw new GArgumentNullException("in_obstr");
			}

			if ((in_kontrol_typ) == null)
			{
				throw new GArgumentNullException("in_kontrol_typ");
			}

			if ((in_typ_ag) == null)
			{
				throw new GArgumentNullException("in_typ_ag");
			}

			// Copies values rather than keeping the caller's objects, so later changes to the
			// arguments do not reach this call. This overload does not touch a_log_por_cislo or
			// a_com_mode, which keep any earlier value or fall back to their getter defaults.
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
			m_oin_drd.DbValue = in_drd.DbValue;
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
			m_oin_c0.DbValue = in_c0.DbValue;
			m_oin_c1.DbValue = in_c1.DbValue;
			m_oin_m0.DbValue = in_m0.DbValue;
			m_oin_m1.DbValue = in_m1.DbValue;
			m_oin_obstr.DbValue = in_obstr.DbValue;
			m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
		}

		/// <summary>
		/// Set input parameters of spg.
		/// </summary>
		/// <para>Parameter description:</para>
		/// <para><b>a_log_por_cislo</b>- log_por_cisloInt32 - Important: could be null!</para>
		/// <para><b>a_com_mode</b>- com_modeInt16 - Important: could be null!</para>
		/// <para><b>in_ico</b>- icoString</para>
		/// <para><b>in_rok</b>- rokInt16</para>
		/// <para><b>in_ixs_roz</b>- ixs_rozString</para>
		/// <para><b>in_drd</b>- drdInt16</para>
		/// <para><b>in_uea</b>- ueaString</para>
		/// <para><b>in_ueb</b>- uebString</para>
		/// <para><b>in_uec</b>- uecString</para>
		/// <para><b>in_ued</b>- uedString</para>
		/// <para><b>in_uee</b>- ueeString</para>
		/// <para><b>in_uef</b>- uefString</para>
		/// <para><b>in_ueg</b>- uegString</para>
		/// <para><b>in_ueh</b>- uehString</para>
		/// <para><b>in_uei</b>- ueiString</para>
		/// <para><b>in_uej</b>- uejString</para>
		/// <para><b>in_te0</b>- te0String</para>
		/// <para><b>in_te1</b>- te1String</para>
		/// <para><b>in_te2</b>- te2String</para>
		/// <para><b>in_te3</b>- te3String</para>
		/// <para><b>in_te4</b>- te4String</para>
		/// <para><b>in_c0</b>- c0Decimal</para>
		/// <para><b>in_c1</b>- c1Decimal</para>
		/// <para><b>in_m0</b>- m0Decimal</para>
		/// <para><b>in_m1</b>- m1Decimal</para>
		/// <para><b>in_obstr</b>- obstrInt16</para>
		/// <para><b>in_kontrol_typ</b>- kontrol_typInt16</para>
		/// <para><b>in_typ_ag</b>- typ_agInt16</para>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ico, GInt16 in_rok, GString in_ixs_roz, GInt16 in_drd, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GDecimal in_c0, GDecimal in_c1, GDecimal in_m0, GDecimal in_m1, GInt16 in_obstr, GInt16 in_kontrol_typ, GInt16 in_typ_ag)
		{
			// This overload also requires non-null references for the two a_ parameters. The
			// "could be null" note fits a null DbValue: for example, a GInt32 whose DbValue is
			// null is stored, and the getter then replaces it with the session log number when
			// Execute reads it.
			if ((a_log_por_cislo) == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if ((a_com_mode) == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}

			if ((in_ico) == null)
			{
				throw new GArgumentNullException("in_ico");
			}

			if ((in_rok) == null)
			{
				throw new GArgumentNullException("in_rok");
			}

			if ((in_ixs_roz) == null)
			{
				throw new GArgumentNullException("in_ixs_roz");
			}

			if ((in_drd) == null)
			{
				throw new GArgumentNullException("in_drd");
			}

			if ((in_uea) == null)
			{
				throw new GArgumentNullException("in_uea");
			}

			if ((in_ueb) == null)
			{
				throw new GArgumentNullException("in_ueb");
			}

			if ((in_uec) == null)
			{
				throw new GArgumentNullException("in_uec");
			}

			if ((in_ued) == null)
			{
				throw new GArgumentNullException("in_ued");
			}

			if ((in_uee) == null)
			{
				throw new GArgumentNullException("in_uee");
			}

			if ((in_uef) == null)
			{
				throw new GArgumentNullException("in_uef");
			}

			if ((in_ueg) == null)
			{
				throw new GArgumentNullException("in_ueg");
			}

			if ((in_ueh) == null)
			{
				throw new GArgumentNullException("in_ueh");
			}

			if ((in_uei) == null)
			{
				throw new GArgumentNullException("in_uei");
			}

			if ((in_uej) == null)
			{
				throw new GArgumentNullException("in_uej");
			}

			if ((in_te0) == null)
			{
				throw new GArgumentNullException("in_te0");
			}

			if ((in_te1) == null)
			{
				throw new GArgumentNullException("in_te1");
			}

			if ((in_te2) == null)
			{
				throw new GArgumentNullException("in_te2");
			}

			if ((in_te3) == null)
			{
				throw new GArgumentNullException("in_te3");
			}

			if ((in_te4) == null)
			{
				throw new GArgumentNullException("in_te4");
			}

			if ((in_c0) == null)
			{
				throw new GArgumentNullException("in_c0");
			}

			if ((in_c1) == null)
			{
				throw new GArgumentNullException("in_c1");
			}

			if ((in_m0) == null)
			{
				throw new GArgumentNullException("in_m0");
			}

			if ((in_m1) == null)
			{
				throw new GArgumentNullException("in_m1");
			}

			if ((in_obstr) == null)
			{
				throw new GArgumentNullException("in_obstr");
			}

			if ((in_kontrol_typ) == null)
			{
				throw new GArgumentNullException("in_kontrol_typ");
			}

			if ((in_typ_ag) == null)
			{
				throw new GArgumentNullException("in_typ_ag");
			}

			// Stores the a_ values directly in the fields, bypassing the getters, so any
			// defaulting waits until the arrays are built at run time.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
			m_oin_drd.DbValue = in_drd.DbValue;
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
			m_oin_c0.DbValue = in_c0.DbValue;
			m_oin_c1.DbValue = in_c1.DbValue;
			m_oin_m0.DbValue = in_m0.DbValue;
			m_oin_m1.DbValue = in_m1.DbValue;
			m_oin_obstr.DbValue = in_obstr.DbValue;
			m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
		}

		/// <summary>
		/// Execute the spg 'EKO/SPG/EKORZX3.SPG'.
		/// <para>Parameter description:</para>
		/// <para><b>a_log_por_cislo</b>- log_por_cisloInt32 - Important: could be null!</para>
		/// <para><b>a_com_mode</b>- com_modeInt16 - Important: could be null!</para>
		/// <para><b>in_ico</b>- icoString</para>
		/// <para><b>in_rok</b>- rokInt16</para>
		/// <para><b>in_ixs_roz</b>- ixs_rozString</para>
		/// <para><b>in_drd</b>- drdInt16</para>
		/// <para><b>in_uea</b>- ueaString</para>
		/// <para><b>in_ueb</b>- uebString</para>
		/// <para><b>in_uec</b>- uecString</para>
		/// <para><b>in_ued</b>- uedString</para>
		/// <para><b>in_uee</b>- ueeString</para>
		/// <para><b>in_uef</b>- uefString</para>
		/// <para><b>in_ueg</b>- uegString</para>
		/// <para><b>in_ueh</b>- uehString</para>
		/// <para><b>in_uei</b>- ueiString</para>
		/// <para><b>in_uej</b>- uejString</para>
		/// <para><b>in_te0</b>- te0String</para>
		/// <para><b>in_te1</b>- te1String</para>
		/// <para><b>in_te2</b>- te2String</para>
		/// <para><b>in_te3</b>- te3String</para>
		/// <para><b>in_te4</b>- te4String</para>
		/// <para><b>in_c0</b>- c0Decimal</para>
		/// <para><b>in_c1</b>- c1Decimal</para>
		/// <para><b>in_m0</b>- m0Decimal</para>
		/// <para><b>in_m1</b>- m1Decimal</para>
		/// <para><b>in_obstr</b>- obstrInt16</para>
		/// <para><b>in_kontrol_typ</b>- kontrol_typInt16</para>
		/// <para><b>in_typ_ag</b>- typ_agInt16</para>
		/// </summary>
		public void Execute()
		{
			// Steps run in a fixed order: prepare by owner, package and procedure name, define the
			// inputs, define the outputs, execute, then check the result. The parameter
			// definitions follow the prepare call and come before execution.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The array is built through the public getters, which is the point where
			// a_log_por_cislo and a_com_mode get their session or zero defaults. It holds 28
			// entries: the two a_ values followed by the 26 in_ values, in the same order as the
			// SetInParams arguments.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, in_ico, in_rok, in_ixs_roz, in_drd, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_c0, in_c1, in_m0, in_m1, in_obstr, in_kontrol_typ, in_typ_ag });
			// Lists 22 output objects: the five base-backed error objects first, then the fifteen
			// name outputs, out_akt_zd and out_out_bupsrr. These are the same instances the output
			// properties return.
			SpDefineOutParams(new IGDbType[] { out_err_code, out_sql_err, out_isam_err, out_txt_err, o_lok_err, out_nazev_uea, out_nazev_ueb, out_nazev_uec, out_nazev_ued, out_nazev_uee, out_nazev_uef, out_nazev_ueg, out_nazev_ueh, out_nazev_uei, out_nazev_uej, out_nazev_te0, out_nazev_te1, out_nazev_te2, out_nazev_te3, out_nazev_te4, out_akt_zd, out_out_bupsrr });
			SpExecute();
			// Comes after SpExecute, so the check sees the state left by this call.
			CheckSpResult();
		}

		/// <summary>
		/// Execute the spg using logged database call.
		/// Log will contain application name, current project, developer's name and error location code.
		/// </summary>
		/// <param name="a_error_location_code">Error location code.
		/// Location code of a function or method call cannot be used inside code of the called function or method.
		/// It is recommended to implement enumeration for every application.</param>
		public void DbExecute(int a_error_location_code)
		{
			// Sends the same 28 input and 22 output objects as Execute, in the same order, to the
			// base overload that takes an error location code. Unlike Execute, no SpPrepare or
			// CheckSpResult call appears here. Building the arrays still runs the a_ getters, so
			// the same defaults apply.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, in_ico, in_rok, in_ixs_roz, in_drd, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_c0, in_c1, in_m0, in_m1, in_obstr, in_kontrol_typ, in_typ_ag }, new IGDbType[] { out_err_code, out_sql_err, out_isam_err, out_txt_err, o_lok_err, out_nazev_uea, out_nazev_ueb, out_nazev_uec, out_nazev_ued, out_nazev_uee, out_nazev_uef, out_nazev_ueg, out_nazev_ueh, out_nazev_uei, out_nazev_uej, out_nazev_te0, out_nazev_te1, out_nazev_te2, out_nazev_te3, out_nazev_te4, out_akt_zd, out_out_bupsrr });
		}

		/// <summary>
		/// Runs exactly the path of Execute. The log number sent still comes from the
		/// a_log_por_cislo property (its set value or the session value), not from the LogPorCislo
		/// argument.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
