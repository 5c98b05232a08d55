/*
 * Wraps one call to the database stored procedure SPG_WFLINSPID382 under owner VAS. The wrapper
 * holds 34 input values and 37 output values as typed wrapper objects in fields. A caller fills
 * the inputs either through the properties or through one of the two SetInParams overloads, then
 * calls Execute. Execute prepares the call, binds the inputs and then the outputs by position,
 * runs the procedure and passes the outcome to the base class's CheckSpResult. After that the
 * caller reads results and error details through the o_ properties; the five error outputs are
 * stored in the base class's Gin members, not in this class.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
   /// <summary>
   /// One instance carries one set of parameter values between the setters and Execute. Every field
   /// is a separate wrapper object whose SourceColumn matches the parameter name. Execute reads
   /// every value through the property getters, so whatever object a property currently returns is
   /// the one bound to the call.
   /// </summary>
   [System.Security.SecurityCritical] public class gspg_wflinspid382 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// This is the only input besides a_com_mode whose getter fills in a default. While it is
      /// null, reading the property copies the session's LogPorCislo into it. As a result, an unset
      /// value is replaced by the session number at the latest when Execute reads it.
      /// </summary>
      private GInt32 m_oa_log_por_cislo=new GInt32 {SourceColumn="a_log_por_cislo"};
      /// <summary>
      /// Its getter turns a null value into 0, so an unset mode is sent as 0 rather than as null.
      /// </summary>
      private GInt16 m_oa_com_mode=new GInt16 {SourceColumn="a_com_mode"};
      /// <summary>
      /// The number passed to each GString constructor differs per field, for example 12 here, 10
      /// for a_ico and 100 for nazev_p. Keep the matching output field, such as o_nazev_doklad for
      /// nazev_p, at the same number when changing one of them.
      /// </summary>
      private GString m_oa_ixs_lpc=new GString(12) {SourceColumn="a_ixs_lpc"};
      private GString m_oa_ico=new GString(10) {SourceColumn="a_ico"};
      private GString m_oixp_p=new GString(12) {SourceColumn="ixp_p"};
      private GString m_olic_p=new GString(4) {SourceColumn="lic_p"};
      private GInt16 m_orok_p=new GInt16 {SourceColumn="rok_p"};
      private GInt16 m_ostatus_pis_p=new GInt16 {SourceColumn="status_pis_p"};
      private GString m_oixs_fun_akt_p=new GString(12) {SourceColumn="ixs_fun_akt_p"};
      private GString m_oixs_su_akt_p=new GString(12) {SourceColumn="ixs_su_akt_p"};
      private GString m_onazev_p=new GString(100) {SourceColumn="nazev_p"};
      private GString m_oakt_znacka_p=new GString(50) {SourceColumn="akt_znacka_p"};
      private GInt16 m_otyp_ag_p=new GInt16 {SourceColumn="typ_ag_p"};
      private GInt16 m_oktg_typ_p=new GInt16 {SourceColumn="ktg_typ_p"};
      private GString m_oixs_typ_p=new GString(12) {SourceColumn="ixs_typ_p"};
      private GString m_ozmenu_prov_p=new GString(12) {SourceColumn="zmenu_prov_p"};
      private GInt16 m_ogen_mode_p=new GInt16 {SourceColumn="gen_mode_p"};
      private GInt16 m_os_ele_p=new GInt16 {SourceColumn="s_ele_p"};
      private GInt16 m_os_fyz_p=new GInt16 {SourceColumn="s_fyz_p"};
      private GInt16 m_os_sgn_p=new GInt16 {SourceColumn="s_sgn_p"};
      private GString m_ouzo_p=new GString(1) {SourceColumn="uzo_p"};
      private GString m_ospis_pl_p=new GString(5) {SourceColumn="spis_pl_p"};
      private GString m_ospis_znak_p=new GString(50) {SourceColumn="spis_znak_p"};
      private GString m_oixs_fun_wfl_p=new GString(12) {SourceColumn="ixs_fun_wfl_p"};
      private GString m_oixs_su_wfl_p=new GString(12) {SourceColumn="ixs_su_wfl_p"};
      private GInt16 m_opuvod_p=new GInt16 {SourceColumn="puvod_p"};
      private GString m_oumisteni_p=new GString(20) {SourceColumn="umisteni_p"};
      private GInt16 m_ost_utaj_id_p=new GInt16 {SourceColumn="st_utaj_id_p"};
      /// <summary>
      /// From here to the end of the input block, a_poc_listu and a_poc_l_priloh are strings, while
      /// a_poc_stran, a_poc_kop and a_poc_priloh are 32-bit integers. Their o_ counterparts keep
      /// the same types, so a value can be passed from an output back into an input without
      /// conversion.
      /// </summary>
      private GInt16 m_oa_check_exists=new GInt16 {SourceColumn="a_check_exists"};
      private GString m_oa_poc_listu=new GString(4) {SourceColumn="a_poc_listu"};
      private GInt32 m_oa_poc_stran=new GInt32 {SourceColumn="a_poc_stran"};
      private GInt32 m_oa_poc_kop=new GInt32 {SourceColumn="a_poc_kop"};
      private GInt32 m_oa_poc_priloh=new GInt32 {SourceColumn="a_poc_priloh"};
      private GString m_oa_poc_l_priloh=new GString(5) {SourceColumn="a_poc_l_priloh"};

      /// <summary>
      /// Output backing fields start here. Nothing in this class assigns them apart from the
      /// property setters. They exist so that Execute can hand these objects to SpDefineOutParams
      /// and the caller can read the results through the same objects afterwards. o_dat_prij_pod is
      /// a date-time, while o_dat_odes is a date only.
      /// </summary>
      private GString m_oo_ixp=new GString(12) {SourceColumn="o_ixp"};
      private GString m_oo_lic=new GString(4) {SourceColumn="o_lic"};
      private GInt16 m_oo_rok=new GInt16 {SourceColumn="o_rok"};
      private GInt16 m_oo_status=new GInt16 {SourceColumn="o_status"};
      private GString m_oo_ixs_fun_akt=new GString(12) {SourceColumn="o_ixs_fun_akt"};
      private GString m_oo_ixs_su_akt=new GString(12) {SourceColumn="o_ixs_su_akt"};
      private GInt16 m_oo_typ_ag=new GInt16 {SourceColumn="o_typ_ag"};
      private GInt16 m_oo_stav_dist=new GInt16 {SourceColumn="o_stav_dist"};
      private GInt16 m_oo_stav_pis=new GInt16 {SourceColumn="o_stav_pis"};
      private GInt16 m_oo_s_prij=new GInt16 {SourceColumn="o_s_prij"};
      private GString m_oo_ixs_esu=new GString(12) {SourceColumn="o_ixs_esu"};
      private GDateTime m_oo_dat_prij_pod=new GDateTime {SourceColumn="o_dat_prij_pod"};
      private GString m_oo_znacka_odes=new GString(50) {SourceColumn="o_znacka_odes"};
      private GString m_oo_nazev_doklad=new GString(100) {SourceColumn="o_nazev_doklad"};
      private GDate m_oo_dat_odes=new GDate {SourceColumn="o_dat_odes"};
      private GInt16 m_oo_s_ele=new GInt16 {SourceColumn="o_s_ele"};
      private GInt16 m_oo_s_fyz=new GInt16 {SourceColumn="o_s_fyz"};
      private GInt16 m_oo_f_take_from_ssl=new GInt16 {SourceColumn="o_f_take_from_ssl"};
      private GInt16 m_oo_s_sgn=new GInt16 {SourceColumn="o_s_sgn"};
      private GString m_oo_uzo=new GString(1) {SourceColumn="o_uzo"};
      private GString m_oo_spis_pl=new GString(5) {SourceColumn="o_spis_pl"};
      private GString m_oo_spis_znak=new GString(50) {SourceColumn="o_spis_znak"};
      private GString m_oo_ixs_fun_wfl=new GString(12) {SourceColumn="o_ixs_fun_wfl"};
      private GString m_oo_ixs_su_wfl=new GString(12) {SourceColumn="o_ixs_su_wfl"};
      private GInt16 m_oo_puvod=new GInt16 {SourceColumn="o_puvod"};
      private GString m_oo_umisteni=new GString(20) {SourceColumn="o_umisteni"};
      private GInt16 m_oo_st_utaj_id=new GInt16 {SourceColumn="o_st_utaj_id"};
      private GString m_oo_poc_listu=new GString(4) {SourceColumn="o_poc_listu"};
      private GInt32 m_oo_poc_stran=new GInt32 {SourceColumn="o_poc_stran"};
      private GInt32 m_oo_poc_kop=new GInt32 {SourceColumn="o_poc_kop"};
      private GInt32 m_oo_poc_priloh=new GInt32 {SourceColumn="o_poc_priloh"};
      private GString m_oo_poc_l_priloh=new GString(5) {SourceColumn="o_poc_l_priloh"};

      /// <summary>
      /// Passes the database to the base class and records the owner, package and procedure names
      /// that identify the call Execute prepares. The package name is left empty, so the procedure
      /// is named only by owner and procedure name.
      /// </summary>
      public gspg_wflinspid382(GDatabase db):base(db)
      {
         csOwnerName="VAS";
         csPackageName="";
         csProcedureName="SPG_WFLINSPID382";
      }
      /// <summary>
      /// Chains to the main constructor with a null database, leaving it to the base class how a
      /// missing database is handled.
      /// </summary>
      public gspg_wflinspid382():this(null)
      {
      }
      /// <summary>
      /// The getter fills the field in place rather than creating a new object. For example, if a
      /// caller never sets the value, the first read, at the latest inside Execute, copies
      /// SessionInfo.LogPorCislo into it. After that the value stays as it is, even if the session
      /// value changes. The setter replaces the whole object, and the null check then applies to
      /// the new one.
      /// </summary>
      public GInt32 a_log_por_cislo
      {
         get
         {
            if (m_oa_log_por_cislo.IsNull)
               m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
            return m_oa_log_por_cislo;
         }
         set
         {
            m_oa_log_por_cislo=value;
         }
      }
      /// <summary>
      /// If the value is null on first read, the getter writes 0 into the existing object and
      /// returns it. For example, after the 32-argument SetInParams, which does not touch this
      /// field, Execute binds 0 as the mode unless the property was set. A value the caller sets
      /// explicitly, including 0, is sent unchanged.
      /// </summary>
      public GInt16 a_com_mode
      {
         get
         {
            if (m_oa_com_mode.IsNull)
               m_oa_com_mode.DbValue=0;
            return m_oa_com_mode;
         }
         set
         {
            m_oa_com_mode=value;
         }
      }
      /// <summary>
      /// This input property and the plain ones after it return the backing object itself. A caller
      /// can therefore change its DbValue directly, and that change is what Execute binds. The
      /// setter swaps in the caller's object, so later edits the caller makes to that object also
      /// reach the call.
      /// </summary>
      public GString a_ixs_lpc
      {
         get
         {
            return m_oa_ixs_lpc;
         }
         set
         {
            m_oa_ixs_lpc=value;
         }
      }
      public GString a_ico
      {
         get
         {
            return m_oa_ico;
         }
         set
         {
            m_oa_ico=value;
         }
      }
      public GString ixp_p
      {
         get
         {
            return m_oixp_p;
         }
         set
         {
            m_oixp_p=value;
         }
      }
      public GString lic_p
      {
         get
         {
            return m_olic_p;
         }
         set
         {
            m_olic_p=value;
         }
      }
      public GInt16 rok_p
      {
         get
         {
            return m_orok_p;
         }
         set
         {
            m_orok_p=value;
         }
      }
      public GInt16 status_pis_p
      {
         get
         {
            return m_ostatus_pis_p;
         }
         set
         {
            m_ostatus_pis_p=value;
         }
      }
      public GString ixs_fun_akt_p
      {
         get
         {
            return m_oixs_fun_akt_p;
         }
         set
         {
            m_oixs_fun_akt_p=value;
         }
      }
      public GString ixs_su_akt_p
      {
         get
         {
            return m_oixs_su_akt_p;
         }
         set
         {
            m_oixs_su_akt_p=value;
         }
      }
      public GString nazev_p
      {
         get
         {
            return m_onazev_p;
         }
         set
         {
            m_onazev_p=value;
         }
      }
      public GString akt_znacka_p
      {
         get
         {
            return m_oakt_znacka_p;
         }
         set
         {
            m_oakt_znacka_p=value;
         }
      }
      public GInt16 typ_ag_p
      {
         get
         {
            return m_otyp_ag_p;
         }
         set
         {
            m_otyp_ag_p=value;
         }
      }
      public GInt16 ktg_typ_p
      {
         get
         {
            return m_oktg_typ_p;
         }
         set
         {
            m_oktg_typ_p=value;
         }
      }
      public GString ixs_typ_p
      {
         get
         {
            return m_oixs_typ_p;
         }
         set
         {
            m_oixs_typ_p=value;
         }
      }
      public GString zmenu_prov_p
      {
         get
         {
            return m_ozmenu_prov_p;
         }
         set
         {
            m_ozmenu_prov_p=value;
         }
      }
      public GInt16 gen_mode_p
      {
         get
         {
            return m_ogen_mode_p;
         }
         set
         {
            m_ogen_mode_p=value;
         }
      }
      public GInt16 s_ele_p
      {
         get
         {
            return m_os_ele_p;
         }
         set
         {
            m_os_ele_p=value;
         }
      }
      public GInt16 s_fyz_p
      {
         get
         {
            return m_os_fyz_p;
         }
         set
         {
            m_os_fyz_p=value;
         }
      }
      public GInt16 s_sgn_p
      {
         get
         {
            return m_os_sgn_p;
         }
         set
         {
            m_os_sgn_p=value;
         }
      }
      public GString uzo_p
      {
         get
         {
            return m_ouzo_p;
         }
         set
         {
            m_ouzo_p=value;
         }
      }
      public GString spis_pl_p
      {
         get
         {
            return m_ospis_pl_p;
         }
         set
         {
            m_ospis_pl_p=value;
         }
      }
      public GString spis_znak_p
      {
         get
         {
            return m_ospis_znak_p;
         }
         set
         {
            m_ospis_znak_p=value;
         }
      }
      public GString ixs_fun_wfl_p
      {
         get
         {
            return m_oixs_fun_wfl_p;
         }
         set
         {
            m_oixs_fun_wfl_p=value;
         }
      }
      public GString ixs_su_wfl_p
      {
         get
         {
            return m_oixs_su_wfl_p;
         }
         set
         {
            m_oixs_su_wfl_p=value;
         }
      }
      public GInt16 puvod_p
      {
         get
         {
            return m_opuvod_p;
         }
         set
         {
            m_opuvod_p=value;
         }
      }
      public GString umisteni_p
      {
         get
         {
            return m_oumisteni_p;
         }
         set
         {
            m_oumisteni_p=value;
         }
      }
      public GInt16 st_utaj_id_p
      {
         get
         {
            return m_ost_utaj_id_p;
         }
         set
         {
            m_ost_utaj_id_p=value;
         }
      }
      /// <summary>
      /// Like the other plain inputs, this has no default. If it is neither set nor passed through
      /// SetInParams, it goes to the procedure in whatever state its freshly created wrapper starts
      /// in.
      /// </summary>
      public GInt16 a_check_exists
      {
         get
         {
            return m_oa_check_exists;
         }
         set
         {
            m_oa_check_exists=value;
         }
      }
      public GString a_poc_listu
      {
         get
         {
            return m_oa_poc_listu;
         }
         set
         {
            m_oa_poc_listu=value;
         }
      }
      public GInt32 a_poc_stran
      {
         get
         {
            return m_oa_poc_stran;
         }
         set
         {
            m_oa_poc_stran=value;
         }
      }
      public GInt32 a_poc_kop
      {
         get
         {
            return m_oa_poc_kop;
         }
         set
         {
            m_oa_poc_kop=value;
         }
      }
      public GInt32 a_poc_priloh
      {
         get
         {
            return m_oa_poc_priloh;
         }
         set
         {
            m_oa_poc_priloh=value;
         }
      }
      public GString a_poc_l_priloh
      {
         get
         {
            return m_oa_poc_l_priloh;
         }
         set
         {
            m_oa_poc_l_priloh=value;
         }
      }
      /// <summary>
      /// The five error properties from here on read and write the base class's Gin members instead
      /// of fields of this class. They are the first five entries of the output list in Execute, so
      /// they share storage with whatever the base class reports through those members.
      /// </summary>
      public GInt32 o_err_code
      {
         get
         {
            return GinErrCode;
         }
         set
         {
            GinErrCode=value;
         }
      }
      public GInt32 o_sql_err
      {
         get
         {
            return GinSqlErr;
         }
         set
         {
            GinSqlErr=value;
         }
      }
      public GInt32 o_isam_err
      {
         get
         {
            return GinIsamErr;
         }
         set
         {
            GinIsamErr=value;
         }
      }
      public GString o_txt_err
      {
         get
         {
            return GinTxtErr;
         }
         set
         {
            GinTxtErr=value;
         }
      }
      public GString o_lok_err
      {
         get
         {
            return GinLokErr;
         }
         set
         {
            GinLokErr=value;
         }
      }
      /// <summary>
      /// The data outputs from here on are plain pass-throughs to the o_ fields. These objects are
      /// the ones bound in Execute, so a caller reads the procedure's results through them after
      /// Execute returns. Replacing one through its setter before Execute changes which object gets
      /// bound.
      /// </summary>
      public GString o_ixp
      {
         get
         {
            return m_oo_ixp;
         }
         set
         {
            m_oo_ixp=value;
         }
      }
      public GString o_lic
      {
         get
         {
            return m_oo_lic;
         }
         set
         {
            m_oo_lic=value;
         }
      }
      public GInt16 o_rok
      {
         get
         {
            return m_oo_rok;
         }
         set
         {
            m_oo_rok=value;
         }
      }
      public GInt16 o_status
      {
         get
         {
            return m_oo_status;
         }
         set
         {
            m_oo_status=value;
         }
      }
      public GString o_ixs_fun_akt
      {
         get
         {
            return m_oo_ixs_fun_akt;
         }
         set
         {
            m_oo_ixs_fun_akt=value;
         }
      }
      public GString o_ixs_su_akt
      {
         get
         {
            return m_oo_ixs_su_akt;
         }
         set
         {
            m_oo_ixs_su_akt=value;
         }
      }
      public GInt16 o_typ_ag
      {
         get
         {
            return m_oo_typ_ag;
         }
         set
         {
            m_oo_typ_ag=value;
         }
      }
      public GInt16 o_stav_dist
      {
         get
         {
            return m_oo_stav_dist;
         }
         set
         {
            m_oo_stav_dist=value;
         }
      }
      public GInt16 o_stav_pis
      {
         get
         {
            return m_oo_stav_pis;
         }
         set
         {
            m_oo_stav_pis=value;
         }
      }
      public GInt16 o_s_prij
      {
         get
         {
            return m_oo_s_prij;
         }
         set
         {
            m_oo_s_prij=value;
         }
      }
      public GString o_ixs_esu
      {
         get
         {
            return m_oo_ixs_esu;
         }
         set
         {
            m_oo_ixs_esu=value;
         }
      }
      public GDateTime o_dat_prij_pod
      {
         get
         {
            return m_oo_dat_prij_pod;
         }
         set
         {
            m_oo_dat_prij_pod=value;
         }
      }
      public GString o_znacka_odes
      {
         get
         {
            return m_oo_znacka_odes;
         }
         set
         {
            m_oo_znacka_odes=value;
         }
      }
      public GString o_nazev_doklad
      {
         get
         {
            return m_oo_nazev_doklad;
         }
         set
         {
            m_oo_nazev_doklad=value;
         }
      }
      public GDate o_dat_odes
      {
         get
         {
            return m_oo_dat_odes;
         }
         set
         {
            m_oo_dat_odes=value;
         }
      }
      public GInt16 o_s_ele
      {
         get
         {
            return m_oo_s_ele;
         }
         set
         {
            m_oo_s_ele=value;
         }
      }
      public GInt16 o_s_fyz
      {
         get
         {
            return m_oo_s_fyz;
         }
         set
         {
            m_oo_s_fyz=value;
         }
      }
      public GInt16 o_f_take_from_ssl
      {
         get
         {
            return m_oo_f_take_from_ssl;
         }
         set
         {
            m_oo_f_take_from_ssl=value;
         }
      }
      public GInt16 o_s_sgn
      {
         get
         {
            return m_oo_s_sgn;
         }
         set
         {
            m_oo_s_sgn=value;
         }
      }
      public GString o_uzo
      {
         get
         {
            return m_oo_uzo;
         }
         set
         {
            m_oo_uzo=value;
         }
      }
      public GString o_spis_pl
      {
         get
         {
            return m_oo_spis_pl;
         }
         set
         {
            m_oo_spis_pl=value;
         }
      }
      public GString o_spis_znak
      {
         get
         {
            return m_oo_spis_znak;
         }
         set
         {
            m_oo_spis_znak=value;
         }
      }
      public GString o_ixs_fun_wfl
      {
         get
         {
            return m_oo_ixs_fun_wfl;
         }
         set
         {
            m_oo_ixs_fun_wfl=value;
         }
      }
      public GString o_ixs_su_wfl
      {
         get
         {
            return m_oo_ixs_su_wfl;
         }
         set
         {
            m_oo_ixs_su_wfl=value;
         }
      }
      public GInt16 o_puvod
      {
         get
         {
            return m_oo_puvod;
         }
         set
         {
            m_oo_puvod=value;
         }
      }
      public GString o_umisteni
      {
         get
         {
            return m_oo_umisteni;
         }
         set
         {
            m_oo_umisteni=value;
         }
      }
      public GInt16 o_st_utaj_id
      {
         get
         {
            return m_oo_st_utaj_id;
         }
         set
         {
            m_oo_st_utaj_id=value;
         }
      }
      public GString o_poc_listu
      {
         get
         {
            return m_oo_poc_listu;
         }
         set
         {
            m_oo_poc_listu=value;
         }
      }
      public GInt32 o_poc_stran
      {
         get
         {
            return m_oo_poc_stran;
         }
         set
         {
            m_oo_poc_stran=value;
         }
      }
      public GInt32 o_poc_kop
      {
         get
         {
            return m_oo_poc_kop;
         }
         set
         {
            m_oo_poc_kop=value;
         }
      }
      public GInt32 o_poc_priloh
      {
         get
         {
            return m_oo_poc_priloh;
         }
         set
         {
            m_oo_poc_priloh=value;
         }
      }
      public GString o_poc_l_priloh
      {
         get
         {
            return m_oo_poc_l_priloh;
         }
         set
         {
            m_oo_poc_l_priloh=value;
         }
      }

      /// <summary>
      /// This overload sets 32 of the 34 inputs and leaves a_log_por_cislo and a_com_mode as they
      /// are. Unless they were set before, their getters later supply the session number and 0.
      /// Every argument is checked for a null reference before anything is copied. A null argument
      /// throws GArgumentNullException naming that parameter and leaves all fields unchanged.
      /// </summary>
      public void SetInParams(GString a_ixs_lpc, GString a_ico, GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GString akt_znacka_p, GInt16 typ_ag_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GInt16 puvod_p, GString umisteni_p, GInt16 st_utaj_id_p, GInt16 a_check_exists, GString a_poc_listu, GInt32 a_poc_stran, GInt32 a_poc_kop, GInt32 a_poc_priloh, GString a_poc_l_priloh)
      {
         if (a_ixs_lpc==null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_ico==null)
            throw new GArgumentNullException("a_ico");
         if (ixp_p==null)
            throw new GArgumentNullException("ixp_p");
         if (lic_p==null)
            throw new GArgumentNullException("lic_p");
         if (rok_p==null)
            throw new GArgumentNullException("rok_p");
         if (status_pis_p==null)
            throw new GArgumentNullException("status_pis_p");
         if (ixs_fun_akt_p==null)
            throw new GArgumentNullException("ixs_fun_akt_p");
         if (ixs_su_akt_p==null)
            throw new GArgumentNullException("ixs_su_akt_p");
         if (nazev_p==null)
            throw new GArgumentNullException("nazev_p");
         if (akt_znacka_p==null)
            throw new GArgumentNullException("akt_znacka_p");
         if (typ_ag_p==null)
            throw new GArgumentNullException("typ_ag_p");
         if (ktg_typ_p==null)
            throw new GArgumentNullException("ktg_typ_p");
         if (ixs_typ_p==null)
            throw new GArgumentNullException("ixs_typ_p");
         if (zmenu_prov_p==null)
            throw new GArgumentNullException("zmenu_prov_p");
         if (gen_mode_p==null)
            throw new GArgumentNullException("gen_mode_p");
         if (s_ele_p==null)
            throw new GArgumentNullException("s_ele_p");
         if (s_fyz_p==null)
            throw new GArgumentNullException("s_fyz_p");
         if (s_sgn_p==null)
            throw new GArgumentNullException("s_sgn_p");
         if (uzo_p==null)
            throw new GArgumentNullException("uzo_p");
         if (spis_pl_p==null)
            throw new GArgumentNullException("spis_pl_p");
         if (spis_znak_p==null)
            throw new GArgumentNullException("spis_znak_p");
         if (ixs_fun_wfl_p==null)
            throw new GArgumentNullException("ixs_fun_wfl_p");
         if (ixs_su_wfl_p==null)
            throw new GArgumentNullException("ixs_su_wfl_p");
         if (puvod_p==null)
            throw new GArgumentNullException("puvod_p");
         if (umisteni_p==null)
            throw new GArgumentNullException("umisteni_p");
         if (st_utaj_id_p==null)
            throw new GArgumentNullException("st_utaj_id_p");
         if (a_check_exists==null)
            throw new GArgumentNullException("a_check_exists");
         if (a_poc_listu==null)
            throw new GArgumentNullException("a_poc_listu");
         if (a_poc_stran==null)
            throw new GArgumentNullException("a_poc_stran");
         if (a_poc_kop==null)
            throw new GArgumentNullException("a_poc_kop");
         if (a_poc_priloh==null)
            throw new GArgumentNullException("a_poc_priloh");
         if (a_poc_l_priloh==null)
            throw new GArgumentNullException("a_poc_l_priloh");

         // The values are copied into the existing field objects through DbValue, and the caller's
         // wrapper objects are not stored. Later changes to the caller's objects therefore do not
         // reach Execute. A wrapper that holds a null value passes the checks above and is copied
         // as null.
         m_oa_ixs_lpc.DbValue=a_ixs_lpc.DbValue;
         m_oa_ico.DbValue=a_ico.DbValue;
         m_oixp_p.DbValue=ixp_p.DbValue;
         m_olic_p.DbValue=lic_p.DbValue;
         m_orok_p.DbValue=rok_p.DbValue;
         m_ostatus_pis_p.DbValue=status_pis_p.DbValue;
         m_oixs_fun_akt_p.DbValue=ixs_fun_akt_p.DbValue;
         m_oixs_su_akt_p.DbValue=ixs_su_akt_p.DbValue;
         m_onazev_p.DbValue=nazev_p.DbValue;
         m_oakt_znacka_p.DbValue=akt_znacka_p.DbValue;
         m_otyp_ag_p.DbValue=typ_ag_p.DbValue;
         m_oktg_typ_p.DbValue=ktg_typ_p.DbValue;
         m_oixs_typ_p.DbValue=ixs_typ_p.DbValue;
         m_ozmenu_prov_p.DbValue=zmenu_prov_p.DbValue;
         m_ogen_mode_p.DbValue=gen_mode_p.DbValue;
         m_os_ele_p.DbValue=s_ele_p.DbValue;
         m_os_fyz_p.DbValue=s_fyz_p.DbValue;
         m_os_sgn_p.DbValue=s_sgn_p.DbValue;
         m_ouzo_p.DbValue=uzo_p.DbValue;
         m_ospis_pl_p.DbValue=spis_pl_p.DbValue;
         m_ospis_znak_p.DbValue=spis_znak_p.DbValue;
         m_oixs_fun_wfl_p.DbValue=ixs_fun_wfl_p.DbValue;
         m_oixs_su_wfl_p.DbValue=ixs_su_wfl_p.DbValue;
         m_opuvod_p.DbValue=puvod_p.DbValue;
         m_oumisteni_p.DbValue=umisteni_p.DbValue;
         m_ost_utaj_id_p.DbValue=st_utaj_id_p.DbValue;
         m_oa_check_exists.DbValue=a_check_exists.DbValue;
         m_oa_poc_listu.DbValue=a_poc_listu.DbValue;
         m_oa_poc_stran.DbValue=a_poc_stran.DbValue;
         m_oa_poc_kop.DbValue=a_poc_kop.DbValue;
         m_oa_poc_priloh.DbValue=a_poc_priloh.DbValue;
         m_oa_poc_l_priloh.DbValue=a_poc_l_priloh.DbValue;
      }
      /// <summary>
      /// This overload also sets a_log_por_cislo and a_com_mode, so a caller can override both
      /// defaults. The validation rules are the same as in the shorter overload: all 34 references
      /// are checked first, in parameter order, and the first null one throws before any field is
      /// written.
      /// </summary>
      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_lpc, GString a_ico, GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GString akt_znacka_p, GInt16 typ_ag_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GInt16 puvod_p, GString umisteni_p, GInt16 st_utaj_id_p, GInt16 a_check_exists, GString a_poc_listu, GInt32 a_poc_stran, GInt32 a_poc_kop, GInt32 a_poc_priloh, GString a_poc_l_priloh)
      {
         if (a_log_por_cislo==null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode==null)
            throw new GArgumentNullException("a_com_mode");
         if (a_ixs_lpc==null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_ico==null)
            throw new GArgumentNullException("a_ico");
         if (ixp_p==null)
            throw new GArgumentNullException("ixp_p");
         if (lic_p==null)
            throw new GArgumentNullException("lic_p");
         if (rok_p==null)
            throw new GArgumentNullException("rok_p");
         if (status_pis_p==null)
            throw new GArgumentNullException("status_pis_p");
         if (ixs_fun_akt_p==null)
            throw new GArgumentNullException("ixs_fun_akt_p");
         if (ixs_su_akt_p==null)
            throw new GArgumentNullException("ixs_su_akt_p");
         if (nazev_p==null)
            throw new GArgumentNullException("nazev_p");
         if (akt_znacka_p==null)
            throw new GArgumentNullException("akt_znacka_p");
         if (typ_ag_p==null)
            throw new GArgumentNullException("typ_ag_p");
         if (ktg_typ_p==null)
            throw new GArgumentNullException("ktg_typ_p");
         if (ixs_typ_p==null)
            throw new GArgumentNullException("ixs_typ_p");
         if (zmenu_prov_p==null)
            throw new GArgumentNullException("zmenu_prov_p");
         if (gen_mode_p==null)
            throw new GArgumentNullException("gen_mode_p");
         if (s_ele_p==null)
            throw new GArgumentNullException("s_ele_p");
         if (s_fyz_p==null)
            throw new GArgumentNullException("s_fyz_p");
         if (s_sgn_p==null)
            throw new GArgumentNullException("s_sgn_p");
         if (uzo_p==null)
            throw new GArgumentNullException("uzo_p");
         if (spis_pl_p==null)
            throw new GArgumentNullException("spis_pl_p");
         if (spis_znak_p==null)
            throw new GArgumentNullException("spis_znak_p");
         if (ixs_fun_wfl_p==null)
            throw new GArgumentNullException("ixs_fun_wfl_p");
         if (ixs_su_wfl_p==null)
            throw new GArgumentNullException("ixs_su_wfl_p");
         if (puvod_p==null)
            throw new GArgumentNullException("puvod_p");
         if (umisteni_p==null)
            throw new GArgumentNullException("umisteni_p");
         if (st_utaj_id_p==null)
            throw new GArgumentNullException("st_utaj_id_p");
         if (a_check_exists==null)
            throw new GArgumentNullException("a_check_exists");
         if (a_poc_listu==null)
            throw new GArgumentNullException("a_poc_listu");
         if (a_poc_stran==null)
            throw new GArgumentNullException("a_poc_stran");
         if (a_poc_kop==null)
            throw new GArgumentNullException("a_poc_kop");
         if (a_poc_priloh==null)
            throw new GArgumentNullException("a_poc_priloh");
         if (a_poc_l_priloh==null)
            throw new GArgumentNullException("a_poc_l_priloh");

         // If the caller's wrapper holds a null value, this copy leaves the field null. The getter
         // then still substitutes the session's LogPorCislo when Execute reads it, and the same
         // happens with a_com_mode, which falls back to 0 on the next line.
         m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue=a_com_mode.DbValue;
         m_oa_ixs_lpc.DbValue=a_ixs_lpc.DbValue;
         m_oa_ico.DbValue=a_ico.DbValue;
         m_oixp_p.DbValue=ixp_p.DbValue;
         m_olic_p.DbValue=lic_p.DbValue;
         m_orok_p.DbValue=rok_p.DbValue;
         m_ostatus_pis_p.DbValue=status_pis_p.DbValue;
         m_oixs_fun_akt_p.DbValue=ixs_fun_akt_p.DbValue;
         m_oixs_su_akt_p.DbValue=ixs_su_akt_p.DbValue;
         m_onazev_p.DbValue=nazev_p.DbValue;
         m_oakt_znacka_p.DbValue=akt_znacka_p.DbValue;
         m_otyp_ag_p.DbValue=typ_ag_p.DbValue;
         m_oktg_typ_p.DbValue=ktg_typ_p.DbValue;
         m_oixs_typ_p.DbValue=ixs_typ_p.DbValue;
         m_ozmenu_prov_p.DbValue=zmenu_prov_p.DbValue;
         m_ogen_mode_p.DbValue=gen_mode_p.DbValue;
         m_os_ele_p.DbValue=s_ele_p.DbValue;
         m_os_fyz_p.DbValue=s_fyz_p.DbValue;
         m_os_sgn_p.DbValue=s_sgn_p.DbValue;
         m_ouzo_p.DbValue=uzo_p.DbValue;
         m_ospis_pl_p.DbValue=spis_pl_p.DbValue;
         m_ospis_znak_p.DbValue=spis_znak_p.DbValue;
         m_oixs_fun_wfl_p.DbValue=ixs_fun_wfl_p.DbValue;
         m_oixs_su_wfl_p.DbValue=ixs_su_wfl_p.DbValue;
         m_opuvod_p.DbValue=puvod_p.DbValue;
         m_oumisteni_p.DbValue=umisteni_p.DbValue;
         m_ost_utaj_id_p.DbValue=st_utaj_id_p.DbValue;
         m_oa_check_exists.DbValue=a_check_exists.DbValue;
         m_oa_poc_listu.DbValue=a_poc_listu.DbValue;
         m_oa_poc_stran.DbValue=a_poc_stran.DbValue;
         m_oa_poc_kop.DbValue=a_poc_kop.DbValue;
         m_oa_poc_priloh.DbValue=a_poc_priloh.DbValue;
         m_oa_poc_l_priloh.DbValue=a_poc_l_priloh.DbValue;
      }

      /// <summary>
      /// The order of steps matters. The call is prepared first, inputs and then outputs are bound,
      /// the procedure runs, and only then is the result checked. The procedure is prepared again
      /// on every call, so one instance can run several times with changed values. Any fields not
      /// changed between runs keep their previous values.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName,PackageName,ProcedureName);
         // Parameters are bound by position, so this array must follow the procedure's input order
         // exactly, and inserting or dropping an entry shifts every later value onto the wrong
         // parameter. Each entry is read through its getter, so the defaults are applied here. For
         // example, an unset a_com_mode becomes 0 at this point, before binding.
         SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ixs_lpc, a_ico, ixp_p, lic_p, rok_p, status_pis_p, ixs_fun_akt_p, ixs_su_akt_p, nazev_p, akt_znacka_p, typ_ag_p, ktg_typ_p, ixs_typ_p, zmenu_prov_p, gen_mode_p, s_ele_p, s_fyz_p, s_sgn_p, uzo_p, spis_pl_p, spis_znak_p, ixs_fun_wfl_p, ixs_su_wfl_p, puvod_p, umisteni_p, st_utaj_id_p, a_check_exists, a_poc_listu, a_poc_stran, a_poc_kop, a_poc_priloh, a_poc_l_priloh});
         // The output order is also positional. The five error values come first, followed by 32
         // data outputs, 37 in all. Adding a result means changing the backing field, the property
         // and its position in this array together.
         SpDefineOutParams(new IGDbType[]{ o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_ixp, o_lic, o_rok, o_status, o_ixs_fun_akt, o_ixs_su_akt, o_typ_ag, o_stav_dist, o_stav_pis, o_s_prij, o_ixs_esu, o_dat_prij_pod, o_znacka_odes, o_nazev_doklad, o_dat_odes, o_s_ele, o_s_fyz, o_f_take_from_ssl, o_s_sgn, o_uzo, o_spis_pl, o_spis_znak, o_ixs_fun_wfl, o_ixs_su_wfl, o_puvod, o_umisteni, o_st_utaj_id, o_poc_listu, o_poc_stran, o_poc_kop, o_poc_priloh, o_poc_l_priloh});
         // The procedure is run only after both parameter lists are defined, so the call sees
         // every binding made above.
         SpExecute();
         // The base class examines the outcome here, after the outputs, including the five error
         // values, have been bound and the call has run.
         CheckSpResult();
      }
      /// <summary>
      /// All three arguments are ignored and the method only runs Execute, so logging, transaction
      /// ending and the log number passed here have no effect on the call. The Obsolete attribute
      /// makes the compiler warn at every call site.
      /// </summary>
      [System.Obsolete] public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
      {
         Execute();
      }
   }
}
