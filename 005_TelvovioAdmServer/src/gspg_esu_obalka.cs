/*
 * Calls the stored procedure spg_esu_obalka (owner "vas", no package name) and carries its
 * parameters. Callers fill the seventeen inputs through the properties or one of the two
 * SetInParams overloads, then call Execute. Execute prepares the call, binds the inputs and the
 * thirteen outputs, runs it and then calls CheckSpResult. Five of the outputs are the error fields
 * of the base class, seen here under procedure names. The other eight, st0 to st7, are read back
 * through their properties after the call. The log number and communication mode get defaults the
 * first time they are read, if still null.
 */
using System;
using Telvovio.General; 
using Telvovio.General.GeneratedBy; 
using Telvovio.General.ApplicationServer; 
using Telvovio.Support.Database; 

namespace Telvovio.Adm.Server
{ 
	[System.Security.SecurityCritical] 
	public class gspg_esu_obalka: GSpgLogicGinBase, GSPGenerator470
	{ 

		/// <summary>
		/// Each field keeps the SourceColumn naming its procedure parameter. Every setter and
		/// SetInParams copies DbValue into these same instances instead of replacing them, so that
		/// binding is never lost.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
		private GInt16 m_oa_typ_esu = new GInt16() {SourceColumn = "a_typ_esu"};
		private GString m_oa_jmeno = new GString(24) {SourceColumn = "a_jmeno"};
		private GString m_oa_prijmeni = new GString(36) {SourceColumn = "a_prijmeni"};
		private GString m_oa_ob_jmeno = new GString(254) {SourceColumn = "a_ob_jmeno"};
		private GString m_oa_nazev = new GString(100) {SourceColumn = "a_nazev"};
		private GString m_oa_ulice = new GString(48) {SourceColumn = "a_ulice"};
		private GString m_oa_cor = new GString(6) {SourceColumn = "a_cor"};
		private GString m_oa_cpop = new GString(8) {SourceColumn = "a_cpop"};
		private GString m_oa_castobce = new GString(48) {SourceColumn = "a_castobce"};
		private GString m_oa_obec = new GString(48) {SourceColumn = "a_obec"};
		private GString m_oa_psc = new GString(12) {SourceColumn = "a_psc"};
		private GInt16 m_oa_stat = new GInt16() {SourceColumn = "a_stat"};
		private GString m_oa_tit_pred = new GString(35) {SourceColumn = "a_tit_pred"};
		private GString m_oa_tit_za = new GString(35) {SourceColumn = "a_tit_za"};
		private GString m_oa_pobox = new GString(8) {SourceColumn = "a_pobox"};
		/// <summary>
		/// Output buffers st0 to st7, which the procedure fills during Execute. They hold no value
		/// from this class before the call.
		/// </summary>
		private GString m_ost0 = new GString(50) {SourceColumn = "st0"};
		private GString m_ost1 = new GString(50) {SourceColumn = "st1"};
		private GString m_ost2 = new GString(50) {SourceColumn = "st2"};
		private GString m_ost3 = new GString(50) {SourceColumn = "st3"};
		private GString m_ost4 = new GString(50) {SourceColumn = "st4"};
		private GString m_ost5 = new GString(50) {SourceColumn = "st5"};
		private GString m_ost6 = new GString(50) {SourceColumn = "st6"};
		private GString m_ost7 = new GString(50) {SourceColumn = "st7"};

		/// <summary>
		/// Sets which procedure to call. It then gives each base-class error field the SourceColumn
		/// of its procedure output, through the v_ properties, which return those base fields.
		/// </summary>
		public gspg_esu_obalka(GDatabase db) : base(db) 
		{ 
			csOwnerName="vas";
			csPackageName="";
			csProcedureName="spg_esu_obalka";

			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			v_lok_err.SourceColumn = "v_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null GDatabase.
		/// </summary>
		public gspg_esu_obalka() : this(null)
		{
		}
		#region public_input parametry procedury

		/// <summary>
		/// Logovaci por. cislo
		/// </summary>
		public GInt32 a_log_por_cislo 
		{ 
			get 
			{
				// A null value is replaced by the session's LogPorCislo the first time the getter
				// runs. The getter writes the field, so later reads return that stored number even
				// if the session value changes. A value set before the first read is kept.
				if ( m_oa_log_por_cislo.IsNull ) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; 
			}
			// Copies only the value, so the field keeps its SourceColumn "a_log_por_cislo".
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Komunikacni mod
		/// </summary>
		public GInt16 a_com_mode 
		{ 
			get 
			{
				// A null mode becomes 0 on first read and stays stored. For example, a new
				// instance with no mode set sends 0 when Execute reads this property.
				if ( m_oa_com_mode.IsNull ) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Typ esu
		/// </summary>
		public GInt16 a_typ_esu 
		{ 
			// No default is applied here or for the other address inputs. They are sent as they
			// stand when Execute runs.
			get  { return m_oa_typ_esu; }
			set { m_oa_typ_esu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// jméno
		/// </summary>
		public GString a_jmeno 
		{ 
			get  { return m_oa_jmeno; }
			set { m_oa_jmeno.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Prijmeni
		/// </summary>
		public GString a_prijmeni 
		{ 
			get  { return m_oa_prijmeni; }
			set { m_oa_prijmeni.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Obchodni jmeno
		/// </summary>
		public GString a_ob_jmeno 
		{ 
			get  { return m_oa_ob_jmeno; }
			set { m_oa_ob_jmeno.DbValue = value.DbValue; }
		}
		/// <summary>
		/// název adresáta
		/// </summary>
		public GString a_nazev 
		{ 
			get  { return m_oa_nazev; }
			set { m_oa_nazev.DbValue = value.DbValue; }
		}
		/// <summary>
		/// ulice adresáta
		/// </summary>
		public GString a_ulice 
		{ 
			get  { return m_oa_ulice; }
			set { m_oa_ulice.DbValue = value.DbValue; }
		}
		/// <summary>
		/// číslo orientační
		/// </summary>
		public GString a_cor 
		{ 
			get  { return m_oa_cor; }
			set { m_oa_cor.DbValue = value.DbValue; }
		}
		/// <summary>
		/// cislo popisne
		/// </summary>
		public GString a_cpop 
		{ 
			get  { return m_oa_cpop; }
			set { m_oa_cpop.DbValue = value.DbValue; }
		}
		/// <summary>
		/// castobce
		/// </summary>
		public GString a_castobce 
		{ 
			get  { return m_oa_castobce; }
			set { m_oa_castobce.DbValue = value.DbValue; }
		}
		/// <summary>
		/// obec
		/// </summary>
		public GString a_obec 
		{ 
			get  { return m_oa_obec; }
			set { m_oa_obec.DbValue = value.DbValue; }
		}
		/// <summary>
		/// psc
		/// </summary>
		public GString a_psc 
		{ 
			get  { return m_oa_psc; }
			set { m_oa_psc.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Numeric state value, copied like the other inputs.
		/// </summary>
		public GInt16 a_stat 
		{ 
			get  { return m_oa_stat; }
			set { m_oa_stat.DbValue = value.DbValue; }
		}
		/// <summary>
		/// titul pred jmenem
		/// </summary>
		public GString a_tit_pred 
		{ 
			get  { return m_oa_tit_pred; }
			set { m_oa_tit_pred.DbValue = value.DbValue; }
		}
		/// <summary>
		/// titul za prijmenim
		/// </summary>
		public GString a_tit_za 
		{ 
			get  { return m_oa_tit_za; }
			set { m_oa_tit_za.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Copied by value like the other string inputs.
		/// </summary>
		public GString a_pobox 
		{ 
			get  { return m_oa_pobox; }
			set { m_oa_pobox.DbValue = value.DbValue; }
		}
		#endregion

		#region public_output parametry procedury

		/// <summary>
		/// návratový kód
		/// </summary>
		public GInt32 v_err_code  
		{ 
			// Aliases the base field GinErrCode. A value written by the procedure or by this
			// setter shows under both names.
			get  { return GinErrCode; }
			set {GinErrCode.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// číslo chyby Oracle
		/// </summary>
		public GInt32 v_sql_err  
		{ 
			// Aliases GinSqlErr. The setter copies the value into the base field.
			get  { return GinSqlErr; }
			set {GinSqlErr.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// číslo chyby RDMS
		/// </summary>
		public GInt32 v_isam_err  
		{ 
			get  { return GinIsamErr; }
			set {GinIsamErr.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// popis chyby funkce
		/// </summary>
		public GString v_err_txt  
		{ 
			get  { return GinTxtErr; }
			set {GinTxtErr.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// kontext chyby - záznam a tabulka
		/// </summary>
		public GString v_lok_err  
		{ 
			get  { return GinLokErr; }
			set {GinLokErr.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// Read after Execute. The setter only copies a value into the buffer that the procedure
		/// will overwrite.
		/// </summary>
		public GString st0  
		{ 
			get  { return m_ost0; }
			set {m_ost0.DbValue = value.DbValue; } 
		}
		public GString st1  
		{ 
			get  { return m_ost1; }
			set {m_ost1.DbValue = value.DbValue; } 
		}
		public GString st2  
		{ 
			get  { return m_ost2; }
			set {m_ost2.DbValue = value.DbValue; } 
		}
		public GString st3  
		{ 
			get  { return m_ost3; }
			set {m_ost3.DbValue = value.DbValue; } 
		}
		public GString st4  
		{ 
			get  { return m_ost4; }
			set {m_ost4.DbValue = value.DbValue; } 
		}
		public GString st5  
		{ 
			get  { return m_ost5; }
			set {m_ost5.DbValue = value.DbValue; } 
		}
		public GString st6  
		{ 
			get  { return m_ost6; }
			set {m_ost6.DbValue = value.DbValue; } 
		}
		public GString st7  
		{ 
			get  { return m_ost7; }
			set {m_ost7.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// Sets every input except the log number and communication mode. Those two keep their
		/// current values, or get their defaults when Execute reads them. All arguments are checked
		/// for null before anything is copied, so a throw leaves all earlier values in place.
		/// </summary>
		public void SetInParams( GInt16 a_typ_esu , GString a_jmeno , GString a_prijmeni , GString a_ob_jmeno , GString a_nazev , GString a_ulice , GString a_cor , GString a_cpop , GString a_castobce , GString a_obec , GString a_psc , GInt16 a_stat , GString a_tit_pred , GString a_tit_za , GString a_pobox  ) 
		{ 
			if( a_typ_esu == null) 
				throw new GArgumentNullException("a_typ_esu");
			if( a_jmeno == null) 
				throw new GArgumentNullException("a_jmeno");
			if( a_prijmeni == null) 
				throw new GArgumentNullException("a_prijmeni");
			if( a_ob_jmeno == null) 
				throw new GArgumentNullException("a_ob_jmeno");
			if( a_nazev == null) 
				throw new GArgumentNullException("a_nazev");
			if( a_ulice == null) 
				throw new GArgumentNullException("a_ulice");
			if( a_cor == null) 
				throw new GArgumentNullException("a_cor");
			if( a_cpop == null) 
				throw new GArgumentNullException("a_cpop");
			if( a_castobce == null) 
				throw new GArgumentNullException("a_castobce");
			if( a_obec == null) 
				throw new GArgumentNullException("a_obec");
			if( a_psc == null) 
				throw new GArgumentNullException("a_psc");
			if( a_stat == null) 
				throw new GArgumentNullException("a_stat");
			if( a_tit_pred == null) 
				throw new GArgumentNullException("a_tit_pred");
			if( a_tit_za == null) 
				throw new GArgumentNullException("a_tit_za");
			if( a_pobox == null) 
				throw new GArgumentNullException("a_pobox");
			// Copying values rather than references keeps each field's SourceColumn. It also means
			// later changes to the caller's objects do not reach this instance.
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_jmeno.DbValue = a_jmeno.DbValue;
			m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ulice.DbValue = a_ulice.DbValue;
			m_oa_cor.DbValue = a_cor.DbValue;
			m_oa_cpop.DbValue = a_cpop.DbValue;
			m_oa_castobce.DbValue = a_castobce.DbValue;
			m_oa_obec.DbValue = a_obec.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
			m_oa_tit_za.DbValue = a_tit_za.DbValue;
			m_oa_pobox.DbValue = a_pobox.DbValue;
		}
		#region public_input parametry procedury

		/// <summary>
		/// Same as the shorter overload, but also sets the log number and communication mode. Their
		/// getter defaults then never apply, because neither field is null afterwards unless the
		/// caller passes a null value.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo , GInt16 a_com_mode , GInt16 a_typ_esu , GString a_jmeno , GString a_prijmeni , GString a_ob_jmeno , GString a_nazev , GString a_ulice , GString a_cor , GString a_cpop , GString a_castobce , GString a_obec , GString a_psc , GInt16 a_stat , GString a_tit_pred , GString a_tit_za , GString a_pobox  ) 
		{ 
			if( a_log_por_cislo == null) 
				throw new GArgumentNullException("a_log_por_cislo");
			if( a_com_mode == null) 
				throw new GArgumentNullException("a_com_mode");
			if( a_typ_esu == null) 
				throw new GArgumentNullException("a_typ_esu");
			if( a_jmeno == null) 
				throw new GArgumentNullException("a_jmeno");
			if( a_prijmeni == null) 
				throw new GArgumentNullException("a_prijmeni");
			if( a_ob_jmeno == null) 
				throw new GArgumentNullException("a_ob_jmeno");
			if( a_nazev == null) 
				throw new GArgumentNullException("a_nazev");
			if( a_ulice == null) 
				throw new GArgumentNullException("a_ulice");
			if( a_cor == null) 
				throw new GArgumentNullException("a_cor");
			if( a_cpop == null) 
				throw new GArgumentNullException("a_cpop");
			if( a_castobce == null) 
				throw new GArgumentNullException("a_castobce");
			if( a_obec == null) 
				throw new GArgumentNullException("a_obec");
			if( a_psc == null) 
				throw new GArgumentNullException("a_psc");
			if( a_stat == null) 
				throw new GArgumentNullException("a_stat");
			if( a_tit_pred == null) 
				throw new GArgumentNullException("a_tit_pred");
			if( a_tit_za == null) 
				throw new GArgumentNullException("a_tit_za");
			if( a_pobox == null) 
				throw new GArgumentNullException("a_pobox");
			// Values are copied only after every null check has passed.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_jmeno.DbValue = a_jmeno.DbValue;
			m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ulice.DbValue = a_ulice.DbValue;
			m_oa_cor.DbValue = a_cor.DbValue;
			m_oa_cpop.DbValue = a_cpop.DbValue;
			m_oa_castobce.DbValue = a_castobce.DbValue;
			m_oa_obec.DbValue = a_obec.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
			m_oa_tit_za.DbValue = a_tit_za.DbValue;
			m_oa_pobox.DbValue = a_pobox.DbValue;
		}
		#endregion
		#endregion

		/// <summary>
		/// Executes operation
		/// </summary>
		public void Execute()
		{
			// Preparing comes first, then the input and output definitions, then execution and the
			// result check.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The inputs are read through the properties, not the fields. So the log-number and
			// mode defaults are filled in at this point if still null.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_typ_esu,a_jmeno,a_prijmeni,a_ob_jmeno,a_nazev,a_ulice,a_cor,a_cpop,a_castobce,a_obec,a_psc,a_stat,a_tit_pred,a_tit_za,a_pobox});
			// The first five outputs are the base error fields. st0 to st7 receive the procedure's
			// remaining results.
			SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,v_lok_err,st0,st1,st2,st3,st4,st5,st6,st7});
			SpExecute();
			// Runs right after SpExecute, before the caller reads any output.
			CheckSpResult();
		}

		/// <summary>
		/// Kept for older callers. All three arguments are ignored and the call goes straight to
		/// Execute.
		/// </summary>
		[Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
			Execute();
        }
    }
}
