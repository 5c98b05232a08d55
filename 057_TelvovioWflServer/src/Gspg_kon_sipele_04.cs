using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Security;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Trida pro zavolani spg_kon_sipele_04
    /// </summary>
    [SecurityCritical]
    public class gspg_kon_sipele_04 : GSpgLogicGinBase, GSPGenerator470
    {
        #region A_param konstrukce
        /// <summary>
        /// Each SourceColumn must equal the procedure's parameter name. The number given to GString
        /// is the parameter length, and values are expected to fit it; for example a_ixp is 12
        /// characters and a_spi_povol_typ_s is 200.
        /// </summary>
        private GInt32   m_oa_log_por_cislo     = new GInt32()	 { SourceColumn = "a_log_por_cislo"     };
        private GInt16   m_oa_com_mode          = new GInt16()	 { SourceColumn = "a_com_mode"          };
        private GString  m_oa_ixp               = new GString(12){ SourceColumn = "a_ixp"               };
        private GInt16   m_oa_rezim             = new GInt16()	 { SourceColumn = "a_rezim"             };
        private GInt16   m_oa_mod               = new GInt16()	 { SourceColumn = "a_mod"               };
        private GInt16   m_oa_rezim_spz         = new GInt16()	 { SourceColumn = "a_rezim_spz"         };
        private GInt16   m_oa_priz_zup          = new GInt16()	 { SourceColumn = "a_priz_zup"          };
        private GString  m_oa_ssl_konmethist    = new GString(2) { SourceColumn = "a_ssl_konmethist"    };
        private GString  m_oa_spi_povol_typ_s   = new GString(200){ SourceColumn = "a_spi_povol_typ_s"   };
        private GString  m_oa_gin_spi_kon_for    = new GString(2) { SourceColumn = "a_gin_spi_kon_for"    };
        private GString  m_oa_gin_spi_konpdfa    = new GString(2) { SourceColumn = "a_gin_spi_konpdfa"    };
        private GString  m_oa_ssl_povin_poctu    = new GString(2) { SourceColumn = "a_ssl_povin_poctu"    };
        private GString  m_oa_gin_poc_priloa     = new GString(2) { SourceColumn = "a_gin_poc_priloa"     };
        private GString  m_oa_gin_rad_konvv     = new GString(2) { SourceColumn = "a_gin_rad_konvv"     };
        private GString  m_oa_gin_kon_met_tss    = new GString(2) { SourceColumn = "a_gin_kon_met_tss"    };
        #endregion

        #region O_param konstrukce
        /// <summary>
        /// These output fields are filled by the procedure call. Read them only after Execute or
        /// DbExecute has run.
        /// </summary>
        private GInt16   m_oo_dopadlo		    = new GInt16()	 { SourceColumn = "o_dopadlo"			};
        private GInt32   m_oo_out_pocet_chyb    = new GInt32()	 { SourceColumn = "o_out_pocet_chyb"    };
        private GInt16   m_oo_ret_stav_k_f	    = new GInt16()	 { SourceColumn = "o_ret_stav_k_f"      };
        private GString  m_oo_return_txt	    = new GString(254){ SourceColumn = "o_return_txt"          };
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">instance databaze</param>
        public gspg_kon_sipele_04(GDatabase db) : base(db)
        {
            // Owner, package and procedure name together name the database object. An empty
            // package name means the procedure is called on its own and not through a package.
            csOwnerName   = "vas";
            csPackageName = "";
            csProcedureName = "spg_kon_sipele_04";
            // The five shared error outputs live in the base class, so their column names are set
            // here. They must match the procedure's output parameter names, just like the
            // SourceColumn values on the fields declared in this class.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }//konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_kon_sipele_04() : this(null)
        {
        }

        #region IN param properties
        /// <summary>
        /// Logicky por cislo transakce
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get {
                   // This runs on every read, so an unset transaction number is taken from the
                   // current session when the call is built. A value set explicitly, even by the
                   // shorter SetInParams overload that never touches this field, is left alone.
                   if (m_oa_log_por_cislo.IsNull)
                   {
                      m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                   }
                   return m_oa_log_por_cislo; }
            // The setter copies value.DbValue, so passing a null wrapper throws instead of
            // clearing the field. This applies to every setter in this class.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Com mod
        /// </summary>
        public GInt16 a_com_mode
        {
            get { 
                   // An unset com mode goes to the procedure as 0 and never as a database null.
                   // Once a value is set, this default no longer applies.
                   if (m_oa_com_mode.IsNull)
                   {
                      m_oa_com_mode.DbValue = 0;
                   }
                   return m_oa_com_mode; }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Porad. cislo transakce z databanky
        /// </summary>
        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Identifikace rezimu zpracovani
        /// </summary>
        public GInt16 a_rezim
        {
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Interaktivne(1)/davkove(0) ods.  SD-39420
        /// </summary>
        public GInt16 a_mod
        {
            get { return m_oa_mod; }
            set { m_oa_mod.DbValue = value.DbValue; }
        }

        /// <summary>
        /// 0-denni(bez vyjimek SPZ),1-sp.,2-mimopr,3-sp+mimopr.  SD-39420
        /// </summary>
        public GInt16 a_rezim_spz
        {
            get { return m_oa_rezim_spz; }
            set { m_oa_rezim_spz.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priz.zapax.prostr. 0-neakt,1-funkce spz0420  SD-39420
        /// </summary>
        public GInt16 a_priz_zup
        {
            get { return m_oa_priz_zup; }
            set { m_oa_priz_zup.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Konec metody.historie v sudoku(N-nevygen.J-jen poslledni A-vsechny konce met.)  SD-39420
        /// </summary>
        public GString a_ssl_konmethist
        {
            get { return m_oa_ssl_konmethist; }
            set { m_oa_ssl_konmethist.DbValue = value.DbValue; }
        }

        /// <summary>
        /// POVOLENE TYPY VYSTUPU PRO DANE SPISOVEMU UZLU  SD-39420
        /// </summary>
        public GString a_spi_povol_typ_s
        {
            get { return m_oa_spi_povol_typ_s; }
            set { m_oa_spi_povol_typ_s.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priznaky o predani ZV do TSS ve forma PDFa  SD-39420
        /// </summary>
        public GString a_gin_spi_kon_for
        {
            get { return m_oa_gin_spi_kon_for; }
            set { m_oa_gin_spi_kon_for.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priznak o predani ZV do TSS ve forma PDFa  SD-39420
        /// </summary>
        public GString a_gin_spi_konpdfa
        {
            get { return m_oa_gin_spi_konpdfa; }
            set { m_oa_gin_spi_konpdfa.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Indikator povinneho poctu v sudoku  SD-39420
        /// </summary>
        public GString a_ssl_povin_poctu
        {
            get { return m_oa_ssl_povin_poctu; }
            set { m_oa_ssl_povin_poctu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priznak, zda se u TSS priloh nastavuje priznak jejich povinnosti v ZV  SD-39420
        /// </summary>
        public GString a_gin_poc_priloa
        {
            get { return m_oa_gin_poc_priloa; }
            set { m_oa_gin_poc_priloa.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priznak, zda se c.j. v krizove odpovedi uvadi v nezkracene formě.  SD-39420
        /// </summary>
        public GString a_gin_rad_konvv
        {
            get { return m_oa_gin_rad_konvv; }
            set { m_oa_gin_rad_konvv.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Priznak, zda lze po odeslani ZV do TSS zmenit rezim odesilani ZV.  SD-39420
        /// </summary>
        public GString a_gin_kon_met_tss
        {
            get { return m_oa_gin_kon_met_tss; }
            set { m_oa_gin_kon_met_tss.DbValue = value.DbValue; }
        }

        #endregion

        #region OUT param properties
        /// <summary>
        /// Error code
        /// </summary>
        public GInt32 o_err_code
        {
            // This and the next four error outputs are shared with the base class. Reading or
            // setting them here acts on the base-class fields that the result check uses.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
	
        /// <summary>
        /// Sql code
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
	
        /// <summary>
        /// Isam code
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
	
        /// <summary>
        /// Error code text
        /// </summary>
        public GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Lok.err
        /// </summary>
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
	
        /// <summary>
        /// Dopadlo
        /// </summary>
        public GInt16 o_dopadlo
        {
            get { return m_oo_dopadlo; }
            set { m_oo_dopadlo.DbValue = value.DbValue; }
        }
		
        /// <summary>
        /// Pocet chyb
        /// </summary>
        public GInt32 o_out_pocet_chyb
        {
            get { return m_oo_out_pocet_chyb; }
            set { m_oo_out_pocet_chyb.DbValue = value.DbValue; }
        }
		
        /// <summary>
        /// Navratovy stav k zavolani F
        /// </summary>
        public GInt16 o_ret_stav_k_f
        {
            get { return m_oo_ret_stav_k_f; }
            set { m_oo_ret_stav_k_f.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Return
        /// </summary>
        public GString o_return_txt
        {
            get { return m_oo_return_txt; }
            set { m_oo_return_txt.DbValue = value.DbValue; }
        }

        #endregion

        /// <summary>
        /// Nastavi vstupni parametry procedury
        /// </summary>
        /// <param name="a_ixp">Porad. cislo transakce z databanky</param>
        /// <param name="a_rezim">Identifikace rezimu zpracovani</param>
        /// <param name="a_mod">Interaktivne(1)/davkove(0) ods.  SD-39420</param>
        /// <param name="a_rezim_spz">0-denni(bez vyjimek SPZ),1-sp.,2-mimopr,3-sp+mimopr.  SD-39420</param>
        /// <param name="a_priz_zup">Priz.zapax.prostr. 0-neakt,1-funkce spz0420  SD-39420</param>
        /// <param name="a_ssl_konmethist">Konec metody.historie v sudoku(N-nevygen.J-jen poslledni A-vsechny konce met.)  SD-39420</param>
        /// <param name="a_spi_povol_typ_s">POVOLENE TYPY VYSTUPU PRO DANE SPISOVEMU UZLU  SD-39420</param>
        /// <param name="a_gin_spi_kon_for">Priznaky o predani ZV do TSS ve forma PDFa  SD-39420</param>
        /// <param name="a_gin_spi_konpdfa">Priznak o predani ZV do TSS ve forma PDFa  SD-39420</param>
        /// <param name="a_ssl_povin_poctu">Indikator povinneho poctu v sudoku  SD-39420</param>
        /// <param name="a_gin_poc_priloa">Priznak, zda se u TSS priloh nastavuje priznak jejich povinnosti v ZV  SD-39420</param>
        /// <param name="a_gin_rad_konvv">Priznak, zda se c.j. v krizove odpovedi uvadi v nezkracene formě.  SD-39420</param>
        /// <param name="a_gin_kon_met_tss">Priznak, zda lze po odeslani ZV do TSS zmenit rezim odesilani ZV.  SD-39420</param>
        public void SetInParams(GString a_ixp, GInt16 a_rezim, GInt16 a_mod, GInt16 a_rezim_spz, GInt16 a_priz_zup, GString a_ssl_konmethist, GString a_spi_povol_typ_s, GString a_gin_spi_kon_for, GString a_gin_spi_konpdfa, GString a_ssl_povin_poctu, GString a_gin_poc_priloa, GString a_gin_rad_konvv, GString a_gin_kon_met_tss)
        {
            // Every argument must be a non-null wrapper, and the whole check runs before any field
            // is assigned. A failed check therefore leaves the earlier input values untouched,
            // instead of leaving them half replaced.
            if (a_ixp == (GString)null) { throw new GArgumentNullException("a_ixp"); }
            if (a_rezim == (GInt16)null) { throw new GArgumentNullException("a_rezim"); }
            if (a_mod == (GInt16)null) { throw new GArgumentNullException("a_mod"); }
            if (a_rezim_spz == (GInt16)null) { throw new GArgumentNullException("a_rezim_spz"); }
            if (a_priz_zup == (GInt16)null) { throw new GArgumentNullException("a_priz_zup"); }
            if (a_ssl_konmethist == (GString)null) { throw new GArgumentNullException("a_ssl_konmethist"); }
            if (a_spi_povol_typ_s == (GString)null) { throw new GArgumentNullException("a_spi_povol_typ_s"); }
            if (a_gin_spi_kon_for == (GString)null) { throw new GArgumentNullException("a_gin_spi_kon_for"); }
            if (a_gin_spi_konpdfa == (GString)null) { throw new GArgumentNullException("a_gin_spi_konpdfa"); }
            if (a_ssl_povin_poctu == (GString)null) { throw new GArgumentNullException("a_ssl_povin_poctu"); }
            if (a_gin_poc_priloa == (GString)null) { throw new GArgumentNullException("a_gin_poc_priloa"); }
            if (a_gin_rad_konvv == (GString)null) { throw new GArgumentNullException("a_gin_rad_konvv"); }
            if (a_gin_kon_met_tss == (GString)null) { throw new GArgumentNullException("a_gin_kon_met_tss"); }

            // Only the DbValue is copied, so the caller's wrapper objects are not kept. Changing
            // them after this call does not change what gets sent to the procedure.
            m_oa_ixp.DbValue             = a_ixp.DbValue;
            m_oa_rezim.DbValue           = a_rezim.DbValue;
            m_oa_mod.DbValue             = a_mod.DbValue;
            m_oa_rezim_spz.DbValue       = a_rezim_spz.DbValue;
            m_oa_priz_zup.DbValue        = a_priz_zup.DbValue;
            m_oa_ssl_konmethist.DbValue  = a_ssl_konmethist.DbValue;
            m_oa_spi_povol_typ_s.DbValue = a_spi_povol_typ_s.DbValue;
            m_oa_gin_spi_kon_for.DbValue  = a_gin_spi_kon_for.DbValue;
            m_oa_gin_spi_konpdfa.DbValue  = a_gin_spi_konpdfa.DbValue;
            m_oa_ssl_povin_poctu.DbValue  = a_ssl_povin_poctu.DbValue;
            m_oa_gin_poc_priloa.DbValue   = a_gin_poc_priloa.DbValue;
            m_oa_gin_rad_konvv.DbValue   = a_gin_rad_konvv.DbValue;
            m_oa_gin_kon_met_tss.DbValue  = a_gin_kon_met_tss.DbValue;
        }//SetInParams

        /// <summary>
        /// Nastavi vstupni parametry procedury
        /// </summary>
        /// <param name="a_log_por_cislo">Logicky por cislo transakce</param>
        /// <param name="a_com_mode">Com mod</param>
        /// <param name="a_ixp">Porad. cislo transakce z databanky</param>
        /// <param name="a_rezim">Identifikace rezimu zpracovani</param>
        /// <param name="a_mod">Interaktivne(1)/davkove(0) ods.  SD-39420</param>
        /// <param name="a_rezim_spz">0-denni(bez vyjimek SPZ),1-sp.,2-mimopr,3-sp+mimopr.  SD-39420</param>
        /// <param name="a_priz_zup">Priz.zapax.prostr. 0-neakt,1-funkce spz0420  SD-39420</param>
        /// <param name="a_ssl_konmethist">Konec metody.historie v sudoku(N-nevygen.J-jen poslledni A-vsechny konce met.)  SD-39420</param>
        /// <param name="a_spi_povol_typ_s">POVOLENE TYPY VYSTUPU PRO DANE SPISOVEMU UZLU  SD-39420</param>
        /// <param name="a_gin_spi_kon_for">Priznaky o predani ZV do TSS ve forma PDFa  SD-39420</param>
        /// <param name="a_gin_spi_konpdfa">Priznak o predani ZV do TSS ve forma PDFa  SD-39420</param>
        /// <param name="a_ssl_povin_poctu">Indikator povinneho poctu v sudoku  SD-39420</param>
        /// <param name="a_gin_poc_priloa">Priznak, zda se u TSS priloh nastavuje priznak jejich povinnosti v ZV  SD-39420</param>
        /// <param name="a_gin_rad_konvv">Priznak, zda se c.j. v krizove odpovedi uvadi v nezkracene formě.  SD-39420</param>
        /// <param name="a_gin_kon_met_tss">Priznak, zda lze po odeslani ZV do TSS zmenit rezim odesilani ZV.  SD-39420</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_rezim, GInt16 a_mod, GInt16 a_rezim_spz, GInt16 a_priz_zup, GString a_ssl_konmethist, GString a_spi_povol_typ_s, GString a_gin_spi_kon_for, GString a_gin_spi_konpdfa, GString a_ssl_povin_poctu, GString a_gin_poc_priloa, GString a_gin_rad_konvv, GString a_gin_kon_met_tss)
        {
            // Same rules as the shorter overload, with transaction number and com mode also
            // required. Passing them here skips the session and zero defaults in the getters.
            if (a_log_por_cislo == (GInt32)null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == (GInt16)null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixp == (GString)null) { throw new GArgumentNullException("a_ixp"); }
            if (a_rezim == (GInt16)null) { throw new GArgumentNullException("a_rezim"); }
            if (a_mod == (GInt16)null) { throw new GArgumentNullException("a_mod"); }
            if (a_rezim_spz == (GInt16)null) { throw new GArgumentNullException("a_rezim_spz"); }
            if (a_priz_zup == (GInt16)null) { throw new GArgumentNullException("a_priz_zup"); }
            if (a_ssl_konmethist == (GString)null) { throw new GArgumentNullException("a_ssl_konmethist"); }
            if (a_spi_povol_typ_s == (GString)null) { throw new GArgumentNullException("a_spi_povol_typ_s"); }
            if (a_gin_spi_kon_for == (GString)null) { throw new GArgumentNullException("a_gin_spi_kon_for"); }
            if (a_gin_spi_konpdfa == (GString)null) { throw new GArgumentNullException("a_gin_spi_konpdfa"); }
            if (a_ssl_povin_poctu == (GString)null) { throw new GArgumentNullException("a_ssl_povin_poctu"); }
            if (a_gin_poc_priloa == (GString)null) { throw new GArgumentNullException("a_gin_poc_priloa"); }
            if (a_gin_rad_konvv == (GString)null) { throw new GArgumentNullException("a_gin_rad_konvv"); }
            if (a_gin_kon_met_tss == (GString)null) { throw new GArgumentNullException("a_gin_kon_met_tss"); }

            m_oa_log_por_cislo.DbValue     = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue          = a_com_mode.DbValue;
            m_oa_ixp.DbValue               = a_ixp.DbValue;
            m_oa_rezim.DbValue             = a_rezim.DbValue;
            m_oa_mod.DbValue               = a_mod.DbValue;
            m_oa_rezim_spz.DbValue         = a_rezim_spz.DbValue;
            m_oa_priz_zup.DbValue          = a_priz_zup.DbValue;
            m_oa_ssl_konmethist.DbValue    = a_ssl_konmethist.DbValue;
            m_oa_spi_povol_typ_s.DbValue   = a_spi_povol_typ_s.DbValue;
            m_oa_gin_spi_kon_for.DbValue    = a_gin_spi_kon_for.DbValue;
            m_oa_gin_spi_konpdfa.DbValue    = a_gin_spi_konpdfa.DbValue;
            m_oa_ssl_povin_poctu.DbValue    = a_ssl_povin_poctu.DbValue;
            m_oa_gin_poc_priloa.DbValue     = a_gin_poc_priloa.DbValue;
            m_oa_gin_rad_konvv.DbValue     = a_gin_rad_konvv.DbValue;
            m_oa_gin_kon_met_tss.DbValue    = a_gin_kon_met_tss.DbValue;
        }//SetInParams

        /// <summary>
        /// Spustit
        /// </summary>
        public void Execute()
        {
            // Parameters are bound by position, so the order of both arrays must stay matched to
            // the procedure signature. Inputs run from a_log_por_cislo to a_gin_kon_met_tss, and
            // outputs start with the five shared error fields and then o_dopadlo,
            // o_out_pocet_chyb, o_ret_stav_k_f and o_return_txt. Adding, removing or reordering an
            // entry here must be repeated in DbExecute, which builds the same two arrays.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The list goes through the property getters, not the fields, so a null
            // a_log_por_cislo is filled from the session and a null a_com_mode becomes 0 at this
            // point. The other inputs go out as they are, null included, if SetInParams was never
            // called.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_rezim, a_mod, a_rezim_spz, a_priz_zup, a_ssl_konmethist, a_spi_povol_typ_s, a_gin_spi_kon_for, a_gin_spi_konpdfa, a_ssl_povin_poctu, a_gin_poc_priloa, a_gin_rad_konvv, a_gin_kon_met_tss });
            SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dopadlo, o_out_pocet_chyb, o_ret_stav_k_f, o_return_txt });
            SpExecute();
            // The procedure reports errors through its output parameters rather than by throwing,
            // so this check is what turns a reported error into a failure for the caller. Without
            // it a failed call would look like it worked.
            CheckSpResult();
        }//Execute

        /// <summary>
        /// Provede skript
        /// </summary>
        /// <param name="a_error_location_code">Kod pro urceni lokace chyby</param>
        public void DbExecute(int a_error_location_code)
        {
            // This overload takes the location code and the parameter arrays and runs the call
            // through the base class. The arrays must match Execute in content and order, or the
            // two entry points would bind different values to the same procedure.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_rezim, a_mod, a_rezim_spz, a_priz_zup, a_ssl_konmethist, a_spi_povol_typ_s, a_gin_spi_kon_for, a_gin_spi_konpdfa, a_ssl_povin_poctu, a_gin_poc_priloa, a_gin_rad_konvv, a_gin_kon_met_tss },
                new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dopadlo, o_out_pocet_chyb, o_ret_stav_k_f, o_return_txt });
        }//DbExecute

        /// <summary>
        /// Spusti DB command
        /// </summary>
        /// <param name="AutoLog">log passed retvals</param>
        /// <param name="AutoEndTrans">end transaction</param>
        /// <param name="LogPorCislo">log por cislo</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored, so this does the same thing as Execute.
            Execute();
        }
    }//gspg_kon_sipele_04
}//Telvovio.Wfl.Server
