/*
 * Wraps one call to the database stored procedure SPG_NEW_ZUP_11 (owner VAS) with 43 input
 * parameters and 5 error outputs. The constructor builds one typed field per input and binds it to
 * a column name, and it binds the base class's error holders the same way. Callers fill the inputs
 * through the properties or one of the two SetInParams overloads, then call Execute. Execute
 * prepares the procedure, binds the inputs, binds the outputs and runs the call, in that order.
 * The log number and the mode input get their defaults lazily inside their getters, so values not
 * set before Execute are filled in then.
 */
namespace Telvovio.Spi.Server {
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Security.Permissions;
using System.Security;

/// <summary>
/// Gin class.
/// </summary>
[SecurityCritical(SecurityCriticalScope.Explicit)]
public class gspg_new_zup_11: GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
{
   #region Instance variables
   /// <summary>
   /// Holds the log number input; the getter fills it from the session's LogPorCislo the first time
   /// it is read while null, so the first SetInParams overload can leave it unset.
   /// </summary>
   private GInt32 m_oa_log_por_cislo;
   /// <summary>
   /// Holds the mode input; the getter replaces a null value with 0, which is what Execute sends
   /// when no caller has set it.
   /// </summary>
   private GInt16 m_oa_com_mode;
   /// <summary>
   /// The remaining fields each hold one input value for the procedure, in the same order as the
   /// parameters passed to SpDefineInParams in Execute; each instance is created once in the
   /// constructor and only its DbValue changes afterwards.
   /// </summary>
   private GString m_oa_ixs_zup;
   private GString m_oa_ixs_spi;
   private GString m_oa_ixs_fun;
   private GString m_oa_nazev;
   private GString m_oa_popis;
   private GString m_oa_poznamka;
   private GString m_oa_umisteni;
   private GString m_oa_police;
   private GString m_oa_paprsek;
   private GDecimal m_oa_bm_pos;
   private GDecimal m_oa_bm;
   private GDecimal m_oa_kubatura;
   private GDecimal m_oa_vaha;
   private GString m_oa_ixs_ulm;
   private GString m_oa_spis_pl;
   private GString m_oa_spis_znak;
   private GInt16 m_oa_rok_skartace;
   private GInt16 m_oa_rok_predani_spra;
   private GInt16 m_oa_priz_rok_sk_pre;
   private GInt16 m_oa_typ_bal;
   private GInt32 m_oa_pocet_pis;
   private GInt32 m_oa_pocet_jed;
   private GInt32 m_oa_pocet_listu;
   private GDateTime m_oa_dat_vzniku;
   private GDateTime m_oa_dat_prij_spi;
   private GDateTime m_oa_dat_uloz_spi;
   private GInt16 m_oa_rok_od;
   private GInt16 m_oa_rok_do;
   private GInt16 m_oa_priz_rok_pre;
   private GInt32 m_oa_poc_krabic;
   private GString m_oa_ixs_su_od;
   private GString m_oa_ixs_fun_od;
   private GInt32 m_oa_pocet_pis_fyz;
   private GInt32 m_oa_pocet_j_fyz;
   private GInt16 m_oa_priz_poc_prep;
   private GInt16 m_oa_priz_skzn_prep;
   private GString m_oa_skar_znak;
   private GInt16 m_oa_skar_lhuta;
   private GInt16 m_oa_skar_lhuta_spra;
   private GInt16 m_oa_rezim;
   private GInt16 m_oa_kon_vol_ulm;
   #endregion
   #region Constructors
   /// <summary>
   /// Creates every input holder, tags each with its SourceColumn name, and sets the owner, package
   /// and procedure names that Execute later passes to SpPrepare; db is handed straight to the base
   /// class.
   /// </summary>
   public gspg_new_zup_11(Telvovio.Support.Database.GDatabase db)
      : base(db)
      {
         // Each block follows the same three steps: create the typed holder, set SourceColumn to
         // the matching "a_" name, and store it in its field; a new input needs all three plus a
         // property, a SetInParams argument and a slot in Execute.
         GInt32 localGInt32 = new GInt32();
         localGInt32.SourceColumn = "a_log_por_cislo";
         m_oa_log_por_cislo = localGInt32;
         
         GInt16 localGInt162 = new GInt16();
         localGInt162.SourceColumn = "a_com_mode";
         m_oa_com_mode = localGInt162;
         
         // GString takes a length argument, which differs per column here (2, 5, 12, 20, 50 or
         // 100), so a new string input needs its own size chosen to match.
         GString localGString3 = new GString(12);
         localGString3.SourceColumn = "a_ixs_zup";
         m_oa_ixs_zup = localGString3;
         
         GString localGString4 = new GString(12);
         localGString4.SourceColumn = "a_ixs_spi";
         m_oa_ixs_spi = localGString4;
         
         GString localGString5 = new GString(12);
         localGString5.SourceColumn = "a_ixs_fun";
         m_oa_ixs_fun = localGString5;
         
         GString localGString6 = new GString(100);
         localGString6.SourceColumn = "a_nazev";
         m_oa_nazev = localGString6;
         
         GString localGString7 = new GString(100);
         localGString7.SourceColumn = "a_popis";
         m_oa_popis = localGString7;
         
         GString localGString8 = new GString(50);
         localGString8.SourceColumn = "a_poznamka";
         m_oa_poznamka = localGString8;
         
         GString localGString9 = new GString(100);
         localGString9.SourceColumn = "a_umisteni";
         m_oa_umisteni = localGString9;
         
         GString localGString10 = new GString(20);
         localGString10.SourceColumn = "a_police";
         m_oa_police = localGString10;
         
         GString localGString11 = new GString(20);
         localGString11.SourceColumn = "a_paprsek";
         m_oa_paprsek = localGString11;
         
         // Decimal, integer and date holders take no size argument, unlike GString.
         GDecimal localGDecimal12 = new GDecimal();
         localGDecimal12.SourceColumn = "a_bm_pos";
         m_oa_bm_pos = localGDecimal12;
         
         GDecimal localGDecimal13 = new GDecimal();
         localGDecimal13.SourceColumn = "a_bm";
         m_oa_bm = localGDecimal13;
         
         GDecimal localGDecimal14 = new GDecimal();
         localGDecimal14.SourceColumn = "a_kubatura";
         m_oa_kubatura = localGDecimal14;
         
         GDecimal localGDecimal15 = new GDecimal();
         localGDecimal15.SourceColumn = "a_vaha";
         m_oa_vaha = localGDecimal15;
         
         GString localGString16 = new GString(12);
         localGString16.SourceColumn = "a_ixs_ulm";
         m_oa_ixs_ulm = localGString16;
         
         GString localGString17 = new GString(5);
         localGString17.SourceColumn = "a_spis_pl";
         m_oa_spis_pl = localGString17;
         
         GString localGString18 = new GString(50);
         localGString18.SourceColumn = "a_spis_znak";
         m_oa_spis_znak = localGString18;
         
         GInt16 localGInt1619 = new GInt16();
         localGInt1619.SourceColumn = "a_rok_skartace";
         m_oa_rok_skartace = localGInt1619;
         
         GInt16 localGInt1620 = new GInt16();
         localGInt1620.SourceColumn = "a_rok_predani_spra";
         m_oa_rok_predani_spra = localGInt1620;
         
         GInt16 localGInt1621 = new GInt16();
         localGInt1621.SourceColumn = "a_priz_rok_sk_pre";
         m_oa_priz_rok_sk_pre = localGInt1621;
         
         GInt16 localGInt1622 = new GInt16();
         localGInt1622.SourceColumn = "a_typ_bal";
         m_oa_typ_bal = localGInt1622;
         
         GInt32 localGInt3223 = new GInt32();
         localGInt3223.SourceColumn = "a_pocet_pis";
         m_oa_pocet_pis = localGInt3223;
         
         GInt32 localGInt3224 = new GInt32();
         localGInt3224.SourceColumn = "a_pocet_jed";
         m_oa_pocet_jed = localGInt3224;
         
         GInt32 localGInt3225 = new GInt32();
         localGInt3225.SourceColumn = "a_pocet_listu";
         m_oa_pocet_listu = localGInt3225;
         
         // The three date inputs are created as GDateTime holders with no initial value, so they
         // stay null until a setter or SetInParams copies a value in.
         GDateTime localGDateTime26 = new GDateTime();
         localGDateTime26.SourceColumn = "a_dat_vzniku";
         m_oa_dat_vzniku = localGDateTime26;
         
         GDateTime localGDateTime27 = new GDateTime();
         localGDateTime27.SourceColumn = "a_dat_prij_spi";
         m_oa_dat_prij_spi = localGDateTime27;
         
         GDateTime localGDateTime28 = new GDateTime();
         localGDateTime28.SourceColumn = "a_dat_uloz_spi";
         m_oa_dat_uloz_spi = localGDateTime28;
         
         GInt16 localGInt1629 = new GInt16();
         localGInt1629.SourceColumn = "a_rok_od";
         m_oa_rok_od = localGInt1629;
         
         GInt16 localGInt1630 = new GInt16();
         localGInt1630.SourceColumn = "a_rok_do";
         m_oa_rok_do = localGInt1630;
         
         GInt16 localGInt1631 = new GInt16();
         localGInt1631.SourceColumn = "a_priz_rok_pre";
         m_oa_priz_rok_pre = localGInt1631;
         
         GInt32 localGInt3232 = new GInt32();
         localGInt3232.SourceColumn = "a_poc_krabic";
         m_oa_poc_krabic = localGInt3232;
         
         GString localGString33 = new GString(12);
         localGString33.SourceColumn = "a_ixs_su_od";
         m_oa_ixs_su_od = localGString33;
         
         GString localGString34 = new GString(12);
         localGString34.SourceColumn = "a_ixs_fun_od";
         m_oa_ixs_fun_od = localGString34;
         
         GInt32 localGInt3235 = new GInt32();
         localGInt3235.SourceColumn = "a_pocet_pis_fyz";
         m_oa_pocet_pis_fyz = localGInt3235;
         
         GInt32 localGInt3236 = new GInt32();
         localGInt3236.SourceColumn = "a_pocet_j_fyz";
         m_oa_pocet_j_fyz = localGInt3236;
         
         GInt16 localGInt1637 = new GInt16();
         localGInt1637.SourceColumn = "a_priz_poc_prep";
         m_oa_priz_poc_prep = localGInt1637;
         
         GInt16 localGInt1638 = new GInt16();
         localGInt1638.SourceColumn = "a_priz_skzn_prep";
         m_oa_priz_skzn_prep = localGInt1638;
         
         // The string bound to a_skar_znak is built with the smallest size in the class, 2.
         GString localGString39 = new GString(2);
         localGString39.SourceColumn = "a_skar_znak";
         m_oa_skar_znak = localGString39;
         
         GInt16 localGInt1640 = new GInt16();
         localGInt1640.SourceColumn = "a_skar_lhuta";
         m_oa_skar_lhuta = localGInt1640;
         
         GInt16 localGInt1641 = new GInt16();
         localGInt1641.SourceColumn = "a_skar_lhuta_spra";
         m_oa_skar_lhuta_spra = localGInt1641;
         
         GInt16 localGInt1642 = new GInt16();
         localGInt1642.SourceColumn = "a_rezim";
         m_oa_rezim = localGInt1642;
         
         GInt16 localGInt1643 = new GInt16();
         localGInt1643.SourceColumn = "a_kon_vol_ulm";
         m_oa_kon_vol_ulm = localGInt1643;
         
            // Owner, package and procedure names are stored in the base fields here; Execute reads
            // them back through OwnerName, PackageName and ProcedureName.
            csOwnerName = "VAS";
            // The package name is set to an empty string, so only the owner and procedure name
            // identify the call.
            csPackageName = "";
            csProcedureName = "SPG_NEW_ZUP_11";
            
		 
		 
		 // The output holders come from the base class (through the o_ properties below); only
		 // their SourceColumn names are set here, so the results of the call can be matched to
		 // them.
		 o_err_code.SourceColumn = "o_err_code";
		 o_sql_err.SourceColumn = "o_sql_err";
		 o_isam_err.SourceColumn = "o_isam_err";
		 o_err_txt.SourceColumn = "o_err_txt";
		 o_lok_err.SourceColumn = "o_lok_err";

      }
   /// <summary>
   /// Parameterless form that chains to the main constructor with a null database, so all holders
   /// and names are set up the same way.
   /// </summary>
   public gspg_new_zup_11()
      : this((Telvovio.Support.Database.GDatabase) null) {}
   #endregion
   #region Property
   /// <summary>
   /// Log number input; reading it is what triggers the session default, so Execute always sends a
   /// value here when the session supplies one.
   /// </summary>
   public GInt32 a_log_por_cislo
   {
      get
      {
         // The default is applied only while the holder is null; once filled it stays, so a later
         // change to the session's LogPorCislo does not reach this instance.
         if (m_oa_log_por_cislo.IsNull)
			{
			   // Copies the session's DbValue rather than the holder, keeping this field's own
			   // SourceColumn binding.
			   m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
			}
			return m_oa_log_por_cislo;
      }
      // The setter copies only DbValue into the existing holder; if a null DbValue is copied in,
      // the next read replaces it with the session default again.
      set {m_oa_log_por_cislo.DbValue = value.DbValue;}
      
   }
   /// <summary>
   /// Mode input; defaults to 0 on read while null, following the same lazy pattern as the log
   /// number.
   /// </summary>
   public GInt16 a_com_mode
   {
      get
      {
         // Checking IsNull on every read means an explicit null assigned through the setter is
         // also turned into 0 before Execute sends it.
         if (m_oa_com_mode.IsNull)
			{
			   m_oa_com_mode.DbValue = 0;
			}
			return m_oa_com_mode;
      }
      set {m_oa_com_mode.DbValue = value.DbValue;}
      
   }
   /// <summary>
   /// The plain input properties return the stored holder and apply no default, so an input that is
   /// never set reaches the procedure as null.
   /// </summary>
   public GString a_ixs_zup
   {
      get {return m_oa_ixs_zup;}
      // Like every setter here, it copies DbValue into the holder made in the constructor instead
      // of replacing it, so the SourceColumn set there is kept.
      set {m_oa_ixs_zup.DbValue = value.DbValue;}
      
   }
   public GString a_ixs_spi
   {
      get {return m_oa_ixs_spi;}
      set {m_oa_ixs_spi.DbValue = value.DbValue;}
      
   }
   public GString a_ixs_fun
   {
      get {return m_oa_ixs_fun;}
      set {m_oa_ixs_fun.DbValue = value.DbValue;}
      
   }
   public GString a_nazev
   {
      get {return m_oa_nazev;}
      set {m_oa_nazev.DbValue = value.DbValue;}
      
   }
   public GString a_popis
   {
      get {return m_oa_popis;}
      set {m_oa_popis.DbValue = value.DbValue;}
      
   }
   public GString a_poznamka
   {
      get {return m_oa_poznamka;}
      set {m_oa_poznamka.DbValue = value.DbValue;}
      
   }
   public GString a_umisteni
   {
      get {return m_oa_umisteni;}
      set {m_oa_umisteni.DbValue = value.DbValue;}
      
   }
   public GString a_police
   {
      get {return m_oa_police;}
      set {m_oa_police.DbValue = value.DbValue;}
      
   }
   public GString a_paprsek
   {
      get {return m_oa_paprsek;}
      set {m_oa_paprsek.DbValue = value.DbValue;}
      
   }
   /// <summary>
   /// The four decimal inputs follow the same get and copy pattern as the string inputs.
   /// </summary>
   public GDecimal a_bm_pos
   {
      get {return m_oa_bm_pos;}
      set {m_oa_bm_pos.DbValue = value.DbValue;}
      
   }
   public GDecimal a_bm
   {
      get {return m_oa_bm;}
      set {m_oa_bm.DbValue = value.DbValue;}
      
   }
   public GDecimal a_kubatura
   {
      get {return m_oa_kubatura;}
      set {m_oa_kubatura.DbValue = value.DbValue;}
      
   }
   public GDecimal a_vaha
   {
      get {return m_oa_vaha;}
      set {m_oa_vaha.DbValue = value.DbValue;}
      
   }
   public GString a_ixs_ulm
   {
      get {return m_oa_ixs_ulm;}
      set {m_oa_ixs_ulm.DbValue = value.DbValue;}
      
   }
   public GString a_spis_pl
   {
      get {return m_oa_spis_pl;}
      set {m_oa_spis_pl.DbValue = value.DbValue;}
      
   }
   public GString a_spis_znak
   {
      get {return m_oa_spis_znak;}
      set {m_oa_spis_znak.DbValue = value.DbValue;}
      
   }
   public GInt16 a_rok_skartace
   {
      get {return m_oa_rok_skartace;}
      set {m_oa_rok_skartace.DbValue = value.DbValue;}
      
   }
   public GInt16 a_rok_predani_spra
   {
      get {return m_oa_rok_predani_spra;}
      set {m_oa_rok_predani_spra.DbValue = value.DbValue;}
      
   }
   public GInt16 a_priz_rok_sk_pre
   {
      get {return m_oa_priz_rok_sk_pre;}
      set {m_oa_priz_rok_sk_pre.DbValue = value.DbValue;}
      
   }
   public GInt16 a_typ_bal
   {
      get {return m_oa_typ_bal;}
      set {m_oa_typ_bal.DbValue = value.DbValue;}
      
   }
   public GInt32 a_pocet_pis
   {
      get {return m_oa_pocet_pis;}
      set {m_oa_pocet_pis.DbValue = value.DbValue;}
      
   }
   public GInt32 a_pocet_jed
   {
      get {return m_oa_pocet_jed;}
      set {m_oa_pocet_jed.DbValue = value.DbValue;}
      
   }
   public GInt32 a_pocet_listu
   {
      get {return m_oa_pocet_listu;}
      set {m_oa_pocet_listu.DbValue = value.DbValue;}
      
   }
   public GDateTime a_dat_vzniku
   {
      get {return m_oa_dat_vzniku;}
      set {m_oa_dat_vzniku.DbValue = value.DbValue;}
      
   }
   public GDateTime a_dat_prij_spi
   {
      get {return m_oa_dat_prij_spi;}
      set {m_oa_dat_prij_spi.DbValue = value.DbValue;}
      
   }
   public GDateTime a_dat_uloz_spi
   {
      get {return m_oa_dat_uloz_spi;}
      set {m_oa_dat_uloz_spi.DbValue = value.DbValue;}
      
   }
   public GInt16 a_rok_od
   {
      get {return m_oa_rok_od;}
      set {m_oa_rok_od.DbValue = value.DbValue;}
      
   }
   public GInt16 a_rok_do
   {
      get {return m_oa_rok_do;}
      set {m_oa_rok_do.DbValue = value.DbValue;}
      
   }
   public GInt16 a_priz_rok_pre
   {
      get {return m_oa_priz_rok_pre;}
      set {m_oa_priz_rok_pre.DbValue = value.DbValue;}
      
   }
   public GInt32 a_poc_krabic
   {
      get {return m_oa_poc_krabic;}
      set {m_oa_poc_krabic.DbValue = value.DbValue;}
      
   }
   public GString a_ixs_su_od
   {
      get {return m_oa_ixs_su_od;}
      set {m_oa_ixs_su_od.DbValue = value.DbValue;}
      
   }
   public GString a_ixs_fun_od
   {
      get {return m_oa_ixs_fun_od;}
      set {m_oa_ixs_fun_od.DbValue = value.DbValue;}
      
   }
   public GInt32 a_pocet_pis_fyz
   {
      get {return m_oa_pocet_pis_fyz;}
      set {m_oa_pocet_pis_fyz.DbValue = value.DbValue;}
      
   }
   public GInt32 a_pocet_j_fyz
   {
      get {return m_oa_pocet_j_fyz;}
      set {m_oa_pocet_j_fyz.DbValue = value.DbValue;}
      
   }
   public GInt16 a_priz_poc_prep
   {
      get {return m_oa_priz_poc_prep;}
      set {m_oa_priz_poc_prep.DbValue = value.DbValue;}
      
   }
   public GInt16 a_priz_skzn_prep
   {
      get {return m_oa_priz_skzn_prep;}
      set {m_oa_priz_skzn_prep.DbValue = value.DbValue;}
      
   }
   public GString a_skar_znak
   {
      get {return m_oa_skar_znak;}
      set {m_oa_skar_znak.DbValue = value.DbValue;}
      
   }
   public GInt16 a_skar_lhuta
   {
      get {return m_oa_skar_lhuta;}
      set {m_oa_skar_lhuta.DbValue = value.DbValue;}
      
   }
   public GInt16 a_skar_lhuta_spra
   {
      get {return m_oa_skar_lhuta_spra;}
      set {m_oa_skar_lhuta_spra.DbValue = value.DbValue;}
      
   }
   public GInt16 a_rezim
   {
      get {return m_oa_rezim;}
      set {m_oa_rezim.DbValue = value.DbValue;}
      
   }
   public GInt16 a_kon_vol_ulm
   {
      get {return m_oa_kon_vol_ulm;}
      set {m_oa_kon_vol_ulm.DbValue = value.DbValue;}
      
   }
   /// <summary>
   /// The five output properties have no fields of their own; they expose the base class's
   /// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr holders, which Execute passes to
   /// SpDefineOutParams.
   /// </summary>
   public GInt32 o_err_code
   {
      get {return GinErrCode;}
      // Setting an output copies the value into the base holder, so the base class sees the same
      // value.
      set {GinErrCode.DbValue = value.DbValue;}
   }public GInt32 o_sql_err
   {
      get {return GinSqlErr;}
      set {GinSqlErr.DbValue = value.DbValue;}
   }public GInt32 o_isam_err
   {
      get {return GinIsamErr;}
      set {GinIsamErr.DbValue = value.DbValue;}
   }public GString o_err_txt
   {
      get {return GinTxtErr;}
      set {GinTxtErr.DbValue = value.DbValue;}
   }public GString o_lok_err
   {
      get {return GinLokErr;}
      set {GinLokErr.DbValue = value.DbValue;}
   }
   #endregion
   #region Method
   /// <summary>
   /// Sets every input except the log number and the mode, which keep their current values or fall
   /// back to the getter defaults (session log number and 0) when Execute reads them.
   /// </summary>
   public void SetInParams(
      GString a_ixs_zup,
      GString a_ixs_spi,
      GString a_ixs_fun,
      GString a_nazev,
      GString a_popis,
      GString a_poznamka,
      GString a_umisteni,
      GString a_police,
      GString a_paprsek,
      GDecimal a_bm_pos,
      GDecimal a_bm,
      GDecimal a_kubatura,
      GDecimal a_vaha,
      GString a_ixs_ulm,
      GString a_spis_pl,
      GString a_spis_znak,
      GInt16 a_rok_skartace,
      GInt16 a_rok_predani_spra,
      GInt16 a_priz_rok_sk_pre,
      GInt16 a_typ_bal,
      GInt32 a_pocet_pis,
      GInt32 a_pocet_jed,
      GInt32 a_pocet_listu,
      GDateTime a_dat_vzniku,
      GDateTime a_dat_prij_spi,
      GDateTime a_dat_uloz_spi,
      GInt16 a_rok_od,
      GInt16 a_rok_do,
      GInt16 a_priz_rok_pre,
      GInt32 a_poc_krabic,
      GString a_ixs_su_od,
      GString a_ixs_fun_od,
      GInt32 a_pocet_pis_fyz,
      GInt32 a_pocet_j_fyz,
      GInt16 a_priz_poc_prep,
      GInt16 a_priz_skzn_prep,
      GString a_skar_znak,
      GInt16 a_skar_lhuta,
      GInt16 a_skar_lhuta_spra,
      GInt16 a_rezim,
      GInt16 a_kon_vol_ulm)
   {
      // Every argument is checked for null before any field is written, so one null argument
      // throws GArgumentNullException naming it and leaves all inputs unchanged; a holder whose
      // DbValue is null passes the check and is copied as null.
      if (a_ixs_zup == null) 
      {
          throw new GArgumentNullException("a_ixs_zup");
      }
      if (a_ixs_spi == null) 
      {
          throw new GArgumentNullException("a_ixs_spi");
      }
      if (a_ixs_fun == null) 
      {
          throw new GArgumentNullException("a_ixs_fun");
      }
      if (a_nazev == null) 
      {
          throw new GArgumentNullException("a_nazev");
      }
      if (a_popis == null) 
      {
          throw new GArgumentNullException("a_popis");
      }
      if (a_poznamka == null) 
      {
          throw new GArgumentNullException("a_poznamka");
      }
      if (a_umisteni == null) 
      {
          throw new GArgumentNullException("a_umisteni");
      }
      if (a_police == null) 
      {
          throw new GArgumentNullException("a_police");
      }
      if (a_paprsek == null) 
      {
          throw new GArgumentNullException("a_paprsek");
      }
      if (a_bm_pos == null) 
      {
          throw new GArgumentNullException("a_bm_pos");
      }
      if (a_bm == null) 
      {
          throw new GArgumentNullException("a_bm");
      }
      if (a_kubatura == null) 
      {
          throw new GArgumentNullException("a_kubatura");
      }
      if (a_vaha == null) 
      {
          throw new GArgumentNullException("a_vaha");
      }
      if (a_ixs_ulm == null) 
      {
          throw new GArgumentNullException("a_ixs_ulm");
      }
      if (a_spis_pl == null) 
      {
          throw new GArgumentNullException("a_spis_pl");
      }
      if (a_spis_znak == null) 
      {
          throw new GArgumentNullException("a_spis_znak");
      }
      if (a_rok_skartace == null) 
      {
          throw new GArgumentNullException("a_rok_skartace");
      }
      if (a_rok_predani_spra == null) 
      {
          throw new GArgumentNullException("a_rok_predani_spra");
      }
      if (a_priz_rok_sk_pre == null) 
      {
          throw new GArgumentNullException("a_priz_rok_sk_pre");
      }
      if (a_typ_bal == null) 
      {
          throw new GArgumentNullException("a_typ_bal");
      }
      if (a_pocet_pis == null) 
      {
          throw new GArgumentNullException("a_pocet_pis");
      }
      if (a_pocet_jed == null) 
      {
          throw new GArgumentNullException("a_pocet_jed");
      }
      if (a_pocet_listu == null) 
      {
          throw new GArgumentNullException("a_pocet_listu");
      }
      if (a_dat_vzniku == null) 
      {
          throw new GArgumentNullException("a_dat_vzniku");
      }
      if (a_dat_prij_spi == null) 
      {
          throw new GArgumentNullException("a_dat_prij_spi");
      }
      if (a_dat_uloz_spi == null) 
      {
          throw new GArgumentNullException("a_dat_uloz_spi");
      }
      if (a_rok_od == null) 
      {
          throw new GArgumentNullException("a_rok_od");
      }
      if (a_rok_do == null) 
      {
          throw new GArgumentNullException("a_rok_do");
      }
      if (a_priz_rok_pre == null) 
      {
          throw new GArgumentNullException("a_priz_rok_pre");
      }
      if (a_poc_krabic == null) 
      {
          throw new GArgumentNullException("a_poc_krabic");
      }
      if (a_ixs_su_od == null) 
      {
          throw new GArgumentNullException("a_ixs_su_od");
      }
      if (a_ixs_fun_od == null) 
      {
          throw new GArgumentNullException("a_ixs_fun_od");
      }
      if (a_pocet_pis_fyz == null) 
      {
          throw new GArgumentNullException("a_pocet_pis_fyz");
      }
      if (a_pocet_j_fyz == null) 
      {
          throw new GArgumentNullException("a_pocet_j_fyz");
      }
      if (a_priz_poc_prep == null) 
      {
          throw new GArgumentNullException("a_priz_poc_prep");
      }
      if (a_priz_skzn_prep == null) 
      {
          throw new GArgumentNullException("a_priz_skzn_prep");
      }
      if (a_skar_znak == null) 
      {
          throw new GArgumentNullException("a_skar_znak");
      }
      if (a_skar_lhuta == null) 
      {
          throw new GArgumentNullException("a_skar_lhuta");
      }
      if (a_skar_lhuta_spra == null) 
      {
          throw new GArgumentNullException("a_skar_lhuta_spra");
      }
      if (a_rezim == null) 
      {
          throw new GArgumentNullException("a_rezim");
      }
      if (a_kon_vol_ulm == null) 
      {
          throw new GArgumentNullException("a_kon_vol_ulm");
      }
      
      // Copies each DbValue into the holders made in the constructor, in declaration order; the
      // caller's holders are not kept, so changing them later does not affect this call.
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_popis.DbValue = a_popis.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_police.DbValue = a_police.DbValue;
      m_oa_paprsek.DbValue = a_paprsek.DbValue;
      m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
      m_oa_bm.DbValue = a_bm.DbValue;
      m_oa_kubatura.DbValue = a_kubatura.DbValue;
      m_oa_vaha.DbValue = a_vaha.DbValue;
      m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      m_oa_rok_predani_spra.DbValue = a_rok_predani_spra.DbValue;
      m_oa_priz_rok_sk_pre.DbValue = a_priz_rok_sk_pre.DbValue;
      m_oa_typ_bal.DbValue = a_typ_bal.DbValue;
      m_oa_pocet_pis.DbValue = a_pocet_pis.DbValue;
      m_oa_pocet_jed.DbValue = a_pocet_jed.DbValue;
      m_oa_pocet_listu.DbValue = a_pocet_listu.DbValue;
      m_oa_dat_vzniku.DbValue = a_dat_vzniku.DbValue;
      m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
      m_oa_dat_uloz_spi.DbValue = a_dat_uloz_spi.DbValue;
      m_oa_rok_od.DbValue = a_rok_od.DbValue;
      m_oa_rok_do.DbValue = a_rok_do.DbValue;
      m_oa_priz_rok_pre.DbValue = a_priz_rok_pre.DbValue;
      m_oa_poc_krabic.DbValue = a_poc_krabic.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_pocet_pis_fyz.DbValue = a_pocet_pis_fyz.DbValue;
      m_oa_pocet_j_fyz.DbValue = a_pocet_j_fyz.DbValue;
      m_oa_priz_poc_prep.DbValue = a_priz_poc_prep.DbValue;
      m_oa_priz_skzn_prep.DbValue = a_priz_skzn_prep.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_skar_lhuta_spra.DbValue = a_skar_lhuta_spra.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
   }
   /// <summary>
   /// Full overload that also sets the log number and mode explicitly; passing holders with null
   /// DbValue for those two still leaves the getter defaults in effect at Execute.
   /// </summary>
   public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixs_zup,
      GString a_ixs_spi,
      GString a_ixs_fun,
      GString a_nazev,
      GString a_popis,
      GString a_poznamka,
      GString a_umisteni,
      GString a_police,
      GString a_paprsek,
      GDecimal a_bm_pos,
      GDecimal a_bm,
      GDecimal a_kubatura,
      GDecimal a_vaha,
      GString a_ixs_ulm,
      GString a_spis_pl,
      GString a_spis_znak,
      GInt16 a_rok_skartace,
      GInt16 a_rok_predani_spra,
      GInt16 a_priz_rok_sk_pre,
      GInt16 a_typ_bal,
      GInt32 a_pocet_pis,
      GInt32 a_pocet_jed,
      GInt32 a_pocet_listu,
      GDateTime a_dat_vzniku,
      GDateTime a_dat_prij_spi,
      GDateTime a_dat_uloz_spi,
      GInt16 a_rok_od,
      GInt16 a_rok_do,
      GInt16 a_priz_rok_pre,
      GInt32 a_poc_krabic,
      GString a_ixs_su_od,
      GString a_ixs_fun_od,
      GInt32 a_pocet_pis_fyz,
      GInt32 a_pocet_j_fyz,
      GInt16 a_priz_poc_prep,
      GInt16 a_priz_skzn_prep,
      GString a_skar_znak,
      GInt16 a_skar_lhuta,
      GInt16 a_skar_lhuta_spra,
      GInt16 a_rezim,
      GInt16 a_kon_vol_ulm)
   {
      // The same all-or-nothing null checks as the shorter overload, with two extra checks first
      // for the log number and the mode.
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
      if (a_ixs_spi == null) 
      {
          throw new GArgumentNullException("a_ixs_spi");
      }
      if (a_ixs_fun == null) 
      {
          throw new GArgumentNullException("a_ixs_fun");
      }
      if (a_nazev == null) 
      {
          throw new GArgumentNullException("a_nazev");
      }
      if (a_popis == null) 
      {
          throw new GArgumentNullException("a_popis");
      }
      if (a_poznamka == null) 
      {
          throw new GArgumentNullException("a_poznamka");
      }
      if (a_umisteni == null) 
      {
          throw new GArgumentNullException("a_umisteni");
      }
      if (a_police == null) 
      {
          throw new GArgumentNullException("a_police");
      }
      if (a_paprsek == null) 
      {
          throw new GArgumentNullException("a_paprsek");
      }
      if (a_bm_pos == null) 
      {
          throw new GArgumentNullException("a_bm_pos");
      }
      if (a_bm == null) 
      {
          throw new GArgumentNullException("a_bm");
      }
      if (a_kubatura == null) 
      {
          throw new GArgumentNullException("a_kubatura");
      }
      if (a_vaha == null) 
      {
          throw new GArgumentNullException("a_vaha");
      }
      if (a_ixs_ulm == null) 
      {
          throw new GArgumentNullException("a_ixs_ulm");
      }
      if (a_spis_pl == null) 
      {
          throw new GArgumentNullException("a_spis_pl");
      }
      if (a_spis_znak == null) 
      {
          throw new GArgumentNullException("a_spis_znak");
      }
      if (a_rok_skartace == null) 
      {
          throw new GArgumentNullException("a_rok_skartace");
      }
      if (a_rok_predani_spra == null) 
      {
          throw new GArgumentNullException("a_rok_predani_spra");
      }
      if (a_priz_rok_sk_pre == null) 
      {
          throw new GArgumentNullException("a_priz_rok_sk_pre");
      }
      if (a_typ_bal == null) 
      {
          throw new GArgumentNullException("a_typ_bal");
      }
      if (a_pocet_pis == null) 
      {
          throw new GArgumentNullException("a_pocet_pis");
      }
      if (a_pocet_jed == null) 
      {
          throw new GArgumentNullException("a_pocet_jed");
      }
      if (a_pocet_listu == null) 
      {
          throw new GArgumentNullException("a_pocet_listu");
      }
      if (a_dat_vzniku == null) 
      {
          throw new GArgumentNullException("a_dat_vzniku");
      }
      if (a_dat_prij_spi == null) 
      {
          throw new GArgumentNullException("a_dat_prij_spi");
      }
      if (a_dat_uloz_spi == null) 
      {
          throw new GArgumentNullException("a_dat_uloz_spi");
      }
      if (a_rok_od == null) 
      {
          throw new GArgumentNullException("a_rok_od");
      }
      if (a_rok_do == null) 
      {
          throw new GArgumentNullException("a_rok_do");
      }
      if (a_priz_rok_pre == null) 
      {
          throw new GArgumentNullException("a_priz_rok_pre");
      }
      if (a_poc_krabic == null) 
      {
          throw new GArgumentNullException("a_poc_krabic");
      }
      if (a_ixs_su_od == null) 
      {
          throw new GArgumentNullException("a_ixs_su_od");
      }
      if (a_ixs_fun_od == null) 
      {
          throw new GArgumentNullException("a_ixs_fun_od");
      }
      if (a_pocet_pis_fyz == null) 
      {
          throw new GArgumentNullException("a_pocet_pis_fyz");
      }
      if (a_pocet_j_fyz == null) 
      {
          throw new GArgumentNullException("a_pocet_j_fyz");
      }
      if (a_priz_poc_prep == null) 
      {
          throw new GArgumentNullException("a_priz_poc_prep");
      }
      if (a_priz_skzn_prep == null) 
      {
          throw new GArgumentNullException("a_priz_skzn_prep");
      }
      if (a_skar_znak == null) 
      {
          throw new GArgumentNullException("a_skar_znak");
      }
      if (a_skar_lhuta == null) 
      {
          throw new GArgumentNullException("a_skar_lhuta");
      }
      if (a_skar_lhuta_spra == null) 
      {
          throw new GArgumentNullException("a_skar_lhuta_spra");
      }
      if (a_rezim == null) 
      {
          throw new GArgumentNullException("a_rezim");
      }
      if (a_kon_vol_ulm == null) 
      {
          throw new GArgumentNullException("a_kon_vol_ulm");
      }
      
      // The log number and mode are written first here, then the same 41 copies as the shorter
      // overload.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
      m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
      m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      m_oa_nazev.DbValue = a_nazev.DbValue;
      m_oa_popis.DbValue = a_popis.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_umisteni.DbValue = a_umisteni.DbValue;
      m_oa_police.DbValue = a_police.DbValue;
      m_oa_paprsek.DbValue = a_paprsek.DbValue;
      m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
      m_oa_bm.DbValue = a_bm.DbValue;
      m_oa_kubatura.DbValue = a_kubatura.DbValue;
      m_oa_vaha.DbValue = a_vaha.DbValue;
      m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      m_oa_rok_predani_spra.DbValue = a_rok_predani_spra.DbValue;
      m_oa_priz_rok_sk_pre.DbValue = a_priz_rok_sk_pre.DbValue;
      m_oa_typ_bal.DbValue = a_typ_bal.DbValue;
      m_oa_pocet_pis.DbValue = a_pocet_pis.DbValue;
      m_oa_pocet_jed.DbValue = a_pocet_jed.DbValue;
      m_oa_pocet_listu.DbValue = a_pocet_listu.DbValue;
      m_oa_dat_vzniku.DbValue = a_dat_vzniku.DbValue;
      m_oa_dat_prij_spi.DbValue = a_dat_prij_spi.DbValue;
      m_oa_dat_uloz_spi.DbValue = a_dat_uloz_spi.DbValue;
      m_oa_rok_od.DbValue = a_rok_od.DbValue;
      m_oa_rok_do.DbValue = a_rok_do.DbValue;
      m_oa_priz_rok_pre.DbValue = a_priz_rok_pre.DbValue;
      m_oa_poc_krabic.DbValue = a_poc_krabic.DbValue;
      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_pocet_pis_fyz.DbValue = a_pocet_pis_fyz.DbValue;
      m_oa_pocet_j_fyz.DbValue = a_pocet_j_fyz.DbValue;
      m_oa_priz_poc_prep.DbValue = a_priz_poc_prep.DbValue;
      m_oa_priz_skzn_prep.DbValue = a_priz_skzn_prep.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_skar_lhuta_spra.DbValue = a_skar_lhuta_spra.DbValue;
      m_oa_rezim.DbValue = a_rezim.DbValue;
      m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
   }
   /// <summary>
   /// Runs the call; it must follow setting the inputs, because it reads them through the
   /// properties at this point.
   /// </summary>
   public void Execute()
   {
      // Prepares the procedure from the names set in the constructor; this must come before any
      // parameter is defined.
      this.SpPrepare(OwnerName, PackageName, ProcedureName);
      // The inputs are read through the properties, not the fields, so the log number and mode
      // defaults are applied here; the order matches the field declarations and must stay in step
      // when an input is added or removed.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_ixs_fun, a_nazev, a_popis, a_poznamka, a_umisteni, a_police, a_paprsek, a_bm_pos, a_bm, a_kubatura, a_vaha, a_ixs_ulm, a_spis_pl, a_spis_znak, a_rok_skartace, a_rok_predani_spra, a_priz_rok_sk_pre, a_typ_bal, a_pocet_pis, a_pocet_jed, a_pocet_listu, a_dat_vzniku, a_dat_prij_spi, a_dat_uloz_spi, a_rok_od, a_rok_do, a_priz_rok_pre, a_poc_krabic, a_ixs_su_od, a_ixs_fun_od, a_pocet_pis_fyz, a_pocet_j_fyz, a_priz_poc_prep, a_priz_skzn_prep, a_skar_znak, a_skar_lhuta, a_skar_lhuta_spra, a_rezim, a_kon_vol_ulm);
      // Binds the five base-class error holders as outputs, in the same order as their
      // SourceColumn setup in the constructor.
      this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
      // Runs the prepared call with the bound inputs and outputs.
      this.SpExecute();
      // Runs only after SpExecute returns, so it sees the outputs of this call.
      this.CheckSpResult();
   }
   /// <summary>
   /// Kept for older callers; AutoLog, AutoEndTrans and LogPorCislo are not used, and the log
   /// number still comes from a_log_por_cislo or the session.
   /// </summary>
   [Obsolete]
   public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
   {
      // Delegates straight to Execute, so behaviour is identical to calling Execute directly.
      Execute();
   }
   #endregion
}


}
