/*
 * Wraps one call to the stored procedure named spg_rzainspol02. Fifty-three typed input holders,
 * each tagged with the column it binds to, are filled through the property setters or SetInParams.
 * They are then handed in a fixed positional order to the base class's prepare, define and execute
 * steps, along with five error outputs. The error outputs are not stored here; their properties
 * forward to the GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr holders of the base
 * class. Values move by assigning DbValue into existing holders, so the same holder instances are
 * bound on every call. Callers set inputs first, then call Execute or DbExecute, then read the o_
 * properties.
 */
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Ele.Interface;




namespace Telvovio.Pap.Server {
  /// <summary>
  /// The SecurityCritical attribute covers the whole type, so every member runs as
  /// security-critical code under the .NET transparency model. SessionInfo, the Gin error holders
  /// and the Sp and DbExecute call steps used below are not declared here; they are reached through
  /// the base class GSpgLogicGinBase.
  /// </summary>
  [SecurityCritical]
  public class gspg_rzainspol02 : GSpgLogicGinBase, GSPGenerator470 {

    /// <summary>
    /// First positional input. The 51-argument SetInParams overload does not set this holder, and
    /// its property fills it from the session when it is still null, so it can be omitted by
    /// callers.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    /// <summary>
    /// Second positional input. Like the holder above, the shorter SetInParams overload leaves it
    /// alone, and its property reads it as 0 while it is null.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    /// <summary>
    /// From here on each holder carries the column name it binds to in SourceColumn. The order in
    /// which the procedure receives them is fixed by the arrays in Execute and DbExecute, not by
    /// this declaration list.
    /// </summary>
    private GString m_oa_ixs_zak = new GString(12) { SourceColumn = "a_ixs_zak" };
    private GInt32 m_oa_por_cis = new GInt32 { SourceColumn = "a_por_cis" };
    private GInt16 m_oa_up_stav = new GInt16 { SourceColumn = "a_up_stav" };
    private GString m_oa_popis = new GString(50) { SourceColumn = "a_popis" };
    private GString m_oa_pra_zad = new GString(30) { SourceColumn = "a_pra_zad" };
    /// <summary>
    /// One of four GDecimal inputs, together with a_c_poz, a_c_vaz and a_c_fak. This class passes
    /// the holder on as it is, with no rounding or scaling of its value.
    /// </summary>
    private GDecimal m_oa_c = new GDecimal { SourceColumn = "a_c" };
    private GInt16 m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
    private GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
    private GString m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
    private GString m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
    private GString m_oa_uea = new GString(3) { SourceColumn = "a_uea" };
    private GString m_oa_ueb = new GString(4) { SourceColumn = "a_ueb" };
    private GString m_oa_uec = new GString(12) { SourceColumn = "a_uec" };
    private GString m_oa_ued = new GString(12) { SourceColumn = "a_ued" };
    private GString m_oa_uee = new GString(12) { SourceColumn = "a_uee" };
    private GString m_oa_uef = new GString(3) { SourceColumn = "a_uef" };
    private GString m_oa_ueg = new GString(16) { SourceColumn = "a_ueg" };
    private GString m_oa_ueh = new GString(4) { SourceColumn = "a_ueh" };
    private GString m_oa_uei = new GString(4) { SourceColumn = "a_uei" };
    private GString m_oa_uej = new GString(16) { SourceColumn = "a_uej" };
    private GString m_oa_te0 = new GString(20) { SourceColumn = "a_te0" };
    private GString m_oa_te1 = new GString(16) { SourceColumn = "a_te1" };
    private GString m_oa_te2 = new GString(20) { SourceColumn = "a_te2" };
    private GString m_oa_te3 = new GString(6) { SourceColumn = "a_te3" };
    private GString m_oa_te4 = new GString(12) { SourceColumn = "a_te4" };
    private GString m_oa_uek = new GString(6) { SourceColumn = "a_uek" };
    private GString m_oa_uel = new GString(10) { SourceColumn = "a_uel" };
    private GString m_oa_uem = new GString(10) { SourceColumn = "a_uem" };
    private GString m_oa_uen = new GString(6) { SourceColumn = "a_uen" };
    private GString m_oa_te5 = new GString(30) { SourceColumn = "a_te5" };
    private GString m_oa_te6 = new GString(12) { SourceColumn = "a_te6" };
    private GString m_oa_te7 = new GString(20) { SourceColumn = "a_te7" };
    private GString m_oa_te8 = new GString(12) { SourceColumn = "a_te8" };
    private GString m_oa_te9 = new GString(20) { SourceColumn = "a_te9" };
    private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
    private GInt16 m_oa_por_cislo_nab = new GInt16 { SourceColumn = "a_por_cislo_nab" };
    private GString m_oa_ixp_nab = new GString(12) { SourceColumn = "a_ixp_nab" };
    private GString m_oa_cis_pol_pla = new GString(16) { SourceColumn = "a_cis_pol_pla" };
    private GString m_oa_uea_uc = new GString(3) { SourceColumn = "a_uea_uc" };
    private GString m_oa_ueb_uc = new GString(4) { SourceColumn = "a_ueb_uc" };
    private GString m_oa_sk_vl = new GString(11) { SourceColumn = "a_sk_vl" };
    private GString m_oa_bu_vl = new GString(34) { SourceColumn = "a_bu_vl" };
    private GDecimal m_oa_c_poz = new GDecimal { SourceColumn = "a_c_poz" };
    private GDecimal m_oa_c_vaz = new GDecimal { SourceColumn = "a_c_vaz" };
    private GDecimal m_oa_c_fak = new GDecimal { SourceColumn = "a_c_fak" };
    private GInt16 m_oa_flag = new GInt16 { SourceColumn = "a_flag" };
    private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
    /// <summary>
    /// The only 64-bit integer input; it is exposed as RecordId and is the fiftieth value in both
    /// parameter arrays.
    /// </summary>
    private GInt64 m_oa_ikc = new GInt64 { SourceColumn = "a_ikc" };
    private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
    private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
    private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };



    /// <summary>
    /// Passes the database handle to the base class and sets the owner, package and procedure names
    /// for the call target. It then tags the five inherited error holders with their output column
    /// names.
    /// </summary>
    public gspg_rzainspol02(GDatabase db)
      : base(db) {
      this.csOwnerName = "vas";
      this.csPackageName = "";
      this.csProcedureName = "spg_rzainspol02";

      // o_err_code returns the base class's GinErrCode object itself, so this assignment tags the
      // shared holder rather than a copy; the four lines below do the same for the other error
      // holders.
      this.o_err_code.SourceColumn  = "o_err_code";
      this.o_sql_err.SourceColumn   = "o_sql_err";
      this.o_isam_err.SourceColumn  = "o_isam_err";
      this.o_txt_err.SourceColumn   = "o_txt_err";
      this.o_lok_err.SourceColumn   = "o_lok_err";
   }

    
    /// <summary>
    /// Chains to the main constructor with a null database; what the base class does with a null
    /// handle is decided there, not here.
    /// </summary>
    public gspg_rzainspol02()
      : this(null) {
    }
    


    /// <summary>
    /// Execute and DbExecute read this property, not the field, so the fallback below is applied at
    /// call time, just before the values are bound.
    /// </summary>
    public GInt32 a_log_por_cislo {
      get {
        // Example: after the 51-argument SetInParams this holder is still null, so the first read
        // copies the session's LogPorCislo into it. From then on IsNull is false and the stored
        // number is kept, so later changes to the session value are not picked up by this
        // instance.
        if (this.m_oa_log_por_cislo.IsNull) {
          this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        }
        return this.m_oa_log_por_cislo;
      }
      // Assigns DbValue into the existing holder instead of replacing it, so the object tagged
      // a_log_por_cislo stays the one that is bound. A null argument throws NullReferenceException
      // when DbValue is read. If the assigned value leaves the holder null, the getter fills it
      // from the session again.
      set {
        this.m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }



    /// <summary>
    /// Same lazy fallback as a_log_por_cislo, but the value used when nothing was set is the
    /// constant 0 instead of a session value.
    /// </summary>
    public GInt16 a_com_mode {
      get {
        // Example: a caller of the 51-argument SetInParams never sets this, so the first read
        // inside Execute stores 0 and the procedure receives 0 as its second argument.
        if (this.m_oa_com_mode.IsNull) {
          this.m_oa_com_mode.DbValue = 0;
        }
        return this.m_oa_com_mode;
      }
      // Setting a value here, or through the 53-argument SetInParams, is the only way to send
      // anything other than 0.
      set {
        this.m_oa_com_mode.DbValue = value.DbValue;
      }
    }


    /// <summary>
    /// Bound to column a_ixs_zak and sent as the third input. From this property on, getters return
    /// the field as it is, with no fallback, so an unset holder reaches the procedure unchanged.
    /// </summary>
    public GString OrderIndexCode {
      get { return this.m_oa_ixs_zak; }
      // Every setter in the class assigns only DbValue, so the holder keeps its SourceColumn tag;
      // renaming a property never changes the column it binds.
      set { this.m_oa_ixs_zak.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_por_cis, a 32-bit value, and sent as the fourth input.
    /// </summary>
    public GInt32 SerialNumber {
      get { return this.m_oa_por_cis; }
      set { this.m_oa_por_cis.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Uses the column name as its property name, as a_popis, a_ico, a_por_cislo_nab and a_flag
    /// also do; both naming styles follow the same get-as-is and assign-DbValue rules.
    /// </summary>
    public GInt16 a_up_stav {
      get { return this.m_oa_up_stav; }
      set { this.m_oa_up_stav.DbValue = value.DbValue; }
    }


    public GString a_popis {
      get { return this.m_oa_popis; }
      set { this.m_oa_popis.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_pra_zad and sent as the seventh input, right after a_popis.
    /// </summary>
    public GString RequestText {
      get { return this.m_oa_pra_zad; }
      set { this.m_oa_pra_zad.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_c and sent as the eighth input; it is the first of the four GDecimal
    /// values.
    /// </summary>
    public GDecimal Amount {
      get { return this.m_oa_c; }
      set { this.m_oa_c.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_rok, a 16-bit value, and sent as the ninth input.
    /// </summary>
    public GInt16 Year {
      get { return this.m_oa_rok; }
      set { this.m_oa_rok.DbValue = value.DbValue; }
    }


    public GString a_ico {
      get { return this.m_oa_ico; }
      set { this.m_oa_ico.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_ucs and sent as the eleventh input, after a_ico.
    /// </summary>
    public GString AccountCode {
      get { return this.m_oa_ucs; }
      set { this.m_oa_ucs.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_nks and sent as the twelfth input.
    /// </summary>
    public GString CounterpartyKey {
      get { return this.m_oa_nks; }
      set { this.m_oa_nks.DbValue = value.DbValue; }
    }


    /// <summary>
    /// ExtraTextA through ExtraTextJ map in letter order to columns a_uea through a_uej and fill
    /// inputs thirteen to twenty-two.
    /// </summary>
    public GString ExtraTextA {
      get { return this.m_oa_uea; }
      set { this.m_oa_uea.DbValue = value.DbValue; }
    }


    public GString ExtraTextB {
      get { return this.m_oa_ueb; }
      set { this.m_oa_ueb.DbValue = value.DbValue; }
    }


    public GString ExtraTextC {
      get { return this.m_oa_uec; }
      set { this.m_oa_uec.DbValue = value.DbValue; }
    }


    public GString ExtraTextD {
      get { return this.m_oa_ued; }
      set { this.m_oa_ued.DbValue = value.DbValue; }
    }


    public GString ExtraTextE {
      get { return this.m_oa_uee; }
      set { this.m_oa_uee.DbValue = value.DbValue; }
    }


    public GString ExtraTextF {
      get { return this.m_oa_uef; }
      set { this.m_oa_uef.DbValue = value.DbValue; }
    }


    public GString ExtraTextG {
      get { return this.m_oa_ueg; }
      set { this.m_oa_ueg.DbValue = value.DbValue; }
    }


    public GString ExtraTextH {
      get { return this.m_oa_ueh; }
      set { this.m_oa_ueh.DbValue = value.DbValue; }
    }


    public GString ExtraTextI {
      get { return this.m_oa_uei; }
      set { this.m_oa_uei.DbValue = value.DbValue; }
    }


    public GString ExtraTextJ {
      get { return this.m_oa_uej; }
      set { this.m_oa_uej.DbValue = value.DbValue; }
    }


    /// <summary>
    /// TextField0 to TextField4 map to a_te0 to a_te4, inputs twenty-three to twenty-seven. The
    /// series resumes with TextField5 only after the four ExtraCode properties, so property
    /// numbering does not follow input positions.
    /// </summary>
    public GString TextField0 {
      get { return this.m_oa_te0; }
      set { this.m_oa_te0.DbValue = value.DbValue; }
    }


    public GString TextField1 {
      get { return this.m_oa_te1; }
      set { this.m_oa_te1.DbValue = value.DbValue; }
    }


    public GString TextField2 {
      get { return this.m_oa_te2; }
      set { this.m_oa_te2.DbValue = value.DbValue; }
    }


    public GString TextField3 {
      get { return this.m_oa_te3; }
      set { this.m_oa_te3.DbValue = value.DbValue; }
    }


    public GString TextField4 {
      get { return this.m_oa_te4; }
      set { this.m_oa_te4.DbValue = value.DbValue; }
    }


    /// <summary>
    /// ExtraCodeK to ExtraCodeN map to columns a_uek to a_uen and fill inputs twenty-eight to
    /// thirty-one, between TextField4 and TextField5.
    /// </summary>
    public GString ExtraCodeK {
      get { return this.m_oa_uek; }
      set { this.m_oa_uek.DbValue = value.DbValue; }
    }


    public GString ExtraCodeL {
      get { return this.m_oa_uel; }
      set { this.m_oa_uel.DbValue = value.DbValue; }
    }


    public GString ExtraCodeM {
      get { return this.m_oa_uem; }
      set { this.m_oa_uem.DbValue = value.DbValue; }
    }


    public GString ExtraCodeN {
      get { return this.m_oa_uen; }
      set { this.m_oa_uen.DbValue = value.DbValue; }
    }


    /// <summary>
    /// TextField5 to TextField9 map to a_te5 to a_te9 and fill inputs thirty-two to thirty-six.
    /// </summary>
    public GString TextField5 {
      get { return this.m_oa_te5; }
      set { this.m_oa_te5.DbValue = value.DbValue; }
    }


    public GString TextField6 {
      get { return this.m_oa_te6; }
      set { this.m_oa_te6.DbValue = value.DbValue; }
    }


    public GString TextField7 {
      get { return this.m_oa_te7; }
      set { this.m_oa_te7.DbValue = value.DbValue; }
    }


    public GString TextField8 {
      get { return this.m_oa_te8; }
      set { this.m_oa_te8.DbValue = value.DbValue; }
    }


    public GString TextField9 {
      get { return this.m_oa_te9; }
      set { this.m_oa_te9.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_ixs_esu and sent as the thirty-seventh input.
    /// </summary>
    public GString EsuIndexCode {
      get { return this.m_oa_ixs_esu; }
      set { this.m_oa_ixs_esu.DbValue = value.DbValue; }
    }


    /// <summary>
    /// A 16-bit holder, separate from the 32-bit a_por_cis behind SerialNumber; it is the
    /// thirty-eighth input.
    /// </summary>
    public GInt16 a_por_cislo_nab {
      get { return this.m_oa_por_cislo_nab; }
      set { this.m_oa_por_cislo_nab.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_ixp_nab and sent as the thirty-ninth input.
    /// </summary>
    public GString SubscriberIndexCode {
      get { return this.m_oa_ixp_nab; }
      set { this.m_oa_ixp_nab.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_cis_pol_pla and sent as the fortieth input.
    /// </summary>
    public GString PaymentPolicyNumber {
      get { return this.m_oa_cis_pol_pla; }
      set { this.m_oa_cis_pol_pla.DbValue = value.DbValue; }
    }


    /// <summary>
    /// ExtraTextAltA and ExtraTextAltB bind to a_uea_uc and a_ueb_uc, not to a_uea and a_ueb, even
    /// though their holders are built with the same GString arguments, 3 and 4. They are inputs
    /// forty-one and forty-two.
    /// </summary>
    public GString ExtraTextAltA {
      get { return this.m_oa_uea_uc; }
      set { this.m_oa_uea_uc.DbValue = value.DbValue; }
    }


    public GString ExtraTextAltB {
      get { return this.m_oa_ueb_uc; }
      set { this.m_oa_ueb_uc.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_sk_vl and sent as the forty-third input.
    /// </summary>
    public GString CurrencyGroup {
      get { return this.m_oa_sk_vl; }
      set { this.m_oa_sk_vl.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_bu_vl and sent as the forty-fourth input.
    /// </summary>
    public GString BudgetItem {
      get { return this.m_oa_bu_vl; }
      set { this.m_oa_bu_vl.DbValue = value.DbValue; }
    }


    /// <summary>
    /// PositiveAmount, LiabilityAmount and InvoiceAmount map to a_c_poz, a_c_vaz and a_c_fak,
    /// inputs forty-five to forty-seven, and are passed on without any check between them.
    /// </summary>
    public GDecimal PositiveAmount {
      get { return this.m_oa_c_poz; }
      set { this.m_oa_c_poz.DbValue = value.DbValue; }
    }


    public GDecimal LiabilityAmount {
      get { return this.m_oa_c_vaz; }
      set { this.m_oa_c_vaz.DbValue = value.DbValue; }
    }


    public GDecimal InvoiceAmount {
      get { return this.m_oa_c_fak; }
      set { this.m_oa_c_fak.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_flag, a 16-bit value, and sent as the forty-eighth input.
    /// </summary>
    public GInt16 a_flag {
      get { return this.m_oa_flag; }
      set { this.m_oa_flag.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Bound to column a_lic and sent as the forty-ninth input.
    /// </summary>
    public GString LicenseCode {
      get { return this.m_oa_lic; }
      set { this.m_oa_lic.DbValue = value.DbValue; }
    }


    /// <summary>
    /// Exposes the 64-bit a_ikc holder as the fiftieth input.
    /// </summary>
    public GInt64 RecordId {
      get { return this.m_oa_ikc; }
      set { this.m_oa_ikc.DbValue = value.DbValue; }
    }


    /// <summary>
    /// LpcIndexCode, FunctionIndexCode and ChangeIndexCode map to a_ixs_lpc, a_ixs_fun and
    /// a_ixs_zmp, the last three inputs, fifty-one to fifty-three.
    /// </summary>
    public GString LpcIndexCode {
      get { return this.m_oa_ixs_lpc; }
      set { this.m_oa_ixs_lpc.DbValue = value.DbValue; }
    }


    public GString FunctionIndexCode {
      get { return this.m_oa_ixs_fun; }
      set { this.m_oa_ixs_fun.DbValue = value.DbValue; }
    }


    public GString ChangeIndexCode {
      get { return this.m_oa_ixs_zmp; }
      set { this.m_oa_ixs_zmp.DbValue = value.DbValue; }
    }



    /// <summary>
    /// This output holder is owned by the base class as GinErrCode, so base-class code that reads
    /// GinErrCode sees the same object that is bound as the first output.
    /// </summary>
    public GInt32 o_err_code {
      get { return this.GinErrCode; }
      // Assigns DbValue into the base holder instead of replacing it, so the output binding and
      // the base class stay pointed at one object.
      set { this.GinErrCode.DbValue = value.DbValue; }
    }


    public GInt32 o_sql_err {
      get { return this.GinSqlErr; }
      set { this.GinSqlErr.DbValue = value.DbValue; }
    }


    public GInt32 o_isam_err {
      get { return this.GinIsamErr; }
      set { this.GinIsamErr.DbValue = value.DbValue; }
    }


    /// <summary>
    /// The two string outputs, o_txt_err and o_lok_err, forward to GinTxtErr and GinLokErr in the
    /// same way as the integer error outputs.
    /// </summary>
    public GString o_txt_err {
      get { return this.GinTxtErr; }
      set { this.GinTxtErr.DbValue = value.DbValue; }
    }


    public GString o_lok_err {
      get { return this.GinLokErr; }
      set { this.GinLokErr.DbValue = value.DbValue; }
    }



    /// <summary>
    /// Sets every input except a_log_por_cislo and a_com_mode. Those two keep whatever they held
    /// before; if still null, they take the session number and 0 when Execute or DbExecute reads
    /// them.
    /// </summary>
    public void SetInParams(
      GString a_ixs_zak,
      GInt32 a_por_cis,
      GInt16 a_up_stav,
      GString a_popis,
      GString a_pra_zad,
      GDecimal a_c,
      GInt16 a_rok,
      GString a_ico,
      GString a_ucs,
      GString a_nks,
      GString a_uea,
      GString a_ueb,
      GString a_uec,
      GString a_ued,
      GString a_uee,
      GString a_uef,
      GString a_ueg,
      GString a_ueh,
      GString a_uei,
      GString a_uej,
      GString a_te0,
      GString a_te1,
      GString a_te2,
      GString a_te3,
      GString a_te4,
      GString a_uek,
      GString a_uel,
      GString a_uem,
      GString a_uen,
      GString a_te5,
      GString a_te6,
      GString a_te7,
      GString a_te8,
      GString a_te9,
      GString a_ixs_esu,
      GInt16 a_por_cislo_nab,
      GString a_ixp_nab,
      GString a_cis_pol_pla,
      GString a_uea_uc,
      GString a_ueb_uc,
      GString a_sk_vl,
      GString a_bu_vl,
      GDecimal a_c_poz,
      GDecimal a_c_vaz,
      GDecimal a_c_fak,
      GInt16 a_flag,
      GString a_lic,
      GInt64 a_ikc,
      GString a_ixs_lpc,
      GString a_ixs_fun,
      GString a_ixs_zmp
      ) {

      // All fifty-one arguments are checked before any is assigned, so a null argument throws
      // GArgumentNullException naming that parameter and leaves every holder unchanged. The check
      // is on the reference only, so an argument object carrying a database null passes and its
      // value is assigned.
      if (a_ixs_zak == null){
        throw new GArgumentNullException("a_ixs_zak");
      }
      if (a_por_cis == null){
        throw new GArgumentNullException("a_por_cis");
      }
      if (a_up_stav == null){
        throw new GArgumentNullException("a_up_stav");
      }
      if (a_popis == null){
        throw new GArgumentNullException("a_popis");
      }
      if (a_pra_zad == null){
        throw new GArgumentNullException("a_pra_zad");
      }
      if (a_c == null){
        throw new GArgumentNullException("a_c");
      }
      if (a_rok == null){
        throw new GArgumentNullException("a_rok");
      }
      if (a_ico == null){
        throw new GArgumentNullException("a_ico");
      }
      if (a_ucs == null){
        throw new GArgumentNullException("a_ucs");
      }
      if (a_nks == null){
        throw new GArgumentNullException("a_nks");
      }
      if (a_uea == null){
        throw new GArgumentNullException("a_uea");
      }
      if (a_ueb == null){
        throw new GArgumentNullException("a_ueb");
      }
      if (a_uec == null){
        throw new GArgumentNullException("a_uec");
      }
      if (a_ued == null){
        throw new GArgumentNullException("a_ued");
      }
      if (a_uee == null){
        throw new GArgumentNullException("a_uee");
      }
      if (a_uef == null){
        throw new GArgumentNullException("a_uef");
      }
      if (a_ueg == null){
        throw new GArgumentNullException("a_ueg");
      }
      if (a_ueh == null){
        throw new GArgumentNullException("a_ueh");
      }
      if (a_uei == null){
        throw new GArgumentNullException("a_uei");
      }
      if (a_uej == null){
        throw new GArgumentNullException("a_uej");
      }
      if (a_te0 == null){
        throw new GArgumentNullException("a_te0");
      }
      if (a_te1 == null){
        throw new GArgumentNullException("a_te1");
      }
      if (a_te2 == null){
        throw new GArgumentNullException("a_te2");
      }
      if (a_te3 == null){
        throw new GArgumentNullException("a_te3");
      }
      if (a_te4 == null){
        throw new GArgumentNullException("a_te4");
      }
      if (a_uek == null){
        throw new GArgumentNullException("a_uek");
      }
      if (a_uel == null){
        throw new GArgumentNullException("a_uel");
      }
      if (a_uem == null){
        throw new GArgumentNullException("a_uem");
      }
      if (a_uen == null){
        throw new GArgumentNullException("a_uen");
      }
      if (a_te5 == null){
        throw new GArgumentNullException("a_te5");
      }
      if (a_te6 == null){
        throw new GArgumentNullException("a_te6");
      }
      if (a_te7 == null){
        throw new GArgumentNullException("a_te7");
      }
      if (a_te8 == null){
        throw new GArgumentNullException("a_te8");
      }
      if (a_te9 == null){
        throw new GArgumentNullException("a_te9");
      }
      if (a_ixs_esu == null){
        throw new GArgumentNullException("a_ixs_esu");
      }
      if (a_por_cislo_nab == null){
        throw new GArgumentNullException("a_por_cislo_nab");
      }
      if (a_ixp_nab == null){
        throw new GArgumentNullException("a_ixp_nab");
      }
      if (a_cis_pol_pla == null){
        throw new GArgumentNullException("a_cis_pol_pla");
      }
      if (a_uea_uc == null){
        throw new GArgumentNullException("a_uea_uc");
      }
      if (a_ueb_uc == null){
        throw new GArgumentNullException("a_ueb_uc");
      }
      if (a_sk_vl == null){
        throw new GArgumentNullException("a_sk_vl");
      }
      if (a_bu_vl == null){
        throw new GArgumentNullException("a_bu_vl");
      }
      if (a_c_poz == null){
        throw new GArgumentNullException("a_c_poz");
      }
      if (a_c_vaz == null){
        throw new GArgumentNullException("a_c_vaz");
      }
      if (a_c_fak == null){
        throw new GArgumentNullException("a_c_fak");
      }
      if (a_flag == null){
        throw new GArgumentNullException("a_flag");
      }
      if (a_lic == null){
        throw new GArgumentNullException("a_lic");
      }
      if (a_ikc == null){
        throw new GArgumentNullException("a_ikc");
      }
      if (a_ixs_lpc == null){
        throw new GArgumentNullException("a_ixs_lpc");
      }
      if (a_ixs_fun == null){
        throw new GArgumentNullException("a_ixs_fun");
      }
      if (a_ixs_zmp == null){
        throw new GArgumentNullException("a_ixs_zmp");
      }

      // Assigns each argument's DbValue to the matching holder instead of storing the argument
      // object, so the holders and their SourceColumn tags stay the ones the parameter arrays
      // bind.
      this.m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
      this.m_oa_por_cis.DbValue = a_por_cis.DbValue;
      this.m_oa_up_stav.DbValue = a_up_stav.DbValue;
      this.m_oa_popis.DbValue = a_popis.DbValue;
      this.m_oa_pra_zad.DbValue = a_pra_zad.DbValue;
      this.m_oa_c.DbValue = a_c.DbValue;
      this.m_oa_rok.DbValue = a_rok.DbValue;
      this.m_oa_ico.DbValue = a_ico.DbValue;
      this.m_oa_ucs.DbValue = a_ucs.DbValue;
      this.m_oa_nks.DbValue = a_nks.DbValue;
      this.m_oa_uea.DbValue = a_uea.DbValue;
      this.m_oa_ueb.DbValue = a_ueb.DbValue;
      this.m_oa_uec.DbValue = a_uec.DbValue;
      this.m_oa_ued.DbValue = a_ued.DbValue;
      this.m_oa_uee.DbValue = a_uee.DbValue;
      this.m_oa_uef.DbValue = a_uef.DbValue;
      this.m_oa_ueg.DbValue = a_ueg.DbValue;
      this.m_oa_ueh.DbValue = a_ueh.DbValue;
      this.m_oa_uei.DbValue = a_uei.DbValue;
      this.m_oa_uej.DbValue = a_uej.DbValue;
      this.m_oa_te0.DbValue = a_te0.DbValue;
      this.m_oa_te1.DbValue = a_te1.DbValue;
      this.m_oa_te2.DbValue = a_te2.DbValue;
      this.m_oa_te3.DbValue = a_te3.DbValue;
      this.m_oa_te4.DbValue = a_te4.DbValue;
      this.m_oa_uek.DbValue = a_uek.DbValue;
      this.m_oa_uel.DbValue = a_uel.DbValue;
      this.m_oa_uem.DbValue = a_uem.DbValue;
      this.m_oa_uen.DbValue = a_uen.DbValue;
      this.m_oa_te5.DbValue = a_te5.DbValue;
      this.m_oa_te6.DbValue = a_te6.DbValue;
      this.m_oa_te7.DbValue = a_te7.DbValue;
      this.m_oa_te8.DbValue = a_te8.DbValue;
      this.m_oa_te9.DbValue = a_te9.DbValue;
      this.m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      this.m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
      this.m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
      this.m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
      this.m_oa_uea_uc.DbValue = a_uea_uc.DbValue;
      this.m_oa_ueb_uc.DbValue = a_ueb_uc.DbValue;
      this.m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
      this.m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
      this.m_oa_c_poz.DbValue = a_c_poz.DbValue;
      this.m_oa_c_vaz.DbValue = a_c_vaz.DbValue;
      this.m_oa_c_fak.DbValue = a_c_fak.DbValue;
      this.m_oa_flag.DbValue = a_flag.DbValue;
      this.m_oa_lic.DbValue = a_lic.DbValue;
      this.m_oa_ikc.DbValue = a_ikc.DbValue;
      this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
      this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }



    /// <summary>
    /// The full overload also takes a_log_por_cislo and a_com_mode, so values passed here replace
    /// the session and zero fallbacks. It is the only single call that sets all fifty-three inputs.
    /// </summary>
    public void SetInParams(
      GInt32 a_log_por_cislo,
      GInt16 a_com_mode,
      GString a_ixs_zak,
      GInt32 a_por_cis,
      GInt16 a_up_stav,
      GString a_popis,
      GString a_pra_zad,
      GDecimal a_c,
      GInt16 a_rok,
      GString a_ico,
      GString a_ucs,
      GString a_nks,
      GString a_uea,
      GString a_ueb,
      GString a_uec,
      GString a_ued,
      GString a_uee,
      GString a_uef,
      GString a_ueg,
      GString a_ueh,
      GString a_uei,
      GString a_uej,
      GString a_te0,
      GString a_te1,
      GString a_te2,
      GString a_te3,
      GString a_te4,
      GString a_uek,
      GString a_uel,
      GString a_uem,
      GString a_uen,
      GString a_te5,
      GString a_te6,
      GString a_te7,
      GString a_te8,
      GString a_te9,
      GString a_ixs_esu,
      GInt16 a_por_cislo_nab,
      GString a_ixp_nab,
      GString a_cis_pol_pla,
      GString a_uea_uc,
      GString a_ueb_uc,
      GString a_sk_vl,
      GString a_bu_vl,
      GDecimal a_c_poz,
      GDecimal a_c_vaz,
      GDecimal a_c_fak,
      GInt16 a_flag,
      GString a_lic,
      GInt64 a_ikc,
      GString a_ixs_lpc,
      GString a_ixs_fun,
      GString a_ixs_zmp
      ) {

      // The same rule as the shorter overload applies across all fifty-three arguments: every null
      // check runs first, and a single null argument means nothing is assigned.
      if (a_log_por_cislo == null){
        throw new GArgumentNullException("a_log_por_cislo");
      }
      if (a_com_mode == null){
        throw new GArgumentNullException("a_com_mode");
      }
      if (a_ixs_zak == null){
        throw new GArgumentNullException("a_ixs_zak");
      }
      if (a_por_cis == null){
        throw new GArgumentNullException("a_por_cis");
      }
      if (a_up_stav == null){
        throw new GArgumentNullException("a_up_stav");
      }
      if (a_popis == null){
        throw new GArgumentNullException("a_popis");
      }
      if (a_pra_zad == null){
        throw new GArgumentNullException("a_pra_zad");
      }
      if (a_c == null){
        throw new GArgumentNullException("a_c");
      }
      if (a_rok == null){
        throw new GArgumentNullException("a_rok");
      }
      if (a_ico == null){
        throw new GArgumentNullException("a_ico");
      }
      if (a_ucs == null){
        throw new GArgumentNullException("a_ucs");
      }
      if (a_nks == null){
        throw new GArgumentNullException("a_nks");
      }
      if (a_uea == null){
        throw new GArgumentNullException("a_uea");
      }
      if (a_ueb == null){
        throw new GArgumentNullException("a_ueb");
      }
      if (a_uec == null){
        throw new GArgumentNullException("a_uec");
      }
      if (a_ued == null){
        throw new GArgumentNullException("a_ued");
      }
      if (a_uee == null){
        throw new GArgumentNullException("a_uee");
      }
      if (a_uef == null){
        throw new GArgumentNullException("a_uef");
      }
      if (a_ueg == null){
        throw new GArgumentNullException("a_ueg");
      }
      if (a_ueh == null){
        throw new GArgumentNullException("a_ueh");
      }
      if (a_uei == null){
        throw new GArgumentNullException("a_uei");
      }
      if (a_uej == null){
        throw new GArgumentNullException("a_uej");
      }
      if (a_te0 == null){
        throw new GArgumentNullException("a_te0");
      }
      if (a_te1 == null){
        throw new GArgumentNullException("a_te1");
      }
      if (a_te2 == null){
        throw new GArgumentNullException("a_te2");
      }
      if (a_te3 == null){
        throw new GArgumentNullException("a_te3");
      }
      if (a_te4 == null){
        throw new GArgumentNullException("a_te4");
      }
      if (a_uek == null){
        throw new GArgumentNullException("a_uek");
      }
      if (a_uel == null){
        throw new GArgumentNullException("a_uel");
      }
      if (a_uem == null){
        throw new GArgumentNullException("a_uem");
      }
      if (a_uen == null){
        throw new GArgumentNullException("a_uen");
      }
      if (a_te5 == null){
        throw new GArgumentNullException("a_te5");
      }
      if (a_te6 == null){
        throw new GArgumentNullException("a_te6");
      }
      if (a_te7 == null){
        throw new GArgumentNullException("a_te7");
      }
      if (a_te8 == null){
        throw new GArgumentNullException("a_te8");
      }
      if (a_te9 == null){
        throw new GArgumentNullException("a_te9");
      }
      if (a_ixs_esu == null){
        throw new GArgumentNullException("a_ixs_esu");
      }
      if (a_por_cislo_nab == null){
        throw new GArgumentNullException("a_por_cislo_nab");
      }
      if (a_ixp_nab == null){
        throw new GArgumentNullException("a_ixp_nab");
      }
      if (a_cis_pol_pla == null){
        throw new GArgumentNullException("a_cis_pol_pla");
      }
      if (a_uea_uc == null){
        throw new GArgumentNullException("a_uea_uc");
      }
      if (a_ueb_uc == null){
        throw new GArgumentNullException("a_ueb_uc");
      }
      if (a_sk_vl == null){
        throw new GArgumentNullException("a_sk_vl");
      }
      if (a_bu_vl == null){
        throw new GArgumentNullException("a_bu_vl");
      }
      if (a_c_poz == null){
        throw new GArgumentNullException("a_c_poz");
      }
      if (a_c_vaz == null){
        throw new GArgumentNullException("a_c_vaz");
      }
      if (a_c_fak == null){
        throw new GArgumentNullException("a_c_fak");
      }
      if (a_flag == null){
        throw new GArgumentNullException("a_flag");
      }
      if (a_lic == null){
        throw new GArgumentNullException("a_lic");
      }
      if (a_ikc == null){
        throw new GArgumentNullException("a_ikc");
      }
      if (a_ixs_lpc == null){
        throw new GArgumentNullException("a_ixs_lpc");
      }
      if (a_ixs_fun == null){
        throw new GArgumentNullException("a_ixs_fun");
      }
      if (a_ixs_zmp == null){
        throw new GArgumentNullException("a_ixs_zmp");
      }

      // If the values assigned to the first two holders leave them reporting IsNull, the property
      // getters still apply their session and zero fallbacks when the call reads them.
      this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
      this.m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
      this.m_oa_por_cis.DbValue = a_por_cis.DbValue;
      this.m_oa_up_stav.DbValue = a_up_stav.DbValue;
      this.m_oa_popis.DbValue = a_popis.DbValue;
      this.m_oa_pra_zad.DbValue = a_pra_zad.DbValue;
      this.m_oa_c.DbValue = a_c.DbValue;
      this.m_oa_rok.DbValue = a_rok.DbValue;
      this.m_oa_ico.DbValue = a_ico.DbValue;
      this.m_oa_ucs.DbValue = a_ucs.DbValue;
      this.m_oa_nks.DbValue = a_nks.DbValue;
      this.m_oa_uea.DbValue = a_uea.DbValue;
      this.m_oa_ueb.DbValue = a_ueb.DbValue;
      this.m_oa_uec.DbValue = a_uec.DbValue;
      this.m_oa_ued.DbValue = a_ued.DbValue;
      this.m_oa_uee.DbValue = a_uee.DbValue;
      this.m_oa_uef.DbValue = a_uef.DbValue;
      this.m_oa_ueg.DbValue = a_ueg.DbValue;
      this.m_oa_ueh.DbValue = a_ueh.DbValue;
      this.m_oa_uei.DbValue = a_uei.DbValue;
      this.m_oa_uej.DbValue = a_uej.DbValue;
      this.m_oa_te0.DbValue = a_te0.DbValue;
      this.m_oa_te1.DbValue = a_te1.DbValue;
      this.m_oa_te2.DbValue = a_te2.DbValue;
      this.m_oa_te3.DbValue = a_te3.DbValue;
      this.m_oa_te4.DbValue = a_te4.DbValue;
      this.m_oa_uek.DbValue = a_uek.DbValue;
      this.m_oa_uel.DbValue = a_uel.DbValue;
      this.m_oa_uem.DbValue = a_uem.DbValue;
      this.m_oa_uen.DbValue = a_uen.DbValue;
      this.m_oa_te5.DbValue = a_te5.DbValue;
      this.m_oa_te6.DbValue = a_te6.DbValue;
      this.m_oa_te7.DbValue = a_te7.DbValue;
      this.m_oa_te8.DbValue = a_te8.DbValue;
      this.m_oa_te9.DbValue = a_te9.DbValue;
      this.m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      this.m_oa_por_cislo_nab.DbValue = a_por_cislo_nab.DbValue;
      this.m_oa_ixp_nab.DbValue = a_ixp_nab.DbValue;
      this.m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
      this.m_oa_uea_uc.DbValue = a_uea_uc.DbValue;
      this.m_oa_ueb_uc.DbValue = a_ueb_uc.DbValue;
      this.m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
      this.m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
      this.m_oa_c_poz.DbValue = a_c_poz.DbValue;
      this.m_oa_c_vaz.DbValue = a_c_vaz.DbValue;
      this.m_oa_c_fak.DbValue = a_c_fak.DbValue;
      this.m_oa_flag.DbValue = a_flag.DbValue;
      this.m_oa_lic.DbValue = a_lic.DbValue;
      this.m_oa_ikc.DbValue = a_ikc.DbValue;
      this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
      this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
      this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    }



    /// <summary>
    /// Runs the call in a fixed order: prepare the target by owner, package and procedure name,
    /// bind inputs, bind outputs, execute, then pass the outcome to CheckSpResult. Both definition
    /// steps come before SpExecute so that the holders are registered before the call runs.
    /// </summary>
    public void Execute() {
      this.SpPrepare(this.OwnerName, this.PackageName, ProcedureName);
      // The array order is the procedure's positional parameter order. It is built from the
      // properties, so the fallbacks for the first two inputs are applied here. Adding, moving or
      // removing an input means changing this array, the one in DbExecute and both SetInParams
      // overloads together.
      this.SpDefineInParams(new IGDbType[] {
        this.a_log_por_cislo, 
        this.a_com_mode, 
        this.OrderIndexCode, 
        this.SerialNumber, 
        this.a_up_stav, 
        this.a_popis, 
        this.RequestText, 
        this.Amount, 
        this.Year, 
        this.a_ico, 
        this.AccountCode, 
        this.CounterpartyKey, 
        this.ExtraTextA, 
        this.ExtraTextB, 
        this.ExtraTextC, 
        this.ExtraTextD, 
        this.ExtraTextE, 
        this.ExtraTextF, 
        this.ExtraTextG, 
        this.ExtraTextH, 
        this.ExtraTextI, 
        this.ExtraTextJ, 
        this.TextField0, 
        this.TextField1, 
        this.TextField2, 
        this.TextField3, 
        this.TextField4, 
        this.ExtraCodeK, 
        this.ExtraCodeL, 
        this.ExtraCodeM, 
        this.ExtraCodeN, 
        this.TextField5, 
        this.TextField6, 
        this.TextField7, 
        this.TextField8, 
        this.TextField9, 
        this.EsuIndexCode, 
        this.a_por_cislo_nab, 
        this.SubscriberIndexCode, 
        this.PaymentPolicyNumber, 
        this.ExtraTextAltA, 
        this.ExtraTextAltB, 
        this.CurrencyGroup, 
        this.BudgetItem, 
        this.PositiveAmount, 
        this.LiabilityAmount, 
        this.InvoiceAmount, 
        this.a_flag, 
        this.LicenseCode, 
        this.RecordId, 
        this.LpcIndexCode, 
        this.FunctionIndexCode, 
        this.ChangeIndexCode});
      // The outputs are the base class's error holders, so whatever the call writes into them can
      // be read both through the o_ properties and through the base class.
      this.SpDefineOutParams(new IGDbType[] {
        this.o_err_code, 
        this.o_sql_err, 
        this.o_isam_err, 
        this.o_txt_err, 
        this.o_lok_err});
      // CheckSpResult is reached only after SpExecute returns normally; if SpExecute throws, the
      // exception leaves Execute before any result check.
      this.SpExecute();
      this.CheckSpResult();
    }

    /// <summary>
    /// Hands the same fifty-three inputs and five outputs to the base class's DbExecute in a single
    /// call, together with an error location code, instead of running Execute's step-by-step
    /// sequence. The code is passed on untouched, and what it is used for is decided by the base
    /// class.
    /// </summary>
    public void DbExecute(int a_error_location_code) {
      // Both arrays must match those in Execute in content and order, because both routes target
      // the same procedure by position; the first two entries go through the properties so the
      // fallbacks apply here too.
      base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, ProcedureName,
        new IGDbType[] {
        this.a_log_por_cislo,
        this.a_com_mode,
        this.OrderIndexCode,
        this.SerialNumber,
        this.a_up_stav,
        this.a_popis,
        this.RequestText,
        this.Amount,
        this.Year,
        this.a_ico,
        this.AccountCode,
        this.CounterpartyKey,
        this.ExtraTextA,
        this.ExtraTextB,
        this.ExtraTextC,
        this.ExtraTextD,
        this.ExtraTextE,
        this.ExtraTextF,
        this.ExtraTextG,
        this.ExtraTextH,
        this.ExtraTextI,
        this.ExtraTextJ,
        this.TextField0,
        this.TextField1,
        this.TextField2,
        this.TextField3,
        this.TextField4,
        this.ExtraCodeK,
        this.ExtraCodeL,
        this.ExtraCodeM,
        this.ExtraCodeN,
        this.TextField5,
        this.TextField6,
        this.TextField7,
        this.TextField8,
        this.TextField9,
        this.EsuIndexCode,
        this.a_por_cislo_nab,
        this.SubscriberIndexCode,
        this.PaymentPolicyNumber,
        this.ExtraTextAltA,
        this.ExtraTextAltB,
        this.CurrencyGroup,
        this.BudgetItem,
        this.PositiveAmount,
        this.LiabilityAmount,
        this.InvoiceAmount,
        this.a_flag,
        this.LicenseCode,
        this.RecordId,
        this.LpcIndexCode,
        this.FunctionIndexCode,
        this.ChangeIndexCode},
        new IGDbType[] {
        this.o_err_code,
        this.o_sql_err,
        this.o_isam_err,
        this.o_txt_err,
        this.o_lok_err});
    }


    /// <summary>
    /// Marked Obsolete; it runs the same sequence as Execute.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
      this.Execute();
    }

  }
}
