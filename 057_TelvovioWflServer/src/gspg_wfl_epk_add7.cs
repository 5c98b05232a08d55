using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Diagnostics;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using System.Security;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// The class is marked SecurityCritical, so under .NET Framework code security it can only be
  /// called from critical or safe-critical code.
  /// </summary>
  [SecurityCritical]
  public class gspg_wfl_epk_add7 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>Создает экземпляр класса gspg_wfl_epk_add7 </summary>
    public gspg_wfl_epk_add7(GDatabase db) : base(db)
    {
      // These names identify the procedure that SpPrepare calls in Execute. The package name is
      // empty, so only the owner and procedure name identify it.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_WFL_EPK_ADD7";
      // The output parameters have no fields of their own. Their properties return the base class
      // error holders (GinErrCode, GinSqlErr and the rest), so the column names are set on those
      // shared objects here.
      o_err_code.SourceColumn = "o_err_code";
      o_sql_err.SourceColumn = "o_sql_err";
      o_isam_err.SourceColumn = "o_isam_err";
      o_err_txt.SourceColumn = "o_err_txt";
      o_lok_err.SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// This constructor passes a null database to the base constructor. Whatever connection Execute
    /// uses then comes from the base class.
    /// </summary>
    public gspg_wfl_epk_add7() :
      this(null)
    { }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра а_log_por_cislo</summary>
    GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    /// <summary>Входной параметр. Номер приложения в тройке "номер приложения-владелец-откуда".Номер приложения в тройке "номер приложения-владелец-откуда".Номер приложения в тройке "номер приложения-владелец-откуда".</summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // The default is filled in lazily on the first read while the field is null, and it is
        // written back into the field. From then on the field keeps the session value, even if the
        // session value changes later, until it is set again.
        if (m_oa_log_por_cislo.IsNull)
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      // The setter copies the incoming DbValue into the existing field object instead of replacing
      // it. The instance bound by Execute and its SourceColumn therefore stay the same. If a null
      // DbValue is assigned, the next get falls back to the session value again.
      set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра а_com_mode</summary>
    GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    /// <summary>Входной параметр. Режим исполнения процедуры: 0-новые задачи, 1-возобновление.Режим исполнения процедуры: 0-новые задачи, 1-возобновление. Обязательный входной параметр.</summary>
    public GInt16 a_com_mode
    {
      get
      {
        { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; }
        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_ixp</summary>
    GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    /// <summary>Входной параметр. Ключ отправителя в месте выполнения процедуры.Ключ отправителя в месте выполнения процедуры. Обязательный входной параметр.</summary>
    public GString a_ixp
    {
      get { return m_oa_ixp; }
      set { m_oa_ixp.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_ixs_fun_od</summary>
    GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };
    /// <summary>Входной параметр. Указывается ключ funkce od u vrstev ek a wfl.Указывается ключ funkce od u vrstev ek a wfl. Обязательный входной параметр.</summary>
    public GString a_ixs_fun_od
    {
      get { return m_oa_ixs_fun_od; }
      set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_ixs_fun_komu</summary>
    GString m_oa_ixs_fun_komu = new GString(12) { SourceColumn = "a_ixs_fun_komu" };
    /// <summary>Входной параметр. Указывается ключ funkce od u vrstev ek a wfl.Указывается ключ funkce od u vrstev ek a wfl. Обязательный входной параметр.</summary>
    public GString a_ixs_fun_komu
    {
      get { return m_oa_ixs_fun_komu; }
      set { m_oa_ixs_fun_komu.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_typ_pozad_pod</summary>
    GInt16 m_oa_typ_pozad_pod = new GInt16 { SourceColumn = "a_typ_pozad_pod" };
    /// <summary>Входной параметр. Podané požadavky v EPK- typ požadavku.Podané požadavky v EPK- typ požadavku. Обязательный входной параметр.</summary>
    public GInt16 a_typ_pozad_pod
    {
      get { return m_oa_typ_pozad_pod; }
      set { m_oa_typ_pozad_pod.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_typ_pozad_podt</summary>
    GString m_oa_typ_pozad_podt = new GString(254) { SourceColumn = "a_typ_pozad_podt" };
    /// <summary>Входной параметр. Podané požadavky v EPK- popis požadavku.Podané požadavky v EPK- popis požadavku. Обязательный входной параметр.</summary>
    public GString a_typ_pozad_podt
    {
      get { return m_oa_typ_pozad_podt; }
      set { m_oa_typ_pozad_podt.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_aktivita</summary>
    GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
    /// <summary>Входной параметр. Typ aktivity.Typ aktivity. Обязательный входной параметр.</summary>
    public GInt16 a_aktivita
    {
      get { return m_oa_aktivita; }
      set { m_oa_aktivita.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_ixs_spd</summary>
    GString m_oa_ixs_spd = new GString(12) { SourceColumn = "a_ixs_spd" };
    /// <summary>Входной параметр. Ключ subjektu v novem prvku ceskeho registru subjektu vztahujici se k agende.Ключ subjektu v novem prvku ceskeho registru subjektu vztahujici se k agende. Обязательный входной параметр.</summary>
    public GString a_ixs_spd
    {
      get { return m_oa_ixs_spd; }
      set { m_oa_ixs_spd.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_ixs_sro</summary>
    GString m_oa_ixs_sro = new GString(12) { SourceColumn = "a_ixs_sro" };
    /// <summary>Входной параметр. Ключ субиекта - odesílatel požadavku- raději dát ade.Ключ субиекта - odesílatel požadavku- raději dát ade. Обязательный входной параметр.</summary>
    public GString a_ixs_sro
    {
      get { return m_oa_ixs_sro; }
      set { m_oa_ixs_sro.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_sch_pov</summary>
    GInt16 m_oa_sch_pov = new GInt16 { SourceColumn = "a_sch_pov" };
    /// <summary>Входной параметр. Права na úrovni ELR dáváme dle role- výchozí t.j. ZOB.Права na úrovni ELR dáváme dle role- výchozí t.j. ZOB. Обязательный входной параметр.</summary>
    public GInt16 a_sch_pov
    {
      get { return m_oa_sch_pov; }
      set { m_oa_sch_pov.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_sch_uroven</summary>
    GInt16 m_oa_sch_uroven = new GInt16 { SourceColumn = "a_sch_uroven" };
    /// <summary>Входной параметр. Права na úrovni ELR dáváme dle role- výchozí t.j. KONT.Права na úrovni ELR dáváme dle role- výchozí t.j. KONT. Обязательный входной параметр.</summary>
    public GInt16 a_sch_uroven
    {
      get { return m_oa_sch_uroven; }
      set { m_oa_sch_uroven.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_dat_vyriz_plan</summary>
    GDateTime m_oa_dat_vyriz_plan = new GDateTime { SourceColumn = "a_dat_vyriz_plan" };
    /// <summary>Входной параметр. Planované datum vyřízení, např. data_z_vyhrinu- vlastnost pro QINF.Planované datum vyřízení, např. data_z_vyhrinu- vlastnost pro QINF. Обязательный входной параметр.</summary>
    public GDateTime a_dat_vyriz_plan
    {
      get { return m_oa_dat_vyriz_plan; }
      set { m_oa_dat_vyriz_plan.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_s_pri</summary>
    GInt16 m_oa_s_pri = new GInt16 { SourceColumn = "a_s_pri" };
    /// <summary>Входной параметр. Průvodní informace, pokud datová schránka, pak rovná 0.Průvodní informace, pokud datová schránka, pak rovná 0. Обязательный входной параметр.</summary>
    public GInt16 a_s_pri
    {
      get { return m_oa_s_pri; }
      set { m_oa_s_pri.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_radek_sab</summary>
    GInt16 m_oa_radek_sab = new GInt16 { SourceColumn = "a_radek_sab" };
    /// <summary>Входной параметр. Náhradní řešení- příznak, jedná se o žádost, která v ELR vznikla na základě Náhradní řešení- příznak, jedná se o žádost, která v ELR vznikla na základě. Обязательный входной параметр.</summary>
    public GInt16 a_radek_sab
    {
      get { return m_oa_radek_sab; }
      set { m_oa_radek_sab.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_priorita</summary>
    GInt16 m_oa_priorita = new GInt16 { SourceColumn = "a_priorita" };
    /// <summary>Входной параметр. Priorita.Priorita. Обязательный входной параметр.</summary>
    public GInt16 a_priorita
    {
      get { return m_oa_priorita; }
      set { m_oa_priorita.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_uzo</summary>
    GString m_oa_uzo = new GString(1) { SourceColumn = "a_uzo" };
    /// <summary>Входной параметр. Zjištění příznaku, je-li příjemce útvaru ODSAP- povinnost komunikovat přes ÚZO.Zjištění příznaku, je-li příjemce útvaru ODSAP- povinnost komunikovat přes ÚZO. Обязательный входной параметр.</summary>
    public GString a_uzo
    {
      get { return m_oa_uzo; }
      set { m_oa_uzo.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра a_dnu_pozad</summary>
    GInt16 m_oa_dnu_pozad = new GInt16 { SourceColumn = "a_dnu_pozad" };
    /// <summary>Входной параметр. Стоимость функции - сколько стоит функция Стоимость функции - сколько стоит функция. Обязательный входной параметр.</summary>
    public GInt16 a_dnu_pozad
    {
      get { return m_oa_dnu_pozad; }
      set { m_oa_dnu_pozad.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра o_err_code</summary>    
    /// <summary>Выходной параметр. Код ошибки</summary>
    public GInt32 o_err_code
    {
      // The getter returns the base class error object itself, so the value CheckSpResult reads
      // and the value callers see after Execute are the same instance.
      get { return GinErrCode; }
      // Assigning copies only the DbValue into the shared base object. A value set before Execute
      // is overwritten by whatever the procedure returns.
      set { GinErrCode.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра o_sql_err</summary>    
    /// <summary>Выходной параметр. Код ошибки типа "StoProc".</summary>
    public GInt32 o_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра o_isam_err</summary>    
    /// <summary>Выходной параметр. Код ошибки типа "Sybase".</summary>
    public GInt32 o_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра o_err_txt</summary>    
    /// <summary>Выходной параметр. Текст ошибки.</summary>
    public GString o_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue = value.DbValue; }
    }

    /// <summary>Объект, содержащий (или удерживающий) значение параметра o_lok_err</summary>    
    /// <summary>Выходной параметр. Индикатор блокировки.</summary>
    public GString o_lok_err
    {
      get { return GinLokErr; }
      set { GinLokErr.DbValue = value.DbValue; }
    }

    /// <summary>Задает значения входных параметров.</summary>
    /// <param name="a_ixp">Входной параметр. Ключ отправителя в месте выполнения процедуры. Обязательный входной параметр.</param>
    /// <param name="a_ixs_fun_od">Входной параметр. Указывается ключ funkce od u vrstev ek a wfl. Обязательный входной параметр.</param>
    /// <param name="a_ixs_fun_komu">Входной параметр. Указывается ключ funkce od u vrstev ek a wfl. Обязательный входной параметр.</param>
    /// <param name="a_typ_pozad_pod">Входной параметр. Podané požadavky v EPK- typ požadavku. Обязательный входной параметр.</param>
    /// <param name="a_typ_pozad_podt">Входной параметр. Podané požadavky v EPK- popis požadavku. Обязательный входной параметр.</param>
    /// <param name="a_aktivita">Входной параметр. Typ aktivity. Обязательный входной параметр.</param>
    /// <param name="a_ixs_spd">Входной параметр. Ключ subjektu v novem prvku ceskeho registru subjektu vztahujici se k agende. Обязательный входной параметр.</param>
    /// <param name="a_ixs_sro">Входной параметр. Ключ субиекта - odesílatel požadavku- raději dát ade. Обязательный входной параметр.</param>
    /// <param name="a_sch_pov">Входной параметр. Права na úrovni ELR dáváme dle role- výchozí t.j. ZOB. Обязательный входной параметр.</param>
    /// <param name="a_sch_uroven">Входной параметр. Права na úrovni ELR dáváme dle role- výchozí t.j. KONT. Обязательный входной параметр.</param>
    /// <param name="a_dat_vyriz_plan">Входной параметр. Planované datum vyřízení, např. data_z_vyhrinu- vlastnost pro QINF. Обязательный входной параметр.</param>
    /// <param name="a_s_pri">Входной параметр. Průvodní informace, pokud datová schránka, pak rovná 0. Обязательный входной параметр.</param>
    /// <param name="a_radek_sab">Входной параметр. Náhradní řešení- příznak, jedná se o žádost, která v ELR vznikla na základě. Обязательный входной параметр.</param>
    /// <param name="a_priorita">Входной параметр. Priorita. Обязательный входной параметр.</param>
    /// <param name="a_uzo">Входной параметр. Zjištění příznaku, je-li příjemce útvaru ODSAP- povinnost komunikovat přes ÚZO. Обязательный входной параметр.</param>
    /// <param name="a_dnu_pozad">Входной параметр. Стоимость функции - сколько стоит функция Стоимость функции - сколько стоит функция. Обязательный входной параметр.</param>
    public void SetInParams(GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixs_spd, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_radek_sab, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad)
    {
      // The checks only reject a null wrapper object. A wrapper holding a null DbValue passes and
      // is sent to the procedure as a database null. All checks run before any field is assigned,
      // so a failed check leaves every earlier value unchanged.
      if (a_ixp == null) throw new GArgumentNullException("a_ixp");
      if (a_ixs_fun_od == null) throw new GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");
      if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");
      if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");
      if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
      if (a_ixs_spd == null) throw new GArgumentNullException("a_ixs_spd");
      if (a_ixs_sro == null) throw new GArgumentNullException("a_ixs_sro");
      if (a_sch_pov == null) throw new GArgumentNullException("a_sch_pov");
      if (a_sch_uroven == null) throw new GArgumentNullException("a_sch_uroven");
      if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");
      if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");
      if (a_radek_sab == null) throw new GArgumentNullException("a_radek_sab");
      if (a_priorita == null) throw new GArgumentNullException("a_priorita");
      if (a_uzo == null) throw new GArgumentNullException("a_uzo");
      if (a_dnu_pozad == null) throw new GArgumentNullException("a_dnu_pozad");
      // This overload leaves a_log_por_cislo and a_com_mode as they were. If they were never set,
      // Execute sends the session number and mode 0.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
      m_oa_ixs_sro.DbValue = a_ixs_sro.DbValue;
      m_oa_sch_pov.DbValue = a_sch_pov.DbValue;
      m_oa_sch_uroven.DbValue = a_sch_uroven.DbValue;
      m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
      m_oa_s_pri.DbValue = a_s_pri.DbValue;
      m_oa_radek_sab.DbValue = a_radek_sab.DbValue;
      m_oa_priorita.DbValue = a_priorita.DbValue;
      m_oa_uzo.DbValue = a_uzo.DbValue;
      m_oa_dnu_pozad.DbValue = a_dnu_pozad.DbValue;
    }

    /// <summary>
    /// This overload takes the session number and the mode explicitly, so neither getter default
    /// applies. An argument whose DbValue is null still passes the null check, and the defaults
    /// then apply again on the next read.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixs_spd, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_radek_sab, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad)
    {
      if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
      if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
      if (a_ixp == null) throw new GArgumentNullException("a_ixp");
      if (a_ixs_fun_od == null) throw new GArgumentNullException("a_ixs_fun_od");
      if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");
      if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");
      if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");
      if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
      if (a_ixs_spd == null) throw new GArgumentNullException("a_ixs_spd");
      if (a_ixs_sro == null) throw new GArgumentNullException("a_ixs_sro");
      if (a_sch_pov == null) throw new GArgumentNullException("a_sch_pov");
      if (a_sch_uroven == null) throw new GArgumentNullException("a_sch_uroven");
      if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");
      if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");
      if (a_radek_sab == null) throw new GArgumentNullException("a_radek_sab");
      if (a_priorita == null) throw new GArgumentNullException("a_priorita");
      if (a_uzo == null) throw new GArgumentNullException("a_uzo");
      if (a_dnu_pozad == null) throw new GArgumentNullException("a_dnu_pozad");
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
      m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
      m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
      m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
      m_oa_ixs_sro.DbValue = a_ixs_sro.DbValue;
      m_oa_sch_pov.DbValue = a_sch_pov.DbValue;
      m_oa_sch_uroven.DbValue = a_sch_uroven.DbValue;
      m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
      m_oa_s_pri.DbValue = a_s_pri.DbValue;
      m_oa_radek_sab.DbValue = a_radek_sab.DbValue;
      m_oa_priorita.DbValue = a_priorita.DbValue;
      m_oa_uzo.DbValue = a_uzo.DbValue;
      m_oa_dnu_pozad.DbValue = a_dnu_pozad.DbValue;
    }

    /// <summary>Выполняет хранимую процедуру.</summary>
    public void Execute()
    {
      // Execute always binds all eighteen inputs and five outputs in this fixed order, which has
      // to match the procedure's own parameter list position by position. Adding, removing or
      // reordering a property without changing the procedure shifts every later value into the
      // wrong slot.
      SpPrepare(OwnerName, PackageName, ProcedureName);
      // The inputs are read through their public getters, not the backing fields. That is how
      // a_log_por_cislo picks up the session value and a_com_mode picks up 0 when either is still
      // null at this point.
      SpDefineInParams(
        a_log_por_cislo,
        a_com_mode,
        a_ixp,
        a_ixs_fun_od,
        a_ixs_fun_komu,
        a_typ_pozad_pod,
        a_typ_pozad_podt,
        a_aktivita,
        a_ixs_spd,
        a_ixs_sro,
        a_sch_pov,
        a_sch_uroven,
        a_dat_vyriz_plan,
        a_s_pri,
        a_radek_sab,
        a_priorita,
        a_uzo,
        a_dnu_pozad
        );
      // The outputs are bound in the order err_code, sql_err, isam_err, err_txt, lok_err. This
      // order has to follow the procedure's output list just as the inputs do.
      SpDefineOutParams(
        o_err_code,
        o_sql_err,
        o_isam_err,
        o_err_txt,
        o_lok_err
        );
      // The procedure runs first, and only then are its results checked. Reading o_err_code or the
      // other outputs before this call returns whatever was there before.
      SpExecute();
      // CheckSpResult is what turns the returned error codes into a reported failure. Leaving it
      // out would let a failed call finish silently, and callers would have to inspect o_err_code
      // themselves.
      CheckSpResult();
    }


    /// <summary>
    /// ExecuteGin ignores all three of its arguments and only calls Execute. Passing AutoLog,
    /// AutoEndTrans or LogPorCislo therefore has no effect. The session number has to be set
    /// through a_log_por_cislo instead.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute();
    }
  }
}
