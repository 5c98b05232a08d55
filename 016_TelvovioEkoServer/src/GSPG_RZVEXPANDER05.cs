/*
 * Wraps one call to a stored procedure, which the constructor names as owner vas and procedure
 * spg_rzvexpander05, as an object that keeps every input and output parameter in its own typed
 * object. Callers fill the inputs through the individual properties or through one of two
 * SetInParams overloads, then run the call with Execute or DbExecute. Both pass the same 69 input
 * objects and 5 output objects to methods of GSpgLogicGinBase. Two inputs fall back on read:
 * a_log_por_cislo takes the session's LogPorCislo value and a_com_mode takes 0 while still null.
 * The five outputs are the base's Gin* objects rather than fields declared here. Nothing resets
 * the fields between calls, so a reused instance sends whatever was last assigned.
 */
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;


namespace Telvovio.Eko.Server
{
	/// Stored Procedure spg_rzvexpander05.
	[SecurityCritical]
	public class gspg_rzvexpander05 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Passes db to the base and sets the owner, package and procedure names in the base's cs*
		/// fields. The five SourceColumn assignments go through the o_* property getters, which
		/// return the base's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, so
		/// those base objects receive the column names o_err_code through o_lok_err. The input
		/// fields get their SourceColumn in their own initializers instead of here.
		/// </summary>
		public gspg_rzvexpander05(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_rzvexpander05";
			
			
			// Each output gets the same name as the property it is reached through, the convention
			// every input field follows in its initializer.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
			
		}
		
		/// <summary>
		/// Chains to the main constructor with null for db, so names and column mappings are set
		/// exactly as with a database; what a null database means is decided by GSpgLogicGinBase.
		/// </summary>
		public gspg_rzvexpander05() : this(null)
		{
		}
		
		
		/// <summary>
		/// Backing object for a_log_por_cislo. No value is given here: the getter fills it when it
		/// reads as null, and the setter or the second SetInParams overload can overwrite it.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		
		public GInt32 a_log_por_cislo
		{
			get	
			{
				// The default is applied on read and written into the field, so the session value
				// is captured once. If SessionInfo.LogPorCislo holds 5 at the first read and 7
				// later, this property keeps returning 5 until a setter or SetInParams replaces
				// it.
				if (m_oa_log_por_cislo.IsNull)
				  m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				// Returns the backing object itself, so a caller that changes the returned object
				// changes what Execute and DbExecute later send.
				return m_oa_log_por_cislo; 
			}
			// Assigns only DbValue into the existing object instead of replacing it, so the
			// SourceColumn set in the initializer stays; a null argument fails on the DbValue
			// access. Every setter in this class follows this pattern.
			set	{ m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Backing object for a_com_mode; like a_log_por_cislo it gets its value from the getter's
		/// default, a setter or the second SetInParams overload.
		/// </summary>
		GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		
		public GInt16 a_com_mode
		{
			get	
			{
				// Reading a null a_com_mode stores 0 in the field and returns it. Execute and
				// DbExecute both read this property while building their arrays, so an unset mode
				// is sent as 0.
				if (m_oa_com_mode.IsNull)
				  m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; 
			}
			set	{ m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Every in_ field follows one pattern: a typed object created with a SourceColumn equal to
		/// the parameter name, and a property whose getter returns that object and whose setter
		/// copies DbValue into it. Unlike the two a_ fields, no in_ field gets a default, so an
		/// input never assigned is sent as the object was created.
		/// </summary>
		GString m_oin_ixs_roz = new GString(12) { SourceColumn = "in_ixs_roz" };
		
		public GString in_ixs_roz
		{
			get	{ return m_oin_ixs_roz; }
			// A setter given an object whose DbValue is a database null stores that null as it is;
			// only the two a_ getters turn a null into a default.
			set	{ m_oin_ixs_roz.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_rok is one of six GInt16 inputs, with in_aktivita_uct, in_aktivita_roz, in_command,
		/// in_zd and in_zd_active.
		/// </summary>
		GInt16 m_oin_rok = new GInt16 { SourceColumn = "in_rok" };
		
		public GInt16 in_rok
		{
			get	{ return m_oin_rok; }
			set	{ m_oin_rok.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The number passed to each GString constructor differs from field to field. The object
		/// built here is kept for the life of the instance, because the setters copy only DbValue,
		/// so each field keeps the number given in its own initializer whatever object a caller
		/// assigns.
		/// </summary>
		GString m_oin_cfu = new GString(1) { SourceColumn = "in_cfu" };
		
		public GString in_cfu
		{
			get	{ return m_oin_cfu; }
			set	{ m_oin_cfu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_uea through in_uej are ten GString inputs in a row. The same ten appear again later
		/// with the in_o_ prefix, each created with the same number as its counterpart here.
		/// </summary>
		GString m_oin_uea = new GString(3) { SourceColumn = "in_uea" };
		
		public GString in_uea
		{
			get	{ return m_oin_uea; }
			set	{ m_oin_uea.DbValue = value.DbValue; }
		}
		GString m_oin_ueb = new GString(4) { SourceColumn = "in_ueb" };
		
		public GString in_ueb
		{
			get	{ return m_oin_ueb; }
			set	{ m_oin_ueb.DbValue = value.DbValue; }
		}
		GString m_oin_uec = new GString(12) { SourceColumn = "in_uec" };
		
		public GString in_uec
		{
			get	{ return m_oin_uec; }
			set	{ m_oin_uec.DbValue = value.DbValue; }
		}
		GString m_oin_ued = new GString(12) { SourceColumn = "in_ued" };
		
		public GString in_ued
		{
			get	{ return m_oin_ued; }
			set	{ m_oin_ued.DbValue = value.DbValue; }
		}
		GString m_oin_uee = new GString(12) { SourceColumn = "in_uee" };
		
		public GString in_uee
		{
			get	{ return m_oin_uee; }
			set	{ m_oin_uee.DbValue = value.DbValue; }
		}
		GString m_oin_uef = new GString(3) { SourceColumn = "in_uef" };
		
		public GString in_uef
		{
			get	{ return m_oin_uef; }
			set	{ m_oin_uef.DbValue = value.DbValue; }
		}
		GString m_oin_ueg = new GString(16) { SourceColumn = "in_ueg" };
		
		public GString in_ueg
		{
			get	{ return m_oin_ueg; }
			set	{ m_oin_ueg.DbValue = value.DbValue; }
		}
		GString m_oin_ueh = new GString(4) { SourceColumn = "in_ueh" };
		
		public GString in_ueh
		{
			get	{ return m_oin_ueh; }
			set	{ m_oin_ueh.DbValue = value.DbValue; }
		}
		GString m_oin_uei = new GString(4) { SourceColumn = "in_uei" };
		
		public GString in_uei
		{
			get	{ return m_oin_uei; }
			set	{ m_oin_uei.DbValue = value.DbValue; }
		}
		GString m_oin_uej = new GString(16) { SourceColumn = "in_uej" };
		
		public GString in_uej
		{
			get	{ return m_oin_uej; }
			set	{ m_oin_uej.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_te0 through in_te4 and in_te5 through in_te9 form two runs of five, with in_uek to
		/// in_uen between them. This order is repeated in both SetInParams overloads and in both
		/// input arrays.
		/// </summary>
		GString m_oin_te0 = new GString(20) { SourceColumn = "in_te0" };
		
		public GString in_te0
		{
			get	{ return m_oin_te0; }
			set	{ m_oin_te0.DbValue = value.DbValue; }
		}
		GString m_oin_te1 = new GString(16) { SourceColumn = "in_te1" };
		
		public GString in_te1
		{
			get	{ return m_oin_te1; }
			set	{ m_oin_te1.DbValue = value.DbValue; }
		}
		GString m_oin_te2 = new GString(20) { SourceColumn = "in_te2" };
		
		public GString in_te2
		{
			get	{ return m_oin_te2; }
			set	{ m_oin_te2.DbValue = value.DbValue; }
		}
		GString m_oin_te3 = new GString(6) { SourceColumn = "in_te3" };
		
		public GString in_te3
		{
			get	{ return m_oin_te3; }
			set	{ m_oin_te3.DbValue = value.DbValue; }
		}
		GString m_oin_te4 = new GString(12) { SourceColumn = "in_te4" };
		
		public GString in_te4
		{
			get	{ return m_oin_te4; }
			set	{ m_oin_te4.DbValue = value.DbValue; }
		}
		GString m_oin_uek = new GString(6) { SourceColumn = "in_uek" };
		
		public GString in_uek
		{
			get	{ return m_oin_uek; }
			set	{ m_oin_uek.DbValue = value.DbValue; }
		}
		GString m_oin_uel = new GString(10) { SourceColumn = "in_uel" };
		
		public GString in_uel
		{
			get	{ return m_oin_uel; }
			set	{ m_oin_uel.DbValue = value.DbValue; }
		}
		GString m_oin_uem = new GString(10) { SourceColumn = "in_uem" };
		
		public GString in_uem
		{
			get	{ return m_oin_uem; }
			set	{ m_oin_uem.DbValue = value.DbValue; }
		}
		GString m_oin_uen = new GString(6) { SourceColumn = "in_uen" };
		
		public GString in_uen
		{
			get	{ return m_oin_uen; }
			set	{ m_oin_uen.DbValue = value.DbValue; }
		}
		GString m_oin_te5 = new GString(30) { SourceColumn = "in_te5" };
		
		public GString in_te5
		{
			get	{ return m_oin_te5; }
			set	{ m_oin_te5.DbValue = value.DbValue; }
		}
		GString m_oin_te6 = new GString(12) { SourceColumn = "in_te6" };
		
		public GString in_te6
		{
			get	{ return m_oin_te6; }
			set	{ m_oin_te6.DbValue = value.DbValue; }
		}
		GString m_oin_te7 = new GString(20) { SourceColumn = "in_te7" };
		
		public GString in_te7
		{
			get	{ return m_oin_te7; }
			set	{ m_oin_te7.DbValue = value.DbValue; }
		}
		GString m_oin_te8 = new GString(12) { SourceColumn = "in_te8" };
		
		public GString in_te8
		{
			get	{ return m_oin_te8; }
			set	{ m_oin_te8.DbValue = value.DbValue; }
		}
		GString m_oin_te9 = new GString(20) { SourceColumn = "in_te9" };
		
		public GString in_te9
		{
			get	{ return m_oin_te9; }
			set	{ m_oin_te9.DbValue = value.DbValue; }
		}
		GString m_oin_lic = new GString(4) { SourceColumn = "in_lic" };
		
		public GString in_lic
		{
			get	{ return m_oin_lic; }
			set	{ m_oin_lic.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_aktivita_uct and in_aktivita_roz are GInt16 inputs placed between the GString inputs
		/// in_lic and in_zkratka, and they keep that position in every parameter list.
		/// </summary>
		GInt16 m_oin_aktivita_uct = new GInt16 { SourceColumn = "in_aktivita_uct" };
		
		public GInt16 in_aktivita_uct
		{
			get	{ return m_oin_aktivita_uct; }
			set	{ m_oin_aktivita_uct.DbValue = value.DbValue; }
		}
		GInt16 m_oin_aktivita_roz = new GInt16 { SourceColumn = "in_aktivita_roz" };
		
		public GInt16 in_aktivita_roz
		{
			get	{ return m_oin_aktivita_roz; }
			set	{ m_oin_aktivita_roz.DbValue = value.DbValue; }
		}
		GString m_oin_zkratka = new GString(16) { SourceColumn = "in_zkratka" };
		
		public GString in_zkratka
		{
			get	{ return m_oin_zkratka; }
			set	{ m_oin_zkratka.DbValue = value.DbValue; }
		}
		GString m_oin_nazev = new GString(50) { SourceColumn = "in_nazev" };
		
		public GString in_nazev
		{
			get	{ return m_oin_nazev; }
			set	{ m_oin_nazev.DbValue = value.DbValue; }
		}
		GString m_oin_kod = new GString(30) { SourceColumn = "in_kod" };
		
		public GString in_kod
		{
			get	{ return m_oin_kod; }
			set	{ m_oin_kod.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_dat_od and in_dat_do are the only GDate inputs. Nothing in this class compares them,
		/// so their order is not checked before the call.
		/// </summary>
		GDate m_oin_dat_od = new GDate { SourceColumn = "in_dat_od" };
		
		public GDate in_dat_od
		{
			get	{ return m_oin_dat_od; }
			set	{ m_oin_dat_od.DbValue = value.DbValue; }
		}
		GDate m_oin_dat_do = new GDate { SourceColumn = "in_dat_do" };
		
		public GDate in_dat_do
		{
			get	{ return m_oin_dat_do; }
			set	{ m_oin_dat_do.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_uroven_kon and in_cfu are the two GString inputs created with 1.
		/// </summary>
		GString m_oin_uroven_kon = new GString(1) { SourceColumn = "in_uroven_kon" };
		
		public GString in_uroven_kon
		{
			get	{ return m_oin_uroven_kon; }
			set	{ m_oin_uroven_kon.DbValue = value.DbValue; }
		}
		GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
		
		public GString in_zmenu_prov
		{
			get	{ return m_oin_zmenu_prov; }
			set	{ m_oin_zmenu_prov.DbValue = value.DbValue; }
		}
		GString m_oin_bupsrr = new GString(6) { SourceColumn = "in_bupsrr" };
		
		public GString in_bupsrr
		{
			get	{ return m_oin_bupsrr; }
			set	{ m_oin_bupsrr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Start of the in_o_ group: twenty-four GString fields that mirror in_uea through in_te9
		/// one for one, in the same order and with the same constructor numbers, from 3 for
		/// in_o_uea to 20 for in_o_te9.
		/// </summary>
		GString m_oin_o_uea = new GString(3) { SourceColumn = "in_o_uea" };
		
		public GString in_o_uea
		{
			get	{ return m_oin_o_uea; }
			set	{ m_oin_o_uea.DbValue = value.DbValue; }
		}
		GString m_oin_o_ueb = new GString(4) { SourceColumn = "in_o_ueb" };
		
		public GString in_o_ueb
		{
			get	{ return m_oin_o_ueb; }
			set	{ m_oin_o_ueb.DbValue = value.DbValue; }
		}
		GString m_oin_o_uec = new GString(12) { SourceColumn = "in_o_uec" };
		
		public GString in_o_uec
		{
			get	{ return m_oin_o_uec; }
			set	{ m_oin_o_uec.DbValue = value.DbValue; }
		}
		GString m_oin_o_ued = new GString(12) { SourceColumn = "in_o_ued" };
		
		public GString in_o_ued
		{
			get	{ return m_oin_o_ued; }
			set	{ m_oin_o_ued.DbValue = value.DbValue; }
		}
		GString m_oin_o_uee = new GString(12) { SourceColumn = "in_o_uee" };
		
		public GString in_o_uee
		{
			get	{ return m_oin_o_uee; }
			set	{ m_oin_o_uee.DbValue = value.DbValue; }
		}
		GString m_oin_o_uef = new GString(3) { SourceColumn = "in_o_uef" };
		
		public GString in_o_uef
		{
			get	{ return m_oin_o_uef; }
			set	{ m_oin_o_uef.DbValue = value.DbValue; }
		}
		GString m_oin_o_ueg = new GString(16) { SourceColumn = "in_o_ueg" };
		
		public GString in_o_ueg
		{
			get	{ return m_oin_o_ueg; }
			set	{ m_oin_o_ueg.DbValue = value.DbValue; }
		}
		GString m_oin_o_ueh = new GString(4) { SourceColumn = "in_o_ueh" };
		
		public GString in_o_ueh
		{
			get	{ return m_oin_o_ueh; }
			set	{ m_oin_o_ueh.DbValue = value.DbValue; }
		}
		GString m_oin_o_uei = new GString(4) { SourceColumn = "in_o_uei" };
		
		public GString in_o_uei
		{
			get	{ return m_oin_o_uei; }
			set	{ m_oin_o_uei.DbValue = value.DbValue; }
		}
		GString m_oin_o_uej = new GString(16) { SourceColumn = "in_o_uej" };
		
		public GString in_o_uej
		{
			get	{ return m_oin_o_uej; }
			set	{ m_oin_o_uej.DbValue = value.DbValue; }
		}
		GString m_oin_o_te0 = new GString(20) { SourceColumn = "in_o_te0" };
		
		public GString in_o_te0
		{
			get	{ return m_oin_o_te0; }
			set	{ m_oin_o_te0.DbValue = value.DbValue; }
		}
		GString m_oin_o_te1 = new GString(16) { SourceColumn = "in_o_te1" };
		
		public GString in_o_te1
		{
			get	{ return m_oin_o_te1; }
			set	{ m_oin_o_te1.DbValue = value.DbValue; }
		}
		GString m_oin_o_te2 = new GString(20) { SourceColumn = "in_o_te2" };
		
		public GString in_o_te2
		{
			get	{ return m_oin_o_te2; }
			set	{ m_oin_o_te2.DbValue = value.DbValue; }
		}
		GString m_oin_o_te3 = new GString(6) { SourceColumn = "in_o_te3" };
		
		public GString in_o_te3
		{
			get	{ return m_oin_o_te3; }
			set	{ m_oin_o_te3.DbValue = value.DbValue; }
		}
		GString m_oin_o_te4 = new GString(12) { SourceColumn = "in_o_te4" };
		
		public GString in_o_te4
		{
			get	{ return m_oin_o_te4; }
			set	{ m_oin_o_te4.DbValue = value.DbValue; }
		}
		GString m_oin_o_uek = new GString(6) { SourceColumn = "in_o_uek" };
		
		public GString in_o_uek
		{
			get	{ return m_oin_o_uek; }
			set	{ m_oin_o_uek.DbValue = value.DbValue; }
		}
		GString m_oin_o_uel = new GString(10) { SourceColumn = "in_o_uel" };
		
		public GString in_o_uel
		{
			get	{ return m_oin_o_uel; }
			set	{ m_oin_o_uel.DbValue = value.DbValue; }
		}
		GString m_oin_o_uem = new GString(10) { SourceColumn = "in_o_uem" };
		
		public GString in_o_uem
		{
			get	{ return m_oin_o_uem; }
			set	{ m_oin_o_uem.DbValue = value.DbValue; }
		}
		GString m_oin_o_uen = new GString(6) { SourceColumn = "in_o_uen" };
		
		public GString in_o_uen
		{
			get	{ return m_oin_o_uen; }
			set	{ m_oin_o_uen.DbValue = value.DbValue; }
		}
		GString m_oin_o_te5 = new GString(30) { SourceColumn = "in_o_te5" };
		
		public GString in_o_te5
		{
			get	{ return m_oin_o_te5; }
			set	{ m_oin_o_te5.DbValue = value.DbValue; }
		}
		GString m_oin_o_te6 = new GString(12) { SourceColumn = "in_o_te6" };
		
		public GString in_o_te6
		{
			get	{ return m_oin_o_te6; }
			set	{ m_oin_o_te6.DbValue = value.DbValue; }
		}
		GString m_oin_o_te7 = new GString(20) { SourceColumn = "in_o_te7" };
		
		public GString in_o_te7
		{
			get	{ return m_oin_o_te7; }
			set	{ m_oin_o_te7.DbValue = value.DbValue; }
		}
		GString m_oin_o_te8 = new GString(12) { SourceColumn = "in_o_te8" };
		
		public GString in_o_te8
		{
			get	{ return m_oin_o_te8; }
			set	{ m_oin_o_te8.DbValue = value.DbValue; }
		}
		GString m_oin_o_te9 = new GString(20) { SourceColumn = "in_o_te9" };
		
		public GString in_o_te9
		{
			get	{ return m_oin_o_te9; }
			set	{ m_oin_o_te9.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_command, in_zd and in_zd_active are plain GInt16 inputs. Unlike a_com_mode they have
		/// no read default, so an unset value is sent as the object was created.
		/// </summary>
		GInt16 m_oin_command = new GInt16 { SourceColumn = "in_command" };
		
		public GInt16 in_command
		{
			get	{ return m_oin_command; }
			set	{ m_oin_command.DbValue = value.DbValue; }
		}
		GInt16 m_oin_zd = new GInt16 { SourceColumn = "in_zd" };
		
		public GInt16 in_zd
		{
			get	{ return m_oin_zd; }
			set	{ m_oin_zd.DbValue = value.DbValue; }
		}
		GInt16 m_oin_zd_active = new GInt16 { SourceColumn = "in_zd_active" };
		
		public GInt16 in_zd_active
		{
			get	{ return m_oin_zd_active; }
			set	{ m_oin_zd_active.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_ixs_indir is created with 12, the same number as in_ixs_roz, and comes next to last
		/// in every parameter list.
		/// </summary>
		GString m_oin_ixs_indir = new GString(12) { SourceColumn = "in_ixs_indir" };
		
		public GString in_ixs_indir
		{
			get	{ return m_oin_ixs_indir; }
			set	{ m_oin_ixs_indir.DbValue = value.DbValue; }
		}
		/// <summary>
		/// in_popis comes last in the parameter lists of both SetInParams overloads and at the end
		/// of both input arrays, and its GString is created with 254, the largest number in this
		/// class.
		/// </summary>
		GString m_oin_popis = new GString(254) { SourceColumn = "in_popis" };
		
		public GString in_popis
		{
			get	{ return m_oin_popis; }
			set	{ m_oin_popis.DbValue = value.DbValue; }
		}
		
		/// Parameter o_err_code.
		public GInt32 o_err_code
		{
			// Returns the base's GinErrCode object rather than a field of this class, so this
			// property, the constructor's SourceColumn assignment and any base code that uses
			// GinErrCode all work on one object.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		/// Parameter o_sql_err.
		public GInt32 o_sql_err
		{
			// o_sql_err works on the base's GinSqlErr the same way: the setter copies DbValue into
			// it and never swaps the object.
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		/// Parameter o_isam_err.
		public GInt32 o_isam_err
		{
			// o_isam_err reads and writes the base's GinIsamErr in place.
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		/// Parameter o_txt_err.
		public GString o_txt_err
		{
			// o_txt_err and o_lok_err are the two GString outputs, backed by GinTxtErr and
			// GinLokErr; the other three outputs are GInt32.
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		/// Parameter o_lok_err.
		public GString o_lok_err
		{
			// Like the other four outputs, this property has no read default, so it returns
			// whatever the base object holds.
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		

		/// SetInParams for load without a_log_por_cislo and a_com_mode.
		public void SetInParams(GString in_ixs_roz, GInt16 in_rok, GString in_cfu, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GString in_uek, GString in_uel, GString in_uem, GString in_uen, GString in_te5, GString in_te6, GString in_te7, GString in_te8, GString in_te9, GString in_lic, GInt16 in_aktivita_uct, GInt16 in_aktivita_roz, GString in_zkratka, GString in_nazev, GString in_kod, GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon, GString in_zmenu_prov, GString in_bupsrr, GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, GString in_o_uef, GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1, GString in_o_te2, GString in_o_te3, GString in_o_te4, GString in_o_uek, GString in_o_uel, GString in_o_uem, GString in_o_uen, GString in_o_te5, GString in_o_te6, GString in_o_te7, GString in_o_te8, GString in_o_te9, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active, GString in_ixs_indir, GString in_popis)
		{
			// All 67 arguments are checked before any field is assigned. A null anywhere, even
			// in_popis at the end, throws GArgumentNullException with that parameter's name and
			// leaves every field as it was.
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
			if (in_uek == null) throw new GArgumentNullException("in_uek");
			if (in_uel == null) throw new GArgumentNullException("in_uel");
			if (in_uem == null) throw new GArgumentNullException("in_uem");
			if (in_uen == null) throw new GArgumentNullException("in_uen");
			if (in_te5 == null) throw new GArgumentNullException("in_te5");
			if (in_te6 == null) throw new GArgumentNullException("in_te6");
			if (in_te7 == null) throw new GArgumentNullException("in_te7");
			if (in_te8 == null) throw new GArgumentNullException("in_te8");
			if (in_te9 == null) throw new GArgumentNullException("in_te9");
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
			if (in_o_uek == null) throw new GArgumentNullException("in_o_uek");
			if (in_o_uel == null) throw new GArgumentNullException("in_o_uel");
			if (in_o_uem == null) throw new GArgumentNullException("in_o_uem");
			if (in_o_uen == null) throw new GArgumentNullException("in_o_uen");
			if (in_o_te5 == null) throw new GArgumentNullException("in_o_te5");
			if (in_o_te6 == null) throw new GArgumentNullException("in_o_te6");
			if (in_o_te7 == null) throw new GArgumentNullException("in_o_te7");
			if (in_o_te8 == null) throw new GArgumentNullException("in_o_te8");
			if (in_o_te9 == null) throw new GArgumentNullException("in_o_te9");
			if (in_command == null) throw new GArgumentNullException("in_command");
			if (in_zd == null) throw new GArgumentNullException("in_zd");
			if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");
			if (in_ixs_indir == null) throw new GArgumentNullException("in_ixs_indir");
			if (in_popis == null) throw new GArgumentNullException("in_popis");
			
			// Each value is copied into the existing backing object, the same way the property
			// setters do, so each field keeps its SourceColumn and constructor number. This
			// overload does not touch a_log_por_cislo or a_com_mode: they keep any earlier value,
			// or take their read defaults when Execute or DbExecute reads them.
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
			m_oin_uek.DbValue = in_uek.DbValue;
			m_oin_uel.DbValue = in_uel.DbValue;
			m_oin_uem.DbValue = in_uem.DbValue;
			m_oin_uen.DbValue = in_uen.DbValue;
			m_oin_te5.DbValue = in_te5.DbValue;
			m_oin_te6.DbValue = in_te6.DbValue;
			m_oin_te7.DbValue = in_te7.DbValue;
			m_oin_te8.DbValue = in_te8.DbValue;
			m_oin_te9.DbValue = in_te9.DbValue;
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
			m_oin_o_uek.DbValue = in_o_uek.DbValue;
			m_oin_o_uel.DbValue = in_o_uel.DbValue;
			m_oin_o_uem.DbValue = in_o_uem.DbValue;
			m_oin_o_uen.DbValue = in_o_uen.DbValue;
			m_oin_o_te5.DbValue = in_o_te5.DbValue;
			m_oin_o_te6.DbValue = in_o_te6.DbValue;
			m_oin_o_te7.DbValue = in_o_te7.DbValue;
			m_oin_o_te8.DbValue = in_o_te8.DbValue;
			m_oin_o_te9.DbValue = in_o_te9.DbValue;
			m_oin_command.DbValue = in_command.DbValue;
			m_oin_zd.DbValue = in_zd.DbValue;
			m_oin_zd_active.DbValue = in_zd_active.DbValue;
			m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
			m_oin_popis.DbValue = in_popis.DbValue;
		}

		/// SetInParams for load with a_log_por_cislo and/or a_com_mode.
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixs_roz, GInt16 in_rok, GString in_cfu, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GString in_uek, GString in_uel, GString in_uem, GString in_uen, GString in_te5, GString in_te6, GString in_te7, GString in_te8, GString in_te9, GString in_lic, GInt16 in_aktivita_uct, GInt16 in_aktivita_roz, GString in_zkratka, GString in_nazev, GString in_kod, GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon, GString in_zmenu_prov, GString in_bupsrr, GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, GString in_o_uef, GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1, GString in_o_te2, GString in_o_te3, GString in_o_te4, GString in_o_uek, GString in_o_uel, GString in_o_uem, GString in_o_uen, GString in_o_te5, GString in_o_te6, GString in_o_te7, GString in_o_te8, GString in_o_te9, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active, GString in_ixs_indir, GString in_popis)
		{
			// This overload checks the two a_ arguments first, then the same 67 inputs, 69 checks
			// in all, again before assigning anything.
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
			if (in_uek == null) throw new GArgumentNullException("in_uek");
			if (in_uel == null) throw new GArgumentNullException("in_uel");
			if (in_uem == null) throw new GArgumentNullException("in_uem");
			if (in_uen == null) throw new GArgumentNullException("in_uen");
			if (in_te5 == null) throw new GArgumentNullException("in_te5");
			if (in_te6 == null) throw new GArgumentNullException("in_te6");
			if (in_te7 == null) throw new GArgumentNullException("in_te7");
			if (in_te8 == null) throw new GArgumentNullException("in_te8");
			if (in_te9 == null) throw new GArgumentNullException("in_te9");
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
			if (in_o_uek == null) throw new GArgumentNullException("in_o_uek");
			if (in_o_uel == null) throw new GArgumentNullException("in_o_uel");
			if (in_o_uem == null) throw new GArgumentNullException("in_o_uem");
			if (in_o_uen == null) throw new GArgumentNullException("in_o_uen");
			if (in_o_te5 == null) throw new GArgumentNullException("in_o_te5");
			if (in_o_te6 == null) throw new GArgumentNullException("in_o_te6");
			if (in_o_te7 == null) throw new GArgumentNullException("in_o_te7");
			if (in_o_te8 == null) throw new GArgumentNullException("in_o_te8");
			if (in_o_te9 == null) throw new GArgumentNullException("in_o_te9");
			if (in_command == null) throw new GArgumentNullException("in_command");
			if (in_zd == null) throw new GArgumentNullException("in_zd");
			if (in_zd_active == null) throw new GArgumentNullException("in_zd_active");
			if (in_ixs_indir == null) throw new GArgumentNullException("in_ixs_indir");
			if (in_popis == null) throw new GArgumentNullException("in_popis");
			
			// Assigning a_log_por_cislo here does not bypass the session default. If the passed
			// object's DbValue is a database null, the getter still replaces it with the session
			// value on the next read, because it checks only IsNull. a_com_mode behaves the same
			// way and becomes 0.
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
			m_oin_uek.DbValue = in_uek.DbValue;
			m_oin_uel.DbValue = in_uel.DbValue;
			m_oin_uem.DbValue = in_uem.DbValue;
			m_oin_uen.DbValue = in_uen.DbValue;
			m_oin_te5.DbValue = in_te5.DbValue;
			m_oin_te6.DbValue = in_te6.DbValue;
			m_oin_te7.DbValue = in_te7.DbValue;
			m_oin_te8.DbValue = in_te8.DbValue;
			m_oin_te9.DbValue = in_te9.DbValue;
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
			m_oin_o_uek.DbValue = in_o_uek.DbValue;
			m_oin_o_uel.DbValue = in_o_uel.DbValue;
			m_oin_o_uem.DbValue = in_o_uem.DbValue;
			m_oin_o_uen.DbValue = in_o_uen.DbValue;
			m_oin_o_te5.DbValue = in_o_te5.DbValue;
			m_oin_o_te6.DbValue = in_o_te6.DbValue;
			m_oin_o_te7.DbValue = in_o_te7.DbValue;
			m_oin_o_te8.DbValue = in_o_te8.DbValue;
			m_oin_o_te9.DbValue = in_o_te9.DbValue;
			m_oin_command.DbValue = in_command.DbValue;
			m_oin_zd.DbValue = in_zd.DbValue;
			m_oin_zd_active.DbValue = in_zd_active.DbValue;
			m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
			m_oin_popis.DbValue = in_popis.DbValue;
		}
		

        /// Execute from parent caller (packages of THIS project).
		public void Execute()
		{
			// The steps run in a fixed order: prepare with the owner, package and procedure names,
			// define the inputs, define the outputs, execute, then check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Building this array reads every property, so this is where a_log_por_cislo picks up
			// the session value and a_com_mode picks up 0 if they are still null. The 69 entries
			// follow the order of the second SetInParams overload, and DbExecute builds the same
			// list, so a change to one list leaves the two paths sending different parameters
			// unless the other is changed to match.
			SpDefineInParams(new IGDbType[] 
				{ a_log_por_cislo, a_com_mode, in_ixs_roz, in_rok, in_cfu, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_uek, in_uel, in_uem, in_uen, in_te5, in_te6, in_te7, in_te8, in_te9, in_lic, in_aktivita_uct, in_aktivita_roz, in_zkratka, in_nazev, in_kod, in_dat_od, in_dat_do, in_uroven_kon, in_zmenu_prov, in_bupsrr, in_o_uea, in_o_ueb, in_o_uec, in_o_ued, in_o_uee, in_o_uef, in_o_ueg, in_o_ueh, in_o_uei, in_o_uej, in_o_te0, in_o_te1, in_o_te2, in_o_te3, in_o_te4, in_o_uek, in_o_uel, in_o_uem, in_o_uen, in_o_te5, in_o_te6, in_o_te7, in_o_te8, in_o_te9, in_command, in_zd, in_zd_active, in_ixs_indir, in_popis });
			
			// The outputs go in as the base's own Gin* objects, reached through the o_* getters.
			SpDefineOutParams(new IGDbType[] 
				{ o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			
			// SpExecute and CheckSpResult take no arguments, so they work on the parameters and
			// names the three calls above have already given the base.
			SpExecute();
			CheckSpResult();
		}
		
		
		/// Execute method from another than parent caller (packages of ANOTHER project).
		/// For actual/REAL usage, set correct INPUT parameters (including both A_ params)!
	    /// Parameter a_error_location_code identifies the calling location when an error occurs.
		public void DbExecute(int a_error_location_code)
		{
			// Unlike Execute, this path passes everything to the base's DbExecute overload in one
			// call together with a_error_location_code, and it does not call SpPrepare or
			// CheckSpResult itself. The input array lists the same 69 properties in the same
			// order, so building it applies the same a_log_por_cislo and a_com_mode read defaults.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
				new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixs_roz, in_rok, in_cfu, in_uea, in_ueb, in_uec, in_ued, in_uee, in_uef, in_ueg, in_ueh, in_uei, in_uej, in_te0, in_te1, in_te2, in_te3, in_te4, in_uek, in_uel, in_uem, in_uen, in_te5, in_te6, in_te7, in_te8, in_te9, in_lic, in_aktivita_uct, in_aktivita_roz, in_zkratka, in_nazev, in_kod, in_dat_od, in_dat_do, in_uroven_kon, in_zmenu_prov, in_bupsrr, in_o_uea, in_o_ueb, in_o_uec, in_o_ued, in_o_uee, in_o_uef, in_o_ueg, in_o_ueh, in_o_uei, in_o_uej, in_o_te0, in_o_te1, in_o_te2, in_o_te3, in_o_te4, in_o_uek, in_o_uel, in_o_uem, in_o_uen, in_o_te5, in_o_te6, in_o_te7, in_o_te8, in_o_te9, in_command, in_zd, in_zd_active, in_ixs_indir, in_popis }, 
				new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}
		

		/// Kept for compatibility with existing generated code; the arguments are ignored.
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Delegates straight to Execute, so a call through this method behaves exactly like
			// Execute. Because the Obsolete attribute has no message and no error flag, callers
			// get only a compiler warning.
			Execute(); 
		}
	}
}
