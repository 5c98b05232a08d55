/*
 * Wraps one call to the database procedure named spg_smlpol58 under owner "vas" and an empty
 * package name. It holds 55 input values and 4 output values as typed fields, each tagged with a
 * column name, and reaches 5 error outputs kept by the base class. Callers fill the inputs one at
 * a time through the properties or all at once through either SetInParams overload, then run the
 * call with Execute or DbExecute. Both of those read every input through its property getter, so
 * the two defaulted inputs get their values at that point. Values stay in the fields between
 * calls, so a reused instance resends whatever was set before unless it is overwritten.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server
{
    [global::System.Security.SecurityCritical]
    public class gspg_smlpol58: Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
      /// <summary>
      /// Starts out null. The a_log_por_cislo getter copies SessionInfo.LogPorCislo into it on any
      /// read that finds it null. For example, if nothing is set and the session value is 42, the
      /// first read stores 42. Once a non-null value is stored, later changes to the session value
      /// no longer reach this field. A value set through the property or the long SetInParams
      /// overload always takes precedence, as long as it is not null itself.
      /// </summary>
      GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      /// <summary>
      /// Starts out null. Its getter replaces a null value with 0 on read, so a caller who never
      /// sets it sends 0, while the long SetInParams overload can send any other value.
      /// </summary>
      GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      /// <summary>
      /// Like every input field below it, this field is created once with the column name it maps
      /// to. The setters and SetInParams only overwrite DbValue and never replace the field object,
      /// so SourceColumn and the constructor argument given here stay fixed for the life of the
      /// instance.
      /// </summary>
      GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
      GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" };
      GInt32 m_ocislo_p = new GInt32() { SourceColumn = "cislo_p" };
      GString m_olic_p = new GString(4) { SourceColumn = "lic_p" };
      GString m_oixp_pla_p = new GString(12) { SourceColumn = "ixp_pla_p" };
      GString m_ocis_pol_pla_p = new GString(16) { SourceColumn = "cis_pol_pla_p" };
      GString m_oixs_fun_p = new GString(12) { SourceColumn = "ixs_fun_p" };
      GInt16 m_oup_stav_p = new GInt16() { SourceColumn = "up_stav_p" };
      GString m_onazev_p = new GString(254) { SourceColumn = "nazev_p" };
      GDecimal m_oc_p = new GDecimal() { SourceColumn = "c_p" };
      GString m_omj_p = new GString(5) { SourceColumn = "mj_p" };
      GDecimal m_om_p = new GDecimal() { SourceColumn = "m_p" };
      GDate m_odat_plneni_p = new GDate() { SourceColumn = "dat_plneni_p" };
      GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
      GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
      GString m_onks_p = new GString(12) { SourceColumn = "nks_p" };
      GString m_ouea_p = new GString(3) { SourceColumn = "uea_p" };
      GString m_oueb_p = new GString(4) { SourceColumn = "ueb_p" };
      GString m_ouec_p = new GString(12) { SourceColumn = "uec_p" };
      GString m_oued_p = new GString(12) { SourceColumn = "ued_p" };
      GString m_ouee_p = new GString(12) { SourceColumn = "uee_p" };
      GString m_ouef_p = new GString(3) { SourceColumn = "uef_p" };
      GString m_oueg_p = new GString(16) { SourceColumn = "ueg_p" };
      GString m_oueh_p = new GString(4) { SourceColumn = "ueh_p" };
      GString m_ouei_p = new GString(4) { SourceColumn = "uei_p" };
      GString m_ouej_p = new GString(12) { SourceColumn = "uej_p" };
      GString m_ote0_p = new GString(16) { SourceColumn = "te0_p" };
      GString m_ote1_p = new GString(16) { SourceColumn = "te1_p" };
      GString m_ote2_p = new GString(16) { SourceColumn = "te2_p" };
      GString m_ote3_p = new GString(6) { SourceColumn = "te3_p" };
      GString m_ote4_p = new GString(12) { SourceColumn = "te4_p" };
      GString m_osk_vl_p = new GString(11) { SourceColumn = "sk_vl_p" };
      GString m_obu_vl_p = new GString(34) { SourceColumn = "bu_vl_p" };
      GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };
      GDecimal m_oc_sml_p = new GDecimal() { SourceColumn = "c_sml_p" };
      GInt16 m_omax_rok_pol_p = new GInt16() { SourceColumn = "max_rok_pol_p" };
      GInt16 m_oflag_p = new GInt16() { SourceColumn = "flag_p" };
      GInt16 m_odrd_p = new GInt16() { SourceColumn = "drd_p" };
      GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
      GString m_oixp_sml_p = new GString(12) { SourceColumn = "ixp_sml_p" };
      GInt16 m_orok_sml_p = new GInt16() { SourceColumn = "rok_sml_p" };
      GInt32 m_ocislo_sml_p = new GInt32() { SourceColumn = "cislo_sml_p" };
      GInt16 m_oktg_sml_p = new GInt16() { SourceColumn = "ktg_sml_p" };
      GInt16 m_otyp_ceny_p = new GInt16() { SourceColumn = "typ_ceny_p" };
      GInt16 m_otyp_kurz_p = new GInt16() { SourceColumn = "typ_kurz_p" };
      GInt16 m_otyp_ag_blok_p = new GInt16() { SourceColumn = "typ_ag_blok_p" };
      GString m_ouea_rr_p = new GString(3) { SourceColumn = "uea_rr_p" };
      GString m_oueb_rr_p = new GString(4) { SourceColumn = "ueb_rr_p" };
      GInt32 m_opor_cis_p = new GInt32() { SourceColumn = "por_cis_p" };
      GInt16 m_oznam_p = new GInt16() { SourceColumn = "znam_p" };
      GInt16 m_opriz_zaz_p = new GInt16() { SourceColumn = "priz_zaz_p" };
      GString m_oixp_sml_pri_p = new GString(12) { SourceColumn = "ixp_sml_pri_p" };
      /// <summary>
      /// This is the last input in every list that names the inputs. A new input has to be added in
      /// six places: here, in both SetInParams overloads, in the property block, in the Execute
      /// in-list and in the DbExecute in-array. Missing one leaves the paths disagreeing about what
      /// is sent.
      /// </summary>
      GDateTime m_odat_zmena_p = new GDateTime() { SourceColumn = "dat_zmena_p" };

      #region Output Params
      /// <summary>
      /// These four output holders belong to this class and are initialized like the inputs. The
      /// five error outputs are not declared here; they are properties over base members and get
      /// their column names in the constructor.
      /// </summary>
      GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
      GInt16 m_oo_stav_pol = new GInt16() { SourceColumn = "o_stav_pol" };
      GInt32 m_oo_cislo = new GInt32() { SourceColumn = "o_cislo" };
      GInt32 m_oo_cislo_pri = new GInt32() { SourceColumn = "o_cislo_pri" };
      #endregion

      /// <summary>
      /// Constructor
      /// </summary>
      public gspg_smlpol58( GDatabase db ) : 
      base(db)
      {
         // Stores the owner, package and procedure names in base fields. Execute and DbExecute
         // pass OwnerName, PackageName and ProcedureName from the base, not these fields directly.
         csOwnerName = "vas";
         csPackageName = "";
         csProcedureName = "spg_smlpol58";
         // These error holders are reached through the o_*_err properties, which return base
         // members (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr). They do not come
         // from the initializers in this class, so their column names are assigned here instead.
         // Each line sets SourceColumn on the object the property getter returns.
         o_gor_err.SourceColumn = "o_gor_err";
         o_sql_err.SourceColumn = "o_sql_err";
         o_isam_err.SourceColumn = "o_isam_err";
         o_txt_err.SourceColumn = "o_txt_err";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      /// <summary>
      /// Chains to the main constructor with a null database argument, so the names and error
      /// column tags are set just the same. Anything the base does with the database is decided by
      /// the base.
      /// </summary>
      public gspg_smlpol58() : this(null) { }

      /// IN PARAMETERS
      public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;  return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
      /// <summary>
      /// A property that supplies a default on read, unlike the plain pass-through properties
      /// below. Reading a_com_mode while its field is null writes 0 into the field and returns it,
      /// so the read changes state. Execute and DbExecute both read it this way, so an unset value
      /// goes out as 0.
      /// </summary>
      public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;  return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
      /// <summary>
      /// Each property from here through dat_zmena_p is a plain pass-through with no default. The
      /// setter copies value.DbValue into the existing field. For example, setting rok_p from
      /// another GInt16 changes only the stored value, and the field keeps SourceColumn "rok_p". A
      /// setter reads value.DbValue, so passing a null wrapper fails at that access instead of with
      /// the named exception SetInParams throws.
      /// </summary>
      public GString ixp_p { get { return m_oixp_p; } set { m_oixp_p.DbValue = value.DbValue; } }
      public GInt16 rok_p { get { return m_orok_p; } set { m_orok_p.DbValue = value.DbValue; } }
      public GInt32 cislo_p { get { return m_ocislo_p; } set { m_ocislo_p.DbValue = value.DbValue; } }
      public GString lic_p { get { return m_olic_p; } set { m_olic_p.DbValue = value.DbValue; } }
      public GString ixp_pla_p { get { return m_oixp_pla_p; } set { m_oixp_pla_p.DbValue = value.DbValue; } }
      public GString cis_pol_pla_p { get { return m_ocis_pol_pla_p; } set { m_ocis_pol_pla_p.DbValue = value.DbValue; } }
      public GString ixs_fun_p { get { return m_oixs_fun_p; } set { m_oixs_fun_p.DbValue = value.DbValue; } }
      public GInt16 up_stav_p { get { return m_oup_stav_p; } set { m_oup_stav_p.DbValue = value.DbValue; } }
      public GString nazev_p { get { return m_onazev_p; } set { m_onazev_p.DbValue = value.DbValue; } }
      public GDecimal c_p { get { return m_oc_p; } set { m_oc_p.DbValue = value.DbValue; } }
      public GString mj_p { get { return m_omj_p; } set { m_omj_p.DbValue = value.DbValue; } }
      public GDecimal m_p { get { return m_om_p; } set { m_om_p.DbValue = value.DbValue; } }
      public GDate dat_plneni_p { get { return m_odat_plneni_p; } set { m_odat_plneni_p.DbValue = value.DbValue; } }
      public GString ico_p { get { return m_oico_p; } set { m_oico_p.DbValue = value.DbValue; } }
      public GString ucs_p { get { return m_oucs_p; } set { m_oucs_p.DbValue = value.DbValue; } }
      public GString nks_p { get { return m_onks_p; } set { m_onks_p.DbValue = value.DbValue; } }
      public GString uea_p { get { return m_ouea_p; } set { m_ouea_p.DbValue = value.DbValue; } }
      public GString ueb_p { get { return m_oueb_p; } set { m_oueb_p.DbValue = value.DbValue; } }
      public GString uec_p { get { return m_ouec_p; } set { m_ouec_p.DbValue = value.DbValue; } }
      public GString ued_p { get { return m_oued_p; } set { m_oued_p.DbValue = value.DbValue; } }
      public GString uee_p { get { return m_ouee_p; } set { m_ouee_p.DbValue = value.DbValue; } }
      public GString uef_p { get { return m_ouef_p; } set { m_ouef_p.DbValue = value.DbValue; } }
      public GString ueg_p { get { return m_oueg_p; } set { m_oueg_p.DbValue = value.DbValue; } }
      public GString ueh_p { get { return m_oueh_p; } set { m_oueh_p.DbValue = value.DbValue; } }
      public GString uei_p { get { return m_ouei_p; } set { m_ouei_p.DbValue = value.DbValue; } }
      public GString uej_p { get { return m_ouej_p; } set { m_ouej_p.DbValue = value.DbValue; } }
      public GString te0_p { get { return m_ote0_p; } set { m_ote0_p.DbValue = value.DbValue; } }
      public GString te1_p { get { return m_ote1_p; } set { m_ote1_p.DbValue = value.DbValue; } }
      public GString te2_p { get { return m_ote2_p; } set { m_ote2_p.DbValue = value.DbValue; } }
      public GString te3_p { get { return m_ote3_p; } set { m_ote3_p.DbValue = value.DbValue; } }
      public GString te4_p { get { return m_ote4_p; } set { m_ote4_p.DbValue = value.DbValue; } }
      public GString sk_vl_p { get { return m_osk_vl_p; } set { m_osk_vl_p.DbValue = value.DbValue; } }
      public GString bu_vl_p { get { return m_obu_vl_p; } set { m_obu_vl_p.DbValue = value.DbValue; } }
      public GString zmenu_prov_p { get { return m_ozmenu_prov_p; } set { m_ozmenu_prov_p.DbValue = value.DbValue; } }
      public GDecimal c_sml_p { get { return m_oc_sml_p; } set { m_oc_sml_p.DbValue = value.DbValue; } }
      public GInt16 max_rok_pol_p { get { return m_omax_rok_pol_p; } set { m_omax_rok_pol_p.DbValue = value.DbValue; } }
      public GInt16 flag_p { get { return m_oflag_p; } set { m_oflag_p.DbValue = value.DbValue; } }
      public GInt16 drd_p { get { return m_odrd_p; } set { m_odrd_p.DbValue = value.DbValue; } }
      public GString ixs_pri_p { get { return m_oixs_pri_p; } set { m_oixs_pri_p.DbValue = value.DbValue; } }
      public GString ixp_sml_p { get { return m_oixp_sml_p; } set { m_oixp_sml_p.DbValue = value.DbValue; } }
      public GInt16 rok_sml_p { get { return m_orok_sml_p; } set { m_orok_sml_p.DbValue = value.DbValue; } }
      public GInt32 cislo_sml_p { get { return m_ocislo_sml_p; } set { m_ocislo_sml_p.DbValue = value.DbValue; } }
      public GInt16 ktg_sml_p { get { return m_oktg_sml_p; } set { m_oktg_sml_p.DbValue = value.DbValue; } }
      public GInt16 typ_ceny_p { get { return m_otyp_ceny_p; } set { m_otyp_ceny_p.DbValue = value.DbValue; } }
      public GInt16 typ_kurz_p { get { return m_otyp_kurz_p; } set { m_otyp_kurz_p.DbValue = value.DbValue; } }
      public GInt16 typ_ag_blok_p { get { return m_otyp_ag_blok_p; } set { m_otyp_ag_blok_p.DbValue = value.DbValue; } }
      public GString uea_rr_p { get { return m_ouea_rr_p; } set { m_ouea_rr_p.DbValue = value.DbValue; } }
      public GString ueb_rr_p { get { return m_oueb_rr_p; } set { m_oueb_rr_p.DbValue = value.DbValue; } }
      public GInt32 por_cis_p { get { return m_opor_cis_p; } set { m_opor_cis_p.DbValue = value.DbValue; } }
      public GInt16 znam_p { get { return m_oznam_p; } set { m_oznam_p.DbValue = value.DbValue; } }
      public GInt16 priz_zaz_p { get { return m_opriz_zaz_p; } set { m_opriz_zaz_p.DbValue = value.DbValue; } }
      public GString ixp_sml_pri_p { get { return m_oixp_sml_pri_p; } set { m_oixp_sml_pri_p.DbValue = value.DbValue; } }
      public GDateTime dat_zmena_p { get { return m_odat_zmena_p; } set { m_odat_zmena_p.DbValue = value.DbValue; } }

      /// OUT PARAMS
      public GInt32 o_gor_err { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
      /// <summary>
      /// Each error output property wraps a base member, not a field of this class. Its setter
      /// copies DbValue into that base member, so the SourceColumn the constructor gave it is kept.
      /// </summary>
      public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
      public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
      public GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
      public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
      /// <summary>
      /// Unlike the error outputs above it, these four properties wrap this class's own output
      /// fields. The setters follow the same copy-DbValue pattern as the inputs.
      /// </summary>
      public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } set { m_oo_dat_zmena.DbValue = value.DbValue; } }
      public GInt16 o_stav_pol { get { return m_oo_stav_pol; } set { m_oo_stav_pol.DbValue = value.DbValue; } }
      public GInt32 o_cislo { get { return m_oo_cislo; } set { m_oo_cislo.DbValue = value.DbValue; } }
      public GInt32 o_cislo_pri { get { return m_oo_cislo_pri; } set { m_oo_cislo_pri.DbValue = value.DbValue; } }

      /// <summary>
      /// Sets every input except a_log_por_cislo and a_com_mode. Those two keep their current field
      /// values, so on an unused instance their getters later fill in the session number and 0. The
      /// argument order matches the property order and the Execute list with those two left out,
      /// which makes a misplaced argument easy to spot against that list.
      /// </summary>
      public void SetInParams(GString ixp_p, GInt16 rok_p, GInt32 cislo_p, GString lic_p, GString ixp_pla_p, GString cis_pol_pla_p, GString ixs_fun_p, GInt16 up_stav_p, GString nazev_p, GDecimal c_p, GString mj_p, GDecimal m_p, GDate dat_plneni_p, GString ico_p, GString ucs_p, GString nks_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p, GString sk_vl_p, GString bu_vl_p, GString zmenu_prov_p, GDecimal c_sml_p, GInt16 max_rok_pol_p, GInt16 flag_p, GInt16 drd_p, GString ixs_pri_p, GString ixp_sml_p, GInt16 rok_sml_p, GInt32 cislo_sml_p, GInt16 ktg_sml_p, GInt16 typ_ceny_p, GInt16 typ_kurz_p, GInt16 typ_ag_blok_p, GString uea_rr_p, GString ueb_rr_p, GInt32 por_cis_p, GInt16 znam_p, GInt16 priz_zaz_p, GString ixp_sml_pri_p, GDateTime dat_zmena_p)
      {
         // Every argument is checked before any field is written. If, say, the 20th argument is
         // null, GArgumentNullException is thrown naming that parameter, and all fields keep their
         // earlier values, so a failed call never leaves a partly updated set of inputs. The check
         // compares the wrapper object itself with null. A wrapper whose DbValue is a database
         // null passes and is copied as it is.
         if (ixp_p == (GString)null) throw new GArgumentNullException("ixp_p");
         if (rok_p == (GInt16)null) throw new GArgumentNullException("rok_p");
         if (cislo_p == (GInt32)null) throw new GArgumentNullException("cislo_p");
         if (lic_p == (GString)null) throw new GArgumentNullException("lic_p");
         if (ixp_pla_p == (GString)null) throw new GArgumentNullException("ixp_pla_p");
         if (cis_pol_pla_p == (GString)null) throw new GArgumentNullException("cis_pol_pla_p");
         if (ixs_fun_p == (GString)null) throw new GArgumentNullException("ixs_fun_p");
         if (up_stav_p == (GInt16)null) throw new GArgumentNullException("up_stav_p");
         if (nazev_p == (GString)null) throw new GArgumentNullException("nazev_p");
         if (c_p == (GDecimal)null) throw new GArgumentNullException("c_p");
         if (mj_p == (GString)null) throw new GArgumentNullException("mj_p");
         if (m_p == (GDecimal)null) throw new GArgumentNullException("m_p");
         if (dat_plneni_p == (GDate)null) throw new GArgumentNullException("dat_plneni_p");
         if (ico_p == (GString)null) throw new GArgumentNullException("ico_p");
         if (ucs_p == (GString)null) throw new GArgumentNullException("ucs_p");
         if (nks_p == (GString)null) throw new GArgumentNullException("nks_p");
         if (uea_p == (GString)null) throw new GArgumentNullException("uea_p");
         if (ueb_p == (GString)null) throw new GArgumentNullException("ueb_p");
         if (uec_p == (GString)null) throw new GArgumentNullException("uec_p");
         if (ued_p == (GString)null) throw new GArgumentNullException("ued_p");
         if (uee_p == (GString)null) throw new GArgumentNullException("uee_p");
         if (uef_p == (GString)null) throw new GArgumentNullException("uef_p");
         if (ueg_p == (GString)null) throw new GArgumentNullException("ueg_p");
         if (ueh_p == (GString)null) throw new GArgumentNullException("ueh_p");
         if (uei_p == (GString)null) throw new GArgumentNullException("uei_p");
         if (uej_p == (GString)null) throw new GArgumentNullException("uej_p");
         if (te0_p == (GString)null) throw new GArgumentNullException("te0_p");
         if (te1_p == (GString)null) throw new GArgumentNullException("te1_p");
         if (te2_p == (GString)null) throw new GArgumentNullException("te2_p");
         if (te3_p == (GString)null) throw new GArgumentNullException("te3_p");
         if (te4_p == (GString)null) throw new GArgumentNullException("te4_p");
         if (sk_vl_p == (GString)null) throw new GArgumentNullException("sk_vl_p");
         if (bu_vl_p == (GString)null) throw new GArgumentNullException("bu_vl_p");
         if (zmenu_prov_p == (GString)null) throw new GArgumentNullException("zmenu_prov_p");
         if (c_sml_p == (GDecimal)null) throw new GArgumentNullException("c_sml_p");
         if (max_rok_pol_p == (GInt16)null) throw new GArgumentNullException("max_rok_pol_p");
         if (flag_p == (GInt16)null) throw new GArgumentNullException("flag_p");
         if (drd_p == (GInt16)null) throw new GArgumentNullException("drd_p");
         if (ixs_pri_p == (GString)null) throw new GArgumentNullException("ixs_pri_p");
         if (ixp_sml_p == (GString)null) throw new GArgumentNullException("ixp_sml_p");
         if (rok_sml_p == (GInt16)null) throw new GArgumentNullException("rok_sml_p");
         if (cislo_sml_p == (GInt32)null) throw new GArgumentNullException("cislo_sml_p");
         if (ktg_sml_p == (GInt16)null) throw new GArgumentNullException("ktg_sml_p");
         if (typ_ceny_p == (GInt16)null) throw new GArgumentNullException("typ_ceny_p");
         if (typ_kurz_p == (GInt16)null) throw new GArgumentNullException("typ_kurz_p");
         if (typ_ag_blok_p == (GInt16)null) throw new GArgumentNullException("typ_ag_blok_p");
         if (uea_rr_p == (GString)null) throw new GArgumentNullException("uea_rr_p");
         if (ueb_rr_p == (GString)null) throw new GArgumentNullException("ueb_rr_p");
         if (por_cis_p == (GInt32)null) throw new GArgumentNullException("por_cis_p");
         if (znam_p == (GInt16)null) throw new GArgumentNullException("znam_p");
         if (priz_zaz_p == (GInt16)null) throw new GArgumentNullException("priz_zaz_p");
         if (ixp_sml_pri_p == (GString)null) throw new GArgumentNullException("ixp_sml_pri_p");
         if (dat_zmena_p == (GDateTime)null) throw new GArgumentNullException("dat_zmena_p");
         // The copying starts only after all checks have passed. Each line moves the DbValue of
         // one argument into the matching field, which keeps the field's column tag. Two arguments
         // of the same type in swapped positions would go unnoticed, so the order has to match the
         // parameter list exactly.
         m_oixp_p.DbValue = ixp_p.DbValue;
         m_orok_p.DbValue = rok_p.DbValue;
         m_ocislo_p.DbValue = cislo_p.DbValue;
         m_olic_p.DbValue = lic_p.DbValue;
         m_oixp_pla_p.DbValue = ixp_pla_p.DbValue;
         m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
         m_oixs_fun_p.DbValue = ixs_fun_p.DbValue;
         m_oup_stav_p.DbValue = up_stav_p.DbValue;
         m_onazev_p.DbValue = nazev_p.DbValue;
         m_oc_p.DbValue = c_p.DbValue;
         m_omj_p.DbValue = mj_p.DbValue;
         m_om_p.DbValue = m_p.DbValue;
         m_odat_plneni_p.DbValue = dat_plneni_p.DbValue;
         m_oico_p.DbValue = ico_p.DbValue;
         m_oucs_p.DbValue = ucs_p.DbValue;
         m_onks_p.DbValue = nks_p.DbValue;
         m_ouea_p.DbValue = uea_p.DbValue;
         m_oueb_p.DbValue = ueb_p.DbValue;
         m_ouec_p.DbValue = uec_p.DbValue;
         m_oued_p.DbValue = ued_p.DbValue;
         m_ouee_p.DbValue = uee_p.DbValue;
         m_ouef_p.DbValue = uef_p.DbValue;
         m_oueg_p.DbValue = ueg_p.DbValue;
         m_oueh_p.DbValue = ueh_p.DbValue;
         m_ouei_p.DbValue = uei_p.DbValue;
         m_ouej_p.DbValue = uej_p.DbValue;
         m_ote0_p.DbValue = te0_p.DbValue;
         m_ote1_p.DbValue = te1_p.DbValue;
         m_ote2_p.DbValue = te2_p.DbValue;
         m_ote3_p.DbValue = te3_p.DbValue;
         m_ote4_p.DbValue = te4_p.DbValue;
         m_osk_vl_p.DbValue = sk_vl_p.DbValue;
         m_obu_vl_p.DbValue = bu_vl_p.DbValue;
         m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
         m_oc_sml_p.DbValue = c_sml_p.DbValue;
         m_omax_rok_pol_p.DbValue = max_rok_pol_p.DbValue;
         m_oflag_p.DbValue = flag_p.DbValue;
         m_odrd_p.DbValue = drd_p.DbValue;
         m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
         m_oixp_sml_p.DbValue = ixp_sml_p.DbValue;
         m_orok_sml_p.DbValue = rok_sml_p.DbValue;
         m_ocislo_sml_p.DbValue = cislo_sml_p.DbValue;
         m_oktg_sml_p.DbValue = ktg_sml_p.DbValue;
         m_otyp_ceny_p.DbValue = typ_ceny_p.DbValue;
         m_otyp_kurz_p.DbValue = typ_kurz_p.DbValue;
         m_otyp_ag_blok_p.DbValue = typ_ag_blok_p.DbValue;
         m_ouea_rr_p.DbValue = uea_rr_p.DbValue;
         m_oueb_rr_p.DbValue = ueb_rr_p.DbValue;
         m_opor_cis_p.DbValue = por_cis_p.DbValue;
         m_oznam_p.DbValue = znam_p.DbValue;
         m_opriz_zaz_p.DbValue = priz_zaz_p.DbValue;
         m_oixp_sml_pri_p.DbValue = ixp_sml_pri_p.DbValue;
         m_odat_zmena_p.DbValue = dat_zmena_p.DbValue;
      }

      /// <summary>
      /// Sets all 55 inputs, including the two that otherwise get defaults. If a_log_por_cislo or
      /// a_com_mode arrives as a non-null wrapper whose DbValue is null by IsNull, the field is
      /// null after the copy. The getter default still applies when Execute reads it: the session
      /// number or 0.
      /// </summary>
      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GInt16 rok_p, GInt32 cislo_p, GString lic_p, GString ixp_pla_p, GString cis_pol_pla_p, GString ixs_fun_p, GInt16 up_stav_p, GString nazev_p, GDecimal c_p, GString mj_p, GDecimal m_p, GDate dat_plneni_p, GString ico_p, GString ucs_p, GString nks_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p, GString sk_vl_p, GString bu_vl_p, GString zmenu_prov_p, GDecimal c_sml_p, GInt16 max_rok_pol_p, GInt16 flag_p, GInt16 drd_p, GString ixs_pri_p, GString ixp_sml_p, GInt16 rok_sml_p, GInt32 cislo_sml_p, GInt16 ktg_sml_p, GInt16 typ_ceny_p, GInt16 typ_kurz_p, GInt16 typ_ag_blok_p, GString uea_rr_p, GString ueb_rr_p, GInt32 por_cis_p, GInt16 znam_p, GInt16 priz_zaz_p, GString ixp_sml_pri_p, GDateTime dat_zmena_p)
      {
         // Same rule as in the shorter overload: all 55 checks run before any field is written, so
         // a null in any position leaves the instance unchanged. The two extra checks come first
         // to match their position at the front of the parameter list.
         if (a_log_por_cislo == (GInt32)null) throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == (GInt16)null) throw new GArgumentNullException("a_com_mode");
         if (ixp_p == (GString)null) throw new GArgumentNullException("ixp_p");
         if (rok_p == (GInt16)null) throw new GArgumentNullException("rok_p");
         if (cislo_p == (GInt32)null) throw new GArgumentNullException("cislo_p");
         if (lic_p == (GString)null) throw new GArgumentNullException("lic_p");
         if (ixp_pla_p == (GString)null) throw new GArgumentNullException("ixp_pla_p");
         if (cis_pol_pla_p == (GString)null) throw new GArgumentNullException("cis_pol_pla_p");
         if (ixs_fun_p == (GString)null) throw new GArgumentNullException("ixs_fun_p");
         if (up_stav_p == (GInt16)null) throw new GArgumentNullException("up_stav_p");
         if (nazev_p == (GString)null) throw new GArgumentNullException("nazev_p");
         if (c_p == (GDecimal)null) throw new GArgumentNullException("c_p");
         if (mj_p == (GString)null) throw new GArgumentNullException("mj_p");
         if (m_p == (GDecimal)null) throw new GArgumentNullException("m_p");
         if (dat_plneni_p == (GDate)null) throw new GArgumentNullException("dat_plneni_p");
         if (ico_p == (GString)null) throw new GArgumentNullException("ico_p");
         if (ucs_p == (GString)null) throw new GArgumentNullException("ucs_p");
         if (nks_p == (GString)null) throw new GArgumentNullException("nks_p");
         if (uea_p == (GString)null) throw new GArgumentNullException("uea_p");
         if (ueb_p == (GString)null) throw new GArgumentNullException("ueb_p");
         if (uec_p == (GString)null) throw new GArgumentNullException("uec_p");
         if (ued_p == (GString)null) throw new GArgumentNullException("ued_p");
         if (uee_p == (GString)null) throw new GArgumentNullException("uee_p");
         if (uef_p == (GString)null) throw new GArgumentNullException("uef_p");
         if (ueg_p == (GString)null) throw new GArgumentNullException("ueg_p");
         if (ueh_p == (GString)null) throw new GArgumentNullException("ueh_p");
         if (uei_p == (GString)null) throw new GArgumentNullException("uei_p");
         if (uej_p == (GString)null) throw new GArgumentNullException("uej_p");
         if (te0_p == (GString)null) throw new GArgumentNullException("te0_p");
         if (te1_p == (GString)null) throw new GArgumentNullException("te1_p");
         if (te2_p == (GString)null) throw new GArgumentNullException("te2_p");
         if (te3_p == (GString)null) throw new GArgumentNullException("te3_p");
         if (te4_p == (GString)null) throw new GArgumentNullException("te4_p");
         if (sk_vl_p == (GString)null) throw new GArgumentNullException("sk_vl_p");
         if (bu_vl_p == (GString)null) throw new GArgumentNullException("bu_vl_p");
         if (zmenu_prov_p == (GString)null) throw new GArgumentNullException("zmenu_prov_p");
         if (c_sml_p == (GDecimal)null) throw new GArgumentNullException("c_sml_p");
         if (max_rok_pol_p == (GInt16)null) throw new GArgumentNullException("max_rok_pol_p");
         if (flag_p == (GInt16)null) throw new GArgumentNullException("flag_p");
         if (drd_p == (GInt16)null) throw new GArgumentNullException("drd_p");
         if (ixs_pri_p == (GString)null) throw new GArgumentNullException("ixs_pri_p");
         if (ixp_sml_p == (GString)null) throw new GArgumentNullException("ixp_sml_p");
         if (rok_sml_p == (GInt16)null) throw new GArgumentNullException("rok_sml_p");
         if (cislo_sml_p == (GInt32)null) throw new GArgumentNullException("cislo_sml_p");
         if (ktg_sml_p == (GInt16)null) throw new GArgumentNullException("ktg_sml_p");
         if (typ_ceny_p == (GInt16)null) throw new GArgumentNullException("typ_ceny_p");
         if (typ_kurz_p == (GInt16)null) throw new GArgumentNullException("typ_kurz_p");
         if (typ_ag_blok_p == (GInt16)null) throw new GArgumentNullException("typ_ag_blok_p");
         if (uea_rr_p == (GString)null) throw new GArgumentNullException("uea_rr_p");
         if (ueb_rr_p == (GString)null) throw new GArgumentNullException("ueb_rr_p");
         if (por_cis_p == (GInt32)null) throw new GArgumentNullException("por_cis_p");
         if (znam_p == (GInt16)null) throw new GArgumentNullException("znam_p");
         if (priz_zaz_p == (GInt16)null) throw new GArgumentNullException("priz_zaz_p");
         if (ixp_sml_pri_p == (GString)null) throw new GArgumentNullException("ixp_sml_pri_p");
         if (dat_zmena_p == (GDateTime)null) throw new GArgumentNullException("dat_zmena_p");
         // These are the only places outside the properties that set the two defaulted fields.
         // After these copies, a non-null value passed here takes precedence over the getter
         // default.
         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oixp_p.DbValue = ixp_p.DbValue;
         m_orok_p.DbValue = rok_p.DbValue;
         m_ocislo_p.DbValue = cislo_p.DbValue;
         m_olic_p.DbValue = lic_p.DbValue;
         m_oixp_pla_p.DbValue = ixp_pla_p.DbValue;
         m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
         m_oixs_fun_p.DbValue = ixs_fun_p.DbValue;
         m_oup_stav_p.DbValue = up_stav_p.DbValue;
         m_onazev_p.DbValue = nazev_p.DbValue;
         m_oc_p.DbValue = c_p.DbValue;
         m_omj_p.DbValue = mj_p.DbValue;
         m_om_p.DbValue = m_p.DbValue;
         m_odat_plneni_p.DbValue = dat_plneni_p.DbValue;
         m_oico_p.DbValue = ico_p.DbValue;
         m_oucs_p.DbValue = ucs_p.DbValue;
         m_onks_p.DbValue = nks_p.DbValue;
         m_ouea_p.DbValue = uea_p.DbValue;
         m_oueb_p.DbValue = ueb_p.DbValue;
         m_ouec_p.DbValue = uec_p.DbValue;
         m_oued_p.DbValue = ued_p.DbValue;
         m_ouee_p.DbValue = uee_p.DbValue;
         m_ouef_p.DbValue = uef_p.DbValue;
         m_oueg_p.DbValue = ueg_p.DbValue;
         m_oueh_p.DbValue = ueh_p.DbValue;
         m_ouei_p.DbValue = uei_p.DbValue;
         m_ouej_p.DbValue = uej_p.DbValue;
         m_ote0_p.DbValue = te0_p.DbValue;
         m_ote1_p.DbValue = te1_p.DbValue;
         m_ote2_p.DbValue = te2_p.DbValue;
         m_ote3_p.DbValue = te3_p.DbValue;
         m_ote4_p.DbValue = te4_p.DbValue;
         m_osk_vl_p.DbValue = sk_vl_p.DbValue;
         m_obu_vl_p.DbValue = bu_vl_p.DbValue;
         m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
         m_oc_sml_p.DbValue = c_sml_p.DbValue;
         m_omax_rok_pol_p.DbValue = max_rok_pol_p.DbValue;
         m_oflag_p.DbValue = flag_p.DbValue;
         m_odrd_p.DbValue = drd_p.DbValue;
         m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
         m_oixp_sml_p.DbValue = ixp_sml_p.DbValue;
         m_orok_sml_p.DbValue = rok_sml_p.DbValue;
         m_ocislo_sml_p.DbValue = cislo_sml_p.DbValue;
         m_oktg_sml_p.DbValue = ktg_sml_p.DbValue;
         m_otyp_ceny_p.DbValue = typ_ceny_p.DbValue;
         m_otyp_kurz_p.DbValue = typ_kurz_p.DbValue;
         m_otyp_ag_blok_p.DbValue = typ_ag_blok_p.DbValue;
         m_ouea_rr_p.DbValue = uea_rr_p.DbValue;
         m_oueb_rr_p.DbValue = ueb_rr_p.DbValue;
         m_opor_cis_p.DbValue = por_cis_p.DbValue;
         m_oznam_p.DbValue = znam_p.DbValue;
         m_opriz_zaz_p.DbValue = priz_zaz_p.DbValue;
         m_oixp_sml_pri_p.DbValue = ixp_sml_pri_p.DbValue;
         m_odat_zmena_p.DbValue = dat_zmena_p.DbValue;
      }

      /// <summary>
      /// Runs the procedure in five fixed steps: prepare by name, define the inputs, define the
      /// outputs, execute, then CheckSpResult. Inputs have to be set before this call, because the
      /// getters read at step two take whatever the fields hold then. The two defaulted inputs are
      /// filled at that moment if they are still null.
      /// </summary>
      public void Execute()
      {
         // Passes the three names from the base properties. The constructor stored "vas", an empty
         // package name and "spg_smlpol58" in the cs-prefixed base fields.
         SpPrepare(OwnerName, PackageName, ProcedureName);
         // Every input is read through its property, not its field, which is what applies the
         // defaults for a_log_por_cislo and a_com_mode. The order here matches the in-array in
         // DbExecute, so both paths hand the inputs over in the same sequence.
         SpDefineInParams( a_log_por_cislo, a_com_mode, ixp_p, rok_p, cislo_p, lic_p, ixp_pla_p, cis_pol_pla_p, ixs_fun_p, up_stav_p, nazev_p, c_p, mj_p, m_p, dat_plneni_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p, sk_vl_p, bu_vl_p, zmenu_prov_p, c_sml_p, max_rok_pol_p, flag_p, drd_p, ixs_pri_p, ixp_sml_p, rok_sml_p, cislo_sml_p, ktg_sml_p, typ_ceny_p, typ_kurz_p, typ_ag_blok_p, uea_rr_p, ueb_rr_p, por_cis_p, znam_p, priz_zaz_p, ixp_sml_pri_p, dat_zmena_p );
         // The five error holders come first, then the four outputs of this class. The order
         // matches DbExecute's out-array.
         SpDefineOutParams( o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_stav_pol, o_cislo, o_cislo_pri );
         // Runs only after both parameter lists have been defined by the two calls above.
         SpExecute();
         // The last step, run after execution so that it can look at the outcome. Callers reach
         // results through the out properties only after Execute returns.
         CheckSpResult();
      }

      /// <summary>
      /// A second way to run the same procedure. It hands the call over as a single base overload
      /// together with the caller's error location code, instead of calling SpPrepare, SpExecute
      /// and CheckSpResult one by one as Execute does.
      /// </summary>
      public void DbExecute(int a_error_location_code)
      {
         // The in-array and out-array repeat Execute's lists element for element, and the inputs
         // are again read through their getters, so defaults apply the same way. The two arrays
         // are built fresh on every call, but the objects in them are this instance's own fields
         // and base members.
         DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, ixp_p, rok_p, cislo_p, lic_p, ixp_pla_p, cis_pol_pla_p, ixs_fun_p, up_stav_p, nazev_p, c_p, mj_p, m_p, dat_plneni_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p, sk_vl_p, bu_vl_p, zmenu_prov_p, c_sml_p, max_rok_pol_p, flag_p, drd_p, ixs_pri_p, ixp_sml_p, rok_sml_p, cislo_sml_p, ktg_sml_p, typ_ceny_p, typ_kurz_p, typ_ag_blok_p, uea_rr_p, ueb_rr_p, por_cis_p, znam_p, priz_zaz_p, ixp_sml_pri_p, dat_zmena_p }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_stav_pol, o_cislo, o_cislo_pri });
      }

      #pragma warning disable 618

      [Obsolete]
      public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
      {
         // Delegates to Execute, so it follows the same five steps with the same getter defaults.
         Execute();
      }

      #pragma warning restore 618
    }
}
