/*
 * Holds the 49 input values and 5 error outputs for one call of the database routine named
 * spg_rzvexpander02, and passes them to the inherited SpPrepare, SpDefineInParams,
 * SpDefineOutParams and SpExecute steps or to an inherited DbExecute overload. A caller fills the
 * inputs first, either one property at a time or with one of the two SetInParams overloads, and
 * then calls Execute or DbExecute(int). Both of those read every input through its property, not
 * its field, and pass the values in the same fixed order. The two a_ inputs fall back to defaults
 * when read while null, so the shorter SetInParams overload can leave them unset. The error
 * outputs are not fields of this class but the base's Gin* objects, exposed under the l_ names.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SystemExtensions; // namespace declared by no part
using Telvovio.Support.Database;
using System.ServiceModel;
using System.Security;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// SecurityCritical marks the whole class as security-critical under the .NET transparency
	/// model, so its members are treated as critical code.
	/// </summary>
	[SecurityCritical]
	public class gspg_rzvexpander02 : GSpgLogicGinBase, GSPGenerator470
	{

		/// <summary>
		/// The two a_ fields differ from the in_ fields: their getters replace a null value with a
		/// default on read, and that default is stored in the field, so later reads keep it even if
		/// its source changes. Each SourceColumn repeats the property name without the m_o prefix,
		/// the pattern every field here follows.
		/// </summary>
		GInt32		m_oa_log_por_cislo		= new GInt32  { SourceColumn="a_log_por_cislo" };
		GInt16		m_oa_com_mode		    = new GInt16  { SourceColumn="a_com_mode" };

		/// <summary>
		/// The 47 in_ fields are created once with the object and live as long as the instance;
		/// setters and SetInParams only assign DbValue, so the numeric argument given to each
		/// GString constructor and the SourceColumn set here stay attached to the field.
		/// </summary>
		GString		m_oin_ixs_roz		    = new GString(12) { SourceColumn="in_ixs_roz" };
		GInt16		m_oin_rok		        = new GInt16  { SourceColumn="in_rok" };
		GString		m_oin_cfu		        = new GString(1) { SourceColumn="in_cfu" };
		GString		m_oin_uea		        = new GString(3) { SourceColumn="in_uea" };
		GString		m_oin_ueb		        = new GString(4) { SourceColumn="in_ueb" };
		GString		m_oin_uec		        = new GString(12) { SourceColumn="in_uec" };
		GString		m_oin_ued		        = new GString(12) { SourceColumn="in_ued" };
		GString		m_oin_uee		        = new GString(12) { SourceColumn="in_uee" };
		GString		m_oin_uef		        = new GString(3) { SourceColumn="in_uef" };
		GString		m_oin_ueg		        = new GString(16) { SourceColumn="in_ueg" };
		GString		m_oin_ueh		        = new GString(4) { SourceColumn="in_ueh" };
		GString		m_oin_uei		        = new GString(4) { SourceColumn="in_uei" };
		GString		m_oin_uej		        = new GString(12) { SourceColumn="in_uej" };
		GString		m_oin_te0		        = new GString(16) { SourceColumn="in_te0" };
		GString		m_oin_te1		        = new GString(16) { SourceColumn="in_te1" };
		GString		m_oin_te2		        = new GString(16) { SourceColumn="in_te2" };
		GString		m_oin_te3		        = new GString(6) { SourceColumn="in_te3" };
		GString		m_oin_te4		        = new GString(12) { SourceColumn="in_te4" };
		GString		m_oin_lic		        = new GString(4) { SourceColumn="in_lic" };
		GInt16		m_oin_aktivita_uct		= new GInt16  { SourceColumn="in_aktivita_uct" };
		GInt16		m_oin_aktivita_roz		= new GInt16  { SourceColumn="in_aktivita_roz" };
		GString		m_oin_zkratka		    = new GString(16) { SourceColumn="in_zkratka" };
		GString		m_oin_nazev		        = new GString(50) { SourceColumn="in_nazev" };
		GString		m_oin_kod		        = new GString(30) { SourceColumn="in_kod" };
		GDate		m_oin_dat_od		    = new GDate   { SourceColumn="in_dat_od" };
		GDate		m_oin_dat_do		    = new GDate   { SourceColumn="in_dat_do" };
		GString		m_oin_uroven_kon		= new GString(1) { SourceColumn="in_uroven_kon" };
		GString		m_oin_zmenu_prov		= new GString(12) { SourceColumn="in_zmenu_prov" };
		GString		m_oin_bupsrr		    = new GString(6) { SourceColumn="in_bupsrr" };
		/// <summary>
		/// The fifteen in_o_ strings from in_o_uea to in_o_te4 mirror in_uea to in_te4 one to one,
		/// with the same length arguments (3, 4, 12, 12, 12, 3, 16, 4, 4, 12, 16, 16, 16, 6, 12);
		/// keep both lists in step when changing a length.
		/// </summary>
		GString		m_oin_o_uea		        = new GString(3) { SourceColumn="in_o_uea" };
		GString		m_oin_o_ueb		        = new GString(4) { SourceColumn="in_o_ueb" };
		GString		m_oin_o_uec		        = new GString(12) { SourceColumn="in_o_uec" };
		GString		m_oin_o_ued		        = new GString(12) { SourceColumn="in_o_ued" };
		GString		m_oin_o_uee		        = new GString(12) { SourceColumn="in_o_uee" };
		GString		m_oin_o_uef		        = new GString(3) { SourceColumn="in_o_uef" };
		GString		m_oin_o_ueg		        = new GString(16) { SourceColumn="in_o_ueg" };
		GString		m_oin_o_ueh		        = new GString(4) { SourceColumn="in_o_ueh" };
		GString		m_oin_o_uei		        = new GString(4) { SourceColumn="in_o_uei" };
		GString		m_oin_o_uej		        = new GString(12) { SourceColumn="in_o_uej" };
		GString		m_oin_o_te0		        = new GString(16) { SourceColumn="in_o_te0" };
		GString		m_oin_o_te1		        = new GString(16) { SourceColumn="in_o_te1" };
		GString		m_oin_o_te2		        = new GString(16) { SourceColumn="in_o_te2" };
		GString		m_oin_o_te3		        = new GString(6) { SourceColumn="in_o_te3" };
		GString		m_oin_o_te4		        = new GString(12) { SourceColumn="in_o_te4" };
		/// <summary>
		/// in_command, in_zd and in_zd_active close the input list and are the last three values in
		/// both input arrays built by Execute and DbExecute.
		/// </summary>
		GInt16		m_oin_command		    = new GInt16  { SourceColumn="in_command" };
		GInt16		m_oin_zd		        = new GInt16  { SourceColumn="in_zd" };
		GInt16		m_oin_zd_active		    = new GInt16  { SourceColumn="in_zd_active" };

		/// <summary>
		/// Passes db straight to the base constructor, then sets the inherited cs* name fields;
		/// Execute and DbExecute pass on the names read through OwnerName, PackageName and
		/// ProcedureName.
		/// </summary>
		public gspg_rzvexpander02(GDatabase db)
			: base(db)
		{
			//						název skupiny balíčků (napøíklad eko, esu, ele)
			csOwnerName=			"vas";
			//						název specifikace balíèku (lze nastavit až v kodu, napr. pro suf_SaveEnt)
			csPackageName=			"";
			//						název funkce/procedury v databázi (napø. susp_SaveEnt)
			csProcedureName=		"spg_rzvexpander02";


			// The five output objects belong to the base class, so their SourceColumn names are
			// assigned here rather than in field initializers; each matches the name of the l_
			// property that exposes it.
			l_err_code.SourceColumn=	"l_err_code";
			l_sql_err.SourceColumn=		"l_sql_err";
			l_isam_err.SourceColumn=	"l_isam_err";
			l_txt_err.SourceColumn=		"l_txt_err";
			l_lok_err.SourceColumn=		"l_lok_err";
		}

		/// <summary>
		/// Chains to the db constructor with null, so an instance made this way is given no
		/// database object of its own.
		/// </summary>
		public gspg_rzvexpander02()
			: this(null)
		{}

		/// <summary>
		/// If the field reports IsNull when read, the getter first copies the DbValue of
		/// SessionInfo.LogPorCislo into it and then returns the field. Example: after the shorter
		/// SetInParams this field is untouched, so if it is null the read inside Execute takes the
		/// session's number and keeps it for any later call on the same instance. The setter copies
		/// only DbValue into the existing field object.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Same lazy default as a_log_por_cislo, with 0 as the fallback: a null a_com_mode read by
		/// Execute is sent as 0 and stays 0 in the field afterwards.
		/// </summary>
		public GInt16 a_com_mode
		{
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Like every in_ property, the getter hands back the field object itself rather than a new
		/// one, so a caller that changes the DbValue of what it received changes the value this
		/// instance will send; the setter reads value.DbValue, so passing null to it throws a
		/// NullReferenceException.
		/// </summary>
		public GString in_ixs_roz
		{
			get { return m_oin_ixs_roz; }
			set { m_oin_ixs_roz.DbValue = value.DbValue; }
		}

		public GInt16 in_rok
		{
			get { return m_oin_rok; }
			set { m_oin_rok.DbValue = value.DbValue; }
		}

		public GString in_cfu
		{
			get { return m_oin_cfu; }
			set { m_oin_cfu.DbValue = value.DbValue; }
		}

		public GString in_uea
		{
			get { return m_oin_uea; }
			set { m_oin_uea.DbValue = value.DbValue; }
		}

		public GString in_ueb
		{
			get { return m_oin_ueb; }
			set { m_oin_ueb.DbValue = value.DbValue; }
		}

		public GString in_uec
		{
			get { return m_oin_uec; }
			set { m_oin_uec.DbValue = value.DbValue; }
		}

		public GString in_ued
		{
			get { return m_oin_ued; }
			set { m_oin_ued.DbValue = value.DbValue; }
		}

		public GString in_uee
		{
			get { return m_oin_uee; }
			set { m_oin_uee.DbValue = value.DbValue; }
		}

		public GString in_uef
		{
			get { return m_oin_uef; }
			set { m_oin_uef.DbValue = value.DbValue; }
		}

		public GString in_ueg
		{
			get { return m_oin_ueg; }
			set { m_oin_ueg.DbValue = value.DbValue; }
		}

		public GString in_ueh
		{
			get { return m_oin_ueh; }
			set { m_oin_ueh.DbValue = value.DbValue; }
		}

		public GString in_uei
		{
			get { return m_oin_uei; }
			set { m_oin_uei.DbValue = value.DbValue; }
		}

		public GString in_uej
		{
			get { return m_oin_uej; }
			set { m_oin_uej.DbValue = value.DbValue; }
		}

		public GString in_te0
		{
			get { return m_oin_te0; }
			set { m_oin_te0.DbValue = value.DbValue; }
		}

		public GString in_te1
		{
			get { return m_oin_te1; }
			set { m_oin_te1.DbValue = value.DbValue; }
		}

		public GString in_te2
		{
			get { return m_oin_te2; }
			set { m_oin_te2.DbValue = value.DbValue; }
		}

		public GString in_te3
		{
			get { return m_oin_te3; }
			set { m_oin_te3.DbValue = value.DbValue; }
		}

		public GString in_te4
		{
			get { return m_oin_te4; }
			set { m_oin_te4.DbValue = value.DbValue; }
		}

		public GString in_lic
		{
			get { return m_oin_lic; }
			set { m_oin_lic.DbValue = value.DbValue; }
		}

		public GInt16 in_aktivita_uct
		{
			get { return m_oin_aktivita_uct; }
			set { m_oin_aktivita_uct.DbValue = value.DbValue; }
		}

		public GInt16 in_aktivita_roz
		{
			get { return m_oin_aktivita_roz; }
			set { m_oin_aktivita_roz.DbValue = value.DbValue; }
		}

		public GString in_zkratka
		{
			get { return m_oin_zkratka; }
			set { m_oin_zkratka.DbValue = value.DbValue; }
		}

		public GString in_nazev
		{
			get { return m_oin_nazev; }
			set { m_oin_nazev.DbValue = value.DbValue; }
		}

		public GString in_kod
		{
			get { return m_oin_kod; }
			set { m_oin_kod.DbValue = value.DbValue; }
		}

		/// <summary>
		/// The two GDate inputs follow the same pattern as the strings: the getter returns the
		/// instance's own field and the setter copies value.DbValue into it, leaving the field
		/// object in place.
		/// </summary>
		public GDate in_dat_od
		{
			get { return m_oin_dat_od; }
			set { m_oin_dat_od.DbValue = value.DbValue; }
		}

		public GDate in_dat_do
		{
			get { return m_oin_dat_do; }
			set { m_oin_dat_do.DbValue = value.DbValue; }
		}

		public GString in_uroven_kon
		{
			get { return m_oin_uroven_kon; }
			set { m_oin_uroven_kon.DbValue = value.DbValue; }
		}

		public GString in_zmenu_prov
		{
			get { return m_oin_zmenu_prov; }
			set { m_oin_zmenu_prov.DbValue = value.DbValue; }
		}

		public GString in_bupsrr
		{
			get { return m_oin_bupsrr; }
			set { m_oin_bupsrr.DbValue = value.DbValue; }
		}

		public GString in_o_uea
		{
			get { return m_oin_o_uea; }
			set { m_oin_o_uea.DbValue = value.DbValue; }
		}

		public GString in_o_ueb
		{
			get { return m_oin_o_ueb; }
			set { m_oin_o_ueb.DbValue = value.DbValue; }
		}

		public GString in_o_uec
		{
			get { return m_oin_o_uec; }
			set { m_oin_o_uec.DbValue = value.DbValue; }
		}

		public GString in_o_ued
		{
			get { return m_oin_o_ued; }
			set { m_oin_o_ued.DbValue = value.DbValue; }
		}

		public GString in_o_uee
		{
			get { return m_oin_o_uee; }
			set { m_oin_o_uee.DbValue = value.DbValue; }
		}

		public GString in_o_uef
		{
			get { return m_oin_o_uef; }
			set { m_oin_o_uef.DbValue = value.DbValue; }
		}

		public GString in_o_ueg
		{
			get { return m_oin_o_ueg; }
			set { m_oin_o_ueg.DbValue = value.DbValue; }
		}

		public GString in_o_ueh
		{
			get { return m_oin_o_ueh; }
			set { m_oin_o_ueh.DbValue = value.DbValue; }
		}

		public GString in_o_uei
		{
			get { return m_oin_o_uei; }
			set { m_oin_o_uei.DbValue = value.DbValue; }
		}

		public GString in_o_uej
		{
			get { return m_oin_o_uej; }
			set { m_oin_o_uej.DbValue = value.DbValue; }
		}

		public GString in_o_te0
		{
			get { return m_oin_o_te0; }
			set { m_oin_o_te0.DbValue = value.DbValue; }
		}

		public GString in_o_te1
		{
			get { return m_oin_o_te1; }
			set { m_oin_o_te1.DbValue = value.DbValue; }
		}

		public GString in_o_te2
		{
			get { return m_oin_o_te2; }
			set { m_oin_o_te2.DbValue = value.DbValue; }
		}

		public GString in_o_te3
		{
			get { return m_oin_o_te3; }
			set { m_oin_o_te3.DbValue = value.DbValue; }
		}

		public GString in_o_te4
		{
			get { return m_oin_o_te4; }
			set { m_oin_o_te4.DbValue = value.DbValue; }
		}

		public GInt16 in_command
		{
			get { return m_oin_command; }
			set { m_oin_command.DbValue = value.DbValue; }
		}

		public GInt16 in_zd
		{
			get { return m_oin_zd; }
			set { m_oin_zd.DbValue = value.DbValue; }
		}

		public GInt16 in_zd_active
		{
			get { return m_oin_zd_active; }
			set { m_oin_zd_active.DbValue = value.DbValue; }
		}

		/// <summary>
		/// The five l_ properties own no storage: each returns one of the base's Gin* objects and
		/// its setter writes into that object. These same objects make up the output array in
		/// Execute and DbExecute, so the l_ names and the Gin* members always show the same values.
		/// </summary>
		public GInt32 l_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 l_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 l_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString l_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString l_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Fills all 47 in_ fields in one call but leaves a_log_por_cislo and a_com_mode as they
		/// were, so unless set elsewhere they fall back to their getter defaults on the next
		/// Execute. The parameter names shadow the properties, which is why the body writes to the
		/// m_oin_ fields directly.
		/// </summary>
		public void SetInParams(GString in_ixs_roz, GInt16 in_rok, GString in_cfu,
			GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef,
			GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1,
			GString in_te2, GString in_te3, GString in_te4, GString in_lic,
			GInt16 in_aktivita_uct, GInt16 in_aktivita_roz, GString in_zkratka, GString in_nazev, GString in_kod,
			GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon, GString in_zmenu_prov, GString in_bupsrr,
			GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, GString in_o_uef,
			GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1,
			GString in_o_te2, GString in_o_te3, GString in_o_te4, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active)
		{
			// Every argument is checked before any field is touched, so one null argument throws
			// GArgumentNullException carrying that parameter's name and leaves all fields as they
			// were before the call.
			if (in_ixs_roz == null) throw new GArgumentNullException("in_ixs_roz");
			if (in_rok == null) throw new GArgumentNullException("in_rok");
			if (in_cfu == null) throw new GArgumentNullException("in_cfu");
			if (in_uea == null) throw new GArgumentNullException("in_uea");
			if (in_ueb == null) throw new GArgumentNullException("in_ueb");
			if (in_uec == null) throw new GArgumentNullException("in_uec");
			if (in_ued == null) throw new GArgumentNullException("in_ued");
			if (in_uee == null) throw new GArgumentNullException("in_uee");
			if (in_uef == null) throw new GArgumentNullException("in_uef");
			if (in_ueg == null) throw new GArgumentNullException("in_ueg");
			if (in_ueh == null) throw new GArgumentNullException("in_ueh");
			if (in_uei == null) throw new GArgumentNullException("in_uei");
			if (in_uej == null) throw new GArgumentNullException("in_uej");
			if (in_te0 == null) throw new GArgumentNullException("in_te0");
			if (in_te1 == null) throw new GArgumentNullException("in_te1");
			if (in_te2 == null) throw new GArgumentNullException("in_te2");
			if (in_te3 == null) throw new GArgumentNullException("in_te3");
			if (in_te4 == null) throw new GArgumentNullException("in_te4");
			if (in_lic == null) throw new GArgumentNullException("in_lic");
			if (in_aktivita_uct == null) throw new GArgumentNullException("in_aktivita_uct");
			if (in_aktivita_roz == null) throw new GArgumentNullException("in_aktivita_roz");
			if (in_zkratka == null) throw new GArgumentNullException("in_zkratka");
			if (in_nazev == null) throw new GArgumentNullException("in_nazev");
			if (in_kod == null) throw new GArgumentNullException("in_kod");
			if (in_dat_od == null) throw new GArgumentNullException("in_dat_od");
			if (in_dat_do == null) throw new GArgumentNullException("in_dat_do");
			if (in_uroven_kon == null) throw new GArgumentNullException("in_uroven_kon");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			if (in_bupsrr == null) throw new GArgumentNullException("in_bupsrr");
			if (in_o_uea == null) throw new GArgumentNullException("in_o_uea");
			if (in_o_ueb == null) throw new GArgumentNullException("in_o_ueb");
			if (in_o_uec == null) throw new GArgumentNullException("in_o_uec");
			if (in_o_ued == null) throw new GArgumentNullException("in_o_ued");
			if (in_o_uee == null) throw new GArgumentNullException("in_o_uee");
			if (in_o_uef == null) throw new GArgumentNullException("in_o_uef");
			if (in_o_ueg == null) throw new GArgumentNullException("in_o_ueg");
			if (in_o_ueh == null) throw new GArgumentNullException("in_o_ueh");
			if (in_o_uei == null) throw new GArgumentNullException("in_o_uei");
			if (in_o_uej == null) throw new GArgumentNullException("in_o_uej");
			if (in_o_te0 == null) throw new GArgumentNullException("in_o_te0");
			if (in_o_te1 == null) throw new GArgumentNullException("in_o_te1");
			if (in_o_te2 == null) throw new GArgumentNullException("in_o_te2");
			if (in_o_te3 == null) throw new GArgumentNullException("in_o_te3");
			if (in_o_te4 == null) throw new GArgumentNullException("in_o_te4");
			if (in_command == null) throw new GArgumentNullException("in_command");
			if (in_zd == null) throw new GArgumentNullException("in_zd");
			if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");

			// Copies only DbValue into the existing field objects, in declaration order; the
			// caller's objects themselves are not stored by this instance.
			m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_cfu.DbValue = in_cfu.DbValue;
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
			m_oin_lic.DbValue = in_lic.DbValue;
			m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue;
			m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue;
			m_oin_zkratka.DbValue = in_zkratka.DbValue;
			m_oin_nazev.DbValue = in_nazev.DbValue;
			m_oin_kod.DbValue = in_kod.DbValue;
			m_oin_dat_od.DbValue = in_dat_od.DbValue;
			m_oin_dat_do.DbValue = in_dat_do.DbValue;
			m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
			m_oin_bupsrr.DbValue = in_bupsrr.DbValue;
			m_oin_o_uea.DbValue = in_o_uea.DbValue;
			m_oin_o_ueb.DbValue = in_o_ueb.DbValue;
			m_oin_o_uec.DbValue = in_o_uec.DbValue;
			m_oin_o_ued.DbValue = in_o_ued.DbValue;
			m_oin_o_uee.DbValue = in_o_uee.DbValue;
			m_oin_o_uef.DbValue = in_o_uef.DbValue;
			m_oin_o_ueg.DbValue = in_o_ueg.DbValue;
			m_oin_o_ueh.DbValue = in_o_ueh.DbValue;
			m_oin_o_uei.DbValue = in_o_uei.DbValue;
			m_oin_o_uej.DbValue = in_o_uej.DbValue;
			m_oin_o_te0.DbValue = in_o_te0.DbValue;
			m_oin_o_te1.DbValue = in_o_te1.DbValue;
			m_oin_o_te2.DbValue = in_o_te2.DbValue;
			m_oin_o_te3.DbValue = in_o_te3.DbValue;
			m_oin_o_te4.DbValue = in_o_te4.DbValue;
			m_oin_command.DbValue = in_command.DbValue;
			m_oin_zd.DbValue = in_zd.DbValue;
			m_oin_zd_active.DbValue = in_zd_active.DbValue;
		}

		/// <summary>
		/// Same as the first overload plus the two a_ inputs, so a caller can give its own session
		/// number and mode; if either field still reports IsNull after the copy, its getter default
		/// applies when Execute reads it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixs_roz,
			GInt16 in_rok, GString in_cfu, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee,
			GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1,
			GString in_te2, GString in_te3, GString in_te4, GString in_lic, GInt16 in_aktivita_uct, GInt16 in_aktivita_roz,
			GString in_zkratka, GString in_nazev, GString in_kod, GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon,
			GString in_zmenu_prov, GString in_bupsrr, GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, 
			GString in_o_uef, GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1, GString in_o_te2,
			GString in_o_te3, GString in_o_te4, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active)
		{
			// As in the other overload, all 49 null checks run before any assignment, so a failure
			// leaves every field unchanged.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (in_ixs_roz == null) throw new GArgumentNullException("in_ixs_roz");
			if (in_rok == null) throw new GArgumentNullException("in_rok");
			if (in_cfu == null) throw new GArgumentNullException("in_cfu");
			if (in_uea == null) throw new GArgumentNullException("in_uea");
			if (in_ueb == null) throw new GArgumentNullException("in_ueb");
			if (in_uec == null) throw new GArgumentNullException("in_uec");
			if (in_ued == null) throw new GArgumentNullException("in_ued");
			if (in_uee == null) throw new GArgumentNullException("in_uee");
			if (in_uef == null) throw new GArgumentNullException("in_uef");
			if (in_ueg == null) throw new GArgumentNullException("in_ueg");
			if (in_ueh == null) throw new GArgumentNullException("in_ueh");
			if (in_uei == null) throw new GArgumentNullException("in_uei");
			if (in_uej == null) throw new GArgumentNullException("in_uej");
			if (in_te0 == null) throw new GArgumentNullException("in_te0");
			if (in_te1 == null) throw new GArgumentNullException("in_te1");
			if (in_te2 == null) throw new GArgumentNullException("in_te2");
			if (in_te3 == null) throw new GArgumentNullException("in_te3");
			if (in_te4 == null) throw new GArgumentNullException("in_te4");
			if (in_lic == null) throw new GArgumentNullException("in_lic");
			if (in_aktivita_uct == null) throw new GArgumentNullException("in_aktivita_uct");
			if (in_aktivita_roz == null) throw new GArgumentNullException("in_aktivita_roz");
			if (in_zkratka == null) throw new GArgumentNullException("in_zkratka");
			if (in_nazev == null) throw new GArgumentNullException("in_nazev");
			if (in_kod == null) throw new GArgumentNullException("in_kod");
			if (in_dat_od == null) throw new GArgumentNullException("in_dat_od");
			if (in_dat_do == null) throw new GArgumentNullException("in_dat_do");
			if (in_uroven_kon == null) throw new GArgumentNullException("in_uroven_kon");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			if (in_bupsrr == null) throw new GArgumentNullException("in_bupsrr");
			if (in_o_uea == null) throw new GArgumentNullException("in_o_uea");
			if (in_o_ueb == null) throw new GArgumentNullException("in_o_ueb");
			if (in_o_uec == null) throw new GArgumentNullException("in_o_uec");
			if (in_o_ued == null) throw new GArgumentNullException("in_o_ued");
			if (in_o_uee == null) throw new GArgumentNullException("in_o_uee");
			if (in_o_uef == null) throw new GArgumentNullException("in_o_uef");
			if (in_o_ueg == null) throw new GArgumentNullException("in_o_ueg");
			if (in_o_ueh == null) throw new GArgumentNullException("in_o_ueh");
			if (in_o_uei == null) throw new GArgumentNullException("in_o_uei");
			if (in_o_uej == null) throw new GArgumentNullException("in_o_uej");
			if (in_o_te0 == null) throw new GArgumentNullException("in_o_te0");
			if (in_o_te1 == null) throw new GArgumentNullException("in_o_te1");
			if (in_o_te2 == null) throw new GArgumentNullException("in_o_te2");
			if (in_o_te3 == null) throw new GArgumentNullException("in_o_te3");
			if (in_o_te4 == null) throw new GArgumentNullException("in_o_te4");
			if (in_command == null) throw new GArgumentNullException("in_command");
			if (in_zd == null) throw new GArgumentNullException("in_zd");
			if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");

			// The a_ fields are written directly here, bypassing their property setters; the
			// result is the same, since those setters also only assign DbValue.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_cfu.DbValue = in_cfu.DbValue;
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
			m_oin_lic.DbValue = in_lic.DbValue;
			m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue;
			m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue;
			m_oin_zkratka.DbValue = in_zkratka.DbValue;
			m_oin_nazev.DbValue = in_nazev.DbValue;
			m_oin_kod.DbValue = in_kod.DbValue;
			m_oin_dat_od.DbValue = in_dat_od.DbValue;
			m_oin_dat_do.DbValue = in_dat_do.DbValue;
			m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
			m_oin_bupsrr.DbValue = in_bupsrr.DbValue;
			m_oin_o_uea.DbValue = in_o_uea.DbValue;
			m_oin_o_ueb.DbValue = in_o_ueb.DbValue;
			m_oin_o_uec.DbValue = in_o_uec.DbValue;
			m_oin_o_ued.DbValue = in_o_ued.DbValue;
			m_oin_o_uee.DbValue = in_o_uee.DbValue;
			m_oin_o_uef.DbValue = in_o_uef.DbValue;
			m_oin_o_ueg.DbValue = in_o_ueg.DbValue;
			m_oin_o_ueh.DbValue = in_o_ueh.DbValue;
			m_oin_o_uei.DbValue = in_o_uei.DbValue;
			m_oin_o_uej.DbValue = in_o_uej.DbValue;
			m_oin_o_te0.DbValue = in_o_te0.DbValue;
			m_oin_o_te1.DbValue = in_o_te1.DbValue;
			m_oin_o_te2.DbValue = in_o_te2.DbValue;
			m_oin_o_te3.DbValue = in_o_te3.DbValue;
			m_oin_o_te4.DbValue = in_o_te4.DbValue;
			m_oin_command.DbValue = in_command.DbValue;
			m_oin_zd.DbValue = in_zd.DbValue;
			m_oin_zd_active.DbValue = in_zd_active.DbValue;
		}

		/// <summary>
		/// Runs the call in inherited steps whose order the code fixes: prepare with the three
		/// names, define the inputs, define the outputs, execute, and only then CheckSpResult, so
		/// the check comes after the outputs are defined and the call is made.
		/// </summary>
		public void Execute()
		{
			// The names come from OwnerName, PackageName and ProcedureName, not from the cs*
			// fields written in the constructor.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The array is built from properties, not fields, so the a_ defaults are applied at
			// this point; its 49 entries are in the same order as in DbExecute, and a new input
			// must go at the same position in both lists.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, in_ixs_roz, in_rok, in_cfu, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_lic, in_aktivita_uct, in_aktivita_roz, in_zkratka, in_nazev, in_kod, in_dat_od, in_dat_do, in_uroven_kon, in_zmenu_prov, in_bupsrr, in_o_uea, in_o_ueb, in_o_uec, in_o_ued, in_o_uee, in_o_uef, in_o_ueg, in_o_ueh, in_o_uei, in_o_uej, in_o_te0, in_o_te1, in_o_te2, in_o_te3, in_o_te4, in_command, in_zd, in_zd_active});
			// The outputs are the same objects the l_ properties return, so whatever the execution
			// stores in them can be read through l_err_code to l_lok_err.
			SpDefineOutParams(new IGDbType[] {l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err});
			SpExecute();

			// Called only after SpExecute returns; if SpExecute throws, this line is not reached.
			CheckSpResult();
		}

		/// <summary>
		/// Single-call alternative to Execute: hands the error location code, the three names and
		/// the same two arrays to an inherited DbExecute overload, and this body makes no separate
		/// CheckSpResult call.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// Because the arrays are again built through the properties, reading a_log_por_cislo
			// and a_com_mode here fills their defaults exactly as Execute does.
			DbExecute(a_error_location_code,
				OwnerName, PackageName, ProcedureName,
				new IGDbType[] {a_log_por_cislo, a_com_mode, in_ixs_roz, in_rok, in_cfu, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_lic, in_aktivita_uct, in_aktivita_roz, in_zkratka, in_nazev, in_kod, in_dat_od, in_dat_do, in_uroven_kon, in_zmenu_prov, in_bupsrr, in_o_uea, in_o_ueb, in_o_uec, in_o_ued, in_o_uee, in_o_uef, in_o_ueg, in_o_ueh, in_o_uei, in_o_uej, in_o_te0, in_o_te1, in_o_te2, in_o_te3, in_o_te4, in_command, in_zd, in_zd_active},
				new IGDbType[] {l_err_code, l_sql_err, l_isam_err, l_txt_err, l_lok_err});
		}

		/// <summary>
		/// Obsolete makes the compiler warn at each call site; the method only calls Execute, so it
		/// behaves exactly like Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
