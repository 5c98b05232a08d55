/*
 * Wraps one call of the stored procedure SP_AUS_BEGIN2 under owner VAS, with ten typed input
 * values and five typed output values. Each value is held in a field created once in the
 * constructor and kept for the object's lifetime. A caller fills the inputs through SetInParams or
 * the a_ property setters, then calls Execute. Execute hands the base class the procedure name and
 * the ordered input and output arrays, runs the call and ends with CheckSpResult. Results are read
 * afterwards through the o_ properties, which return the same objects that were passed as outputs.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [System.Security.SecurityCritical]
  public class gsp_aus_begin2 : Telvovio.Support.Database.GSpgLogicBase, GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Each field's object is never replaced after construction; setters and SetInParams only
    /// overwrite its DbValue, so references handed out by the getters stay tied to this instance.
    /// </summary>
    GString m_oa_ixs_lpc;
    GString m_oa_proces_id;
    GString m_oa_proces_txt;
    GInt16 m_oa_ktg_uziv_akce;
    GString m_oa_path_akce;
    GString m_oa_class_akce;
    GString m_oa_param_akce;
    GInt16 m_oa_typ_obj;
    GString m_oa_sxs;
    GInt32 m_oa_gor_code;
    GInt32 m_oo_gor_err;
    GInt32 m_oo_v_sql_err;
    GInt32 m_oo_v_isam_err;
    GString m_oo_txt_err;
    GString m_oo_ixs_aus;

    /// <summary>
    /// Sets each object's SourceColumn to the matching property name; a_ixs_lpc and o_ixs_aus are
    /// built as GString(12), the other strings as GString(254).
    /// </summary>
    public gsp_aus_begin2(Telvovio.Support.Database.GDatabase db)
      : base(db)
    {
      GString par1 = new GString(12);
      par1.SourceColumn = "a_ixs_lpc";
      this.m_oa_ixs_lpc = par1;
      GString par2 = new GString(254);
      par2.SourceColumn = "a_proces_id";
      this.m_oa_proces_id = par2;
      GString par3 = new GString(254);
      par3.SourceColumn = "a_proces_txt";
      this.m_oa_proces_txt = par3;
      GInt16 par4 = new GInt16();
      par4.SourceColumn = "a_ktg_uziv_akce";
      this.m_oa_ktg_uziv_akce = par4;
      GString par5 = new GString(254);
      par5.SourceColumn = "a_path_akce";
      this.m_oa_path_akce = par5;
      GString par6 = new GString(254);
      par6.SourceColumn = "a_class_akce";
      this.m_oa_class_akce = par6;
      GString par7 = new GString(254);
      par7.SourceColumn = "a_param_akce";
      this.m_oa_param_akce = par7;
      GInt16 par8 = new GInt16();
      par8.SourceColumn = "a_typ_obj";
      this.m_oa_typ_obj = par8;
      GString par9 = new GString(254);
      par9.SourceColumn = "a_sxs";
      this.m_oa_sxs = par9;
      GInt32 par10 = new GInt32();
      par10.SourceColumn = "a_gor_code";
      this.m_oa_gor_code = par10;
      GInt32 par11 = new GInt32();
      par11.SourceColumn = "o_gor_err";
      this.m_oo_gor_err = par11;
      GInt32 par12 = new GInt32();
      par12.SourceColumn = "o_v_sql_err";
      this.m_oo_v_sql_err = par12;
      GInt32 par13 = new GInt32();
      par13.SourceColumn = "o_v_isam_err";
      this.m_oo_v_isam_err = par13;
      GString par14 = new GString(254);
      par14.SourceColumn = "o_txt_err";
      this.m_oo_txt_err = par14;
      GString par15 = new GString(12);
      par15.SourceColumn = "o_ixs_aus";
      this.m_oo_ixs_aus = par15;

      // Execute reads OwnerName, PackageName and ProcedureName from the base class rather than
      // these fields directly.
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SP_AUS_BEGIN2";
    }

    /// <summary>
    /// Chains to the main constructor with db null, so this path gives the base class no GDatabase.
    /// </summary>
    public gsp_aus_begin2()
      : this(null)
    {
    }

    /// <summary>
    /// Getters return the stored object itself, so changing its DbValue through the returned
    /// reference changes the input too; setters copy only value.DbValue, and a null value throws
    /// NullReferenceException rather than GArgumentNullException.
    /// </summary>
    public GString a_ixs_lpc { get { return m_oa_ixs_lpc; } set { m_oa_ixs_lpc.DbValue = value.DbValue; } }

    public GString a_proces_id { get { return m_oa_proces_id; } set { m_oa_proces_id.DbValue = value.DbValue; } }

    public GString a_proces_txt { get { return m_oa_proces_txt; } set { m_oa_proces_txt.DbValue = value.DbValue; } }

    public GInt16 a_ktg_uziv_akce { get { return m_oa_ktg_uziv_akce; } set { m_oa_ktg_uziv_akce.DbValue = value.DbValue; } }

    public GString a_path_akce { get { return m_oa_path_akce; } set { m_oa_path_akce.DbValue = value.DbValue; } }

    public GString a_class_akce { get { return m_oa_class_akce; } set { m_oa_class_akce.DbValue = value.DbValue; } }

    public GString a_param_akce { get { return m_oa_param_akce; } set { m_oa_param_akce.DbValue = value.DbValue; } }

    public GInt16 a_typ_obj { get { return m_oa_typ_obj; } set { m_oa_typ_obj.DbValue = value.DbValue; } }

    public GString a_sxs { get { return m_oa_sxs; } set { m_oa_sxs.DbValue = value.DbValue; } }

    public GInt32 a_gor_code { get { return m_oa_gor_code; } set { m_oa_gor_code.DbValue = value.DbValue; } }

    public GInt32 o_gor_err { get { return m_oo_gor_err; } set { m_oo_gor_err.DbValue = value.DbValue; } }

    public GInt32 o_v_sql_err { get { return m_oo_v_sql_err; } set { m_oo_v_sql_err.DbValue = value.DbValue; } }

    public GInt32 o_v_isam_err { get { return m_oo_v_isam_err; } set { m_oo_v_isam_err.DbValue = value.DbValue; } }

    public GString o_txt_err { get { return m_oo_txt_err; } set { m_oo_txt_err.DbValue = value.DbValue; } }

    public GString o_ixs_aus { get { return m_oo_ixs_aus; } set { m_oo_ixs_aus.DbValue = value.DbValue; } }

    public void SetInParams(GString a_ixs_lpc, GString a_proces_id, GString a_proces_txt, GInt16 a_ktg_uziv_akce, GString a_path_akce, GString a_class_akce, GString a_param_akce, GInt16 a_typ_obj, GString a_sxs, GInt32 a_gor_code)
    {
      // All ten arguments are checked before any is copied, so a null argument throws
      // GArgumentNullException naming it and leaves every field unchanged.
      if (a_ixs_lpc == null)
        throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
      if (a_proces_id == null)
        throw new Telvovio.General.GArgumentNullException("a_proces_id");
      if (a_proces_txt == null)
        throw new Telvovio.General.GArgumentNullException("a_proces_txt");
      if (a_ktg_uziv_akce == null)
        throw new Telvovio.General.GArgumentNullException("a_ktg_uziv_akce");
      if (a_path_akce == null)
        throw new Telvovio.General.GArgumentNullException("a_path_akce");
      if (a_class_akce == null)
        throw new Telvovio.General.GArgumentNullException("a_class_akce");
      if (a_param_akce == null)
        throw new Telvovio.General.GArgumentNullException("a_param_akce");
      if (a_typ_obj == null)
        throw new Telvovio.General.GArgumentNullException("a_typ_obj");
      if (a_sxs == null)
        throw new Telvovio.General.GArgumentNullException("a_sxs");
      if (a_gor_code == null)
        throw new Telvovio.General.GArgumentNullException("a_gor_code");

      // Only DbValue is assigned into the existing field objects; the argument objects themselves
      // are not stored.
      this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
      this.m_oa_proces_id.DbValue = a_proces_id.DbValue;
      this.m_oa_proces_txt.DbValue = a_proces_txt.DbValue;
      this.m_oa_ktg_uziv_akce.DbValue = a_ktg_uziv_akce.DbValue;
      this.m_oa_path_akce.DbValue = a_path_akce.DbValue;
      this.m_oa_class_akce.DbValue = a_class_akce.DbValue;
      this.m_oa_param_akce.DbValue = a_param_akce.DbValue;
      this.m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
      this.m_oa_sxs.DbValue = a_sxs.DbValue;
      this.m_oa_gor_code.DbValue = a_gor_code.DbValue;
    }

    /// <summary>
    /// Execute does not call SetInParams; it sends whatever the fields hold, so inputs never set
    /// keep what the constructor left in them.
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      // The arrays are built from the getters, so they hold the field objects themselves, in the
      // same order as SetInParams' parameters; moving an entry changes which value the base class
      // receives in that position.
      this.SpDefineInParams(new IGDbType[] { a_ixs_lpc, a_proces_id, a_proces_txt, a_ktg_uziv_akce, a_path_akce, a_class_akce, a_param_akce, a_typ_obj, a_sxs, a_gor_code });

      // o_ixs_aus is built as GString(12) like gsp_aus_end2's a_ixs_aus input, so it can be passed
      // straight to that class's SetInParams or setter.
      this.SpDefineOutParams(new IGDbType[] { o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_ixs_aus });

      this.SpExecute();

      // CheckSpResult runs last; Execute returns nothing, so callers read outcomes through the o_
      // properties.
      this.CheckSpResult();
    }
  }
}
