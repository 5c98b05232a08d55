/*
 * Calls the stored procedure spg_evzprelpn of owner vas through the GSpgLogicGinBase helpers, with
 * ten input values and six output values held in typed wrapper objects. Callers fill the inputs
 * through the properties or one of the two SetInParams overloads, then run Execute or DbExecute.
 * Execute calls SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute and CheckSpResult in
 * that order, while DbExecute hands the same two parameter lists to the base DbExecute together
 * with an error location code. Five of the outputs live in the base class error wrappers, and
 * l_pred_hodnot lives in a field of its own.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Wrapper fields are created once per instance and only their DbValue is overwritten
    /// afterwards, so values set for one execution carry over to the next unless they are set
    /// again.
    /// </summary>
    [System.Security.SecurityCritical]
	public class EvzPrelpnProcedure: Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
        // součást INP_OUT_INP
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		// součást INP_OUT_INP
        private Telvovio.General.GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_oixs_pri_p = new GString((ushort)12){SourceColumn = "ixs_pri_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_oixp_p = new GString((ushort)12){SourceColumn = "ixp_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_ovstup_hod_p = new GString((ushort)254){SourceColumn = "vstup_hod_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GInt16 m_opriznak_p = new GInt16(){SourceColumn = "priznak_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_ovstup_vol_p = new GString((ushort)254){SourceColumn = "vstup_vol_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_ozmenu_prov_p = new GString((ushort)12){SourceColumn = "zmenu_prov_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GString m_oixs_lpc_p = new GString((ushort)12){SourceColumn = "ixs_lpc_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GInt16 m_otyp_ag_p = new GInt16(){SourceColumn = "typ_ag_p"};
		// součást INP_OUT_INP
		private Telvovio.General.GInt32 m_ol_pred_hodnot = new GInt32(){SourceColumn = "l_pred_hodnot"};
		
		/// <summary>
		/// Only records the procedure identity and the output column names here; nothing is sent to
		/// the database until Execute or DbExecute runs.
		/// </summary>
		public EvzPrelpnProcedure(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			// The package name is left empty, and Execute and DbExecute pass it on as it stands
			// through PackageName.
			csPackageName = "";
			csProcedureName = "spg_evzprelpn";
			// Each of these goes through a property getter that returns the base class wrapper
			// itself, so SourceColumn is set on the base objects GinErrCode, GinSqlErr,
			// GinIsamErr, GinTxtErr and GinLokErr.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Delegates with a null database; the cast picks the GDatabase overload so the call does
		/// not resolve to this constructor again.
		/// </summary>
		public EvzPrelpnProcedure() : this((Telvovio.Support.Database.GDatabase)null)
		{
		}

        /// <summary>
        /// a_log_por_cislo
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // A null value is replaced on first read, so leaving this input unset means the
                // session's number is sent when Execute or DbExecute reads the property to build
                // the input list.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // The value is copied into the field, so later reads see it and later session
                    // changes have no effect. For example, if SessionInfo.LogPorCislo holds 42 on
                    // the first read, every later read returns 42 until the setter or SetInParams
                    // changes it.
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies the DbValue instead of swapping the object, so a reference obtained
                // earlier from the getter stays in step with this field; value must be non-null,
                // since its DbValue is read directly.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// a_com_mode
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                // Same lazy default as a_log_por_cislo, but with a constant: an unset mode is
                // stored and sent as 0.
                if (m_oa_com_mode.IsNull)
                {
                    // Written into the field, so IsNull is false afterwards and a later null read
                    // cannot happen without an explicit assignment of a null DbValue.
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
        /// ixs_pri_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString ixs_pri_p
		{
            get
            {
                // Returns the field object itself, so a caller that changes the returned wrapper's
                // DbValue changes the value Execute will send; the remaining input getters behave
                // the same way and apply no default.
                return m_oixs_pri_p;
            }
            set
            {
                m_oixs_pri_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// ixp_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString ixp_p
		{
            get
            {
                return m_oixp_p;
            }
            set
            {
                m_oixp_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// vstup_hod_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString vstup_hod_p
		{
            get
            {
                return m_ovstup_hod_p;
            }
            set
            {
                m_ovstup_hod_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// priznak_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt16 priznak_p
		{
            get
            {
                return m_opriznak_p;
            }
            set
            {
                // Setters copy only DbValue, so settings such as SourceColumn on the passed object
                // are not carried over.
                m_opriznak_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// vstup_vol_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString vstup_vol_p
		{
            get
            {
                return m_ovstup_vol_p;
            }
            set
            {
                m_ovstup_vol_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// zmenu_prov_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString zmenu_prov_p
		{
            get
            {
                return m_ozmenu_prov_p;
            }
            set
            {
                m_ozmenu_prov_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// ixs_lpc_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString ixs_lpc_p
		{
            get
            {
                return m_oixs_lpc_p;
            }
            set
            {
                m_oixs_lpc_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// typ_ag_p
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt16 typ_ag_p
		{
            get
            {
                return m_otyp_ag_p;
            }
            set
            {
                m_otyp_ag_p.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// err_code
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt32 err_code
		{
            get
            {
                // Error outputs are not held here; the getter exposes the base class wrapper, so
                // the value read after execution is whatever the base filled in.
                return GinErrCode;
            }
            set
            {
                // Writes into the base object's DbValue, which is the same object later listed as
                // an output, so a value set here stays until the procedure call replaces it.
                GinErrCode.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// sql_err
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt32 sql_err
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
        /// isam_err
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt32 isam_err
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
        /// txt_err
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString txt_err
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
        /// lok_err
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GString lok_err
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
        /// l_pred_hodnot
        /// </summary>
        /// <value>Lze číst i nastavit</value>
        public Telvovio.General.GInt32 l_pred_hodnot
		{
            get
            {
                // Although the field is marked like the inputs, it is listed only among the
                // outputs in Execute and DbExecute, so its result is read here after execution.
                return m_ol_pred_hodnot;
            }
            set
            {
                m_ol_pred_hodnot.DbValue = value.DbValue;
            } 
        } 
		
		/// <summary>
        /// Nastaví všechny vstupní parametry
        /// </summary>
        public void SetInParams(Telvovio.General.GString ixs_pri_p, Telvovio.General.GString ixp_p, Telvovio.General.GString vstup_hod_p, Telvovio.General.GInt16 priznak_p, Telvovio.General.GString vstup_vol_p, Telvovio.General.GString zmenu_prov_p, Telvovio.General.GString ixs_lpc_p, Telvovio.General.GInt16 typ_ag_p)
        {
            // Every argument is checked before any field is written, so a null argument throws
            // GArgumentNullException and leaves all stored values unchanged. A wrapper that is not
            // null but holds a null DbValue passes the check and is copied as null.
            if(ixs_pri_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixs_pri_p");
            }
            if(ixp_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixp_p");
            }
            if(vstup_hod_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("vstup_hod_p");
            }
            if(priznak_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("priznak_p");
            }
            if(vstup_vol_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("vstup_vol_p");
            }
            if(zmenu_prov_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("zmenu_prov_p");
            }
            if(ixs_lpc_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixs_lpc_p");
            }
            if(typ_ag_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("typ_ag_p");
            }
	
            // This overload leaves a_log_por_cislo and a_com_mode alone, so they keep earlier
            // values or fall back to the session number and 0 when read.
            m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
            m_oixp_p.DbValue = ixp_p.DbValue;
            m_ovstup_hod_p.DbValue = vstup_hod_p.DbValue;
            m_opriznak_p.DbValue = priznak_p.DbValue;
            m_ovstup_vol_p.DbValue = vstup_vol_p.DbValue;
            m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
            m_oixs_lpc_p.DbValue = ixs_lpc_p.DbValue;
            m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
        }
		
        /// <summary>
        /// Nastaví všechny vstupní parametry
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString ixs_pri_p, Telvovio.General.GString ixp_p, Telvovio.General.GString vstup_hod_p, Telvovio.General.GInt16 priznak_p, Telvovio.General.GString vstup_vol_p, Telvovio.General.GString zmenu_prov_p, Telvovio.General.GString ixs_lpc_p, Telvovio.General.GInt16 typ_ag_p)
        {
            // Same checks as the shorter overload, with the two extra arguments checked first; the
            // first null found decides which name goes into the exception.
            if(a_log_por_cislo ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if(a_com_mode ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if(ixs_pri_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixs_pri_p");
            }
            if(ixp_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixp_p");
            }
            if(vstup_hod_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("vstup_hod_p");
            }
            if(priznak_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("priznak_p");
            }
            if(vstup_vol_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("vstup_vol_p");
            }
            if(zmenu_prov_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("zmenu_prov_p");
            }
            if(ixs_lpc_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("ixs_lpc_p");
            }
            if(typ_ag_p ==  null)
            {
                throw new Telvovio.General.GArgumentNullException("typ_ag_p");
            }
	
            // Values set here bypass the getter defaults, so a non-null a_log_por_cislo overrides
            // the session number; a wrapper holding a null DbValue is stored as null and the
            // getter then fills in the default again.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
            m_oixp_p.DbValue = ixp_p.DbValue;
            m_ovstup_hod_p.DbValue = vstup_hod_p.DbValue;
            m_opriznak_p.DbValue = priznak_p.DbValue;
            m_ovstup_vol_p.DbValue = vstup_vol_p.DbValue;
            m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
            m_oixs_lpc_p.DbValue = ixs_lpc_p.DbValue;
            m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
        }
		
        /// <summary>
        /// Provede spg
        /// </summary>
        public void Execute()
        {
			// Příprava pro použití
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Definice vstupních parametrů
            SpDefineInParams(new Telvovio.General.IGDbType[]{this.a_log_por_cislo, this.a_com_mode, this.ixs_pri_p, this.ixp_p, this.vstup_hod_p, this.priznak_p, this.vstup_vol_p, this.zmenu_prov_p, this.ixs_lpc_p, this.typ_ag_p});

			// Definice výstupních parametrů
            SpDefineOutParams(new Telvovio.General.IGDbType[]{this.err_code, this.sql_err, this.isam_err, this.txt_err, this.lok_err, this.l_pred_hodnot});

			// Provedení procedury
			SpExecute();

			// Kontrola výsledku
			CheckSpResult();
		}

        /// <summary>
        /// Provede proceduru s logováním
        /// </summary>
        /// <param name="a_error_location_code">Zadá se jen pro případ selhání</param>
        public void DbExecute(int a_error_location_code)
        {
            // Builds the input and output lists in the same order as Execute, reading through the
            // getters, so the default for a_log_por_cislo and a_com_mode applies here too.
            DbExecute(
                a_error_location_code, 
                OwnerName, 
                PackageName, 
                ProcedureName, 
                new Telvovio.General.IGDbType[]{this.a_log_por_cislo, this.a_com_mode, this.ixs_pri_p, this.ixp_p, this.vstup_hod_p, this.priznak_p, this.vstup_vol_p, this.zmenu_prov_p, this.ixs_lpc_p, this.typ_ag_p}, 
                new Telvovio.General.IGDbType[]{this.err_code, this.sql_err, this.isam_err, this.txt_err, this.lok_err, this.l_pred_hodnot});
        }

        /// <summary>
        /// Provede spg
        /// </summary>
        /// <param name="AutoLog">Nepoužívá se</param>
        /// <param name="AutoEndTrans">Nepoužívá se</param>
        /// <param name="LogPorCislo">Nepoužívá se</param>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; the call behaves exactly like Execute, including
			// the defaults and the result check.
			Execute();
		}
	}
}
