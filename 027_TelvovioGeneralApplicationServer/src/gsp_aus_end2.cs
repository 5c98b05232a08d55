/*
 * Wraps one call of SP_AUS_END2 under owner VAS with a single input, a_ixs_aus, and four outputs.
 * The caller sets the input through SetInParams or the setter, calls Execute, then reads the o_
 * properties, which are the same objects passed to SpDefineOutParams.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [System.Security.SecurityCritical]
  public class gsp_aus_end2 : Telvovio.Support.Database.GSpgLogicBase, GeneratedBy.GSPGenerator470
  {
    GString m_oa_ixs_aus;
    GInt32 m_oo_gor_err;
    GInt32 m_oo_v_sql_err;
    GInt32 m_oo_v_isam_err;
    GString m_oo_txt_err;

    /// <summary>
    /// a_ixs_aus is built as GString(12), the same construction as gsp_aus_begin2's o_ixs_aus
    /// output, so that value's DbValue can be copied straight in.
    /// </summary>
    public gsp_aus_end2(Telvovio.Support.Database.GDatabase db)
      : base(db)
    {
      GString par1 = new GString(12);
      par1.SourceColumn = "a_ixs_aus";
      this.m_oa_ixs_aus = par1;
      GInt32 par2 = new GInt32();
      par2.SourceColumn = "o_gor_err";
      this.m_oo_gor_err = par2;
      GInt32 par3 = new GInt32();
      par3.SourceColumn = "o_v_sql_err";
      this.m_oo_v_sql_err = par3;
      GInt32 par4 = new GInt32();
      par4.SourceColumn = "o_v_isam_err";
      this.m_oo_v_isam_err = par4;
      GString par5 = new GString(254);
      par5.SourceColumn = "o_txt_err";
      this.m_oo_txt_err = par5;

      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SP_AUS_END2";
    }

    public gsp_aus_end2()
      : this(null)
    {
    }

    public GString a_ixs_aus { get { return m_oa_ixs_aus; } set { m_oa_ixs_aus.DbValue = value.DbValue; } }

    public GInt32 o_gor_err { get { return m_oo_gor_err; } set { m_oo_gor_err.DbValue = value.DbValue; } }

    public GInt32 o_v_sql_err { get { return m_oo_v_sql_err; } set { m_oo_v_sql_err.DbValue = value.DbValue; } }

    public GInt32 o_v_isam_err { get { return m_oo_v_isam_err; } set { m_oo_v_isam_err.DbValue = value.DbValue; } }

    public GString o_txt_err { get { return m_oo_txt_err; } set { m_oo_txt_err.DbValue = value.DbValue; } }

    public void SetInParams(GString a_ixs_aus)
    {
      // A null argument throws GArgumentNullException before the field is touched, whereas the
      // property setter throws NullReferenceException on null.
      if (a_ixs_aus == null)
        throw new Telvovio.General.GArgumentNullException("a_ixs_aus");

      this.m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
    }

    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      this.SpDefineInParams(new IGDbType[] { a_ixs_aus });

      this.SpDefineOutParams(new IGDbType[] { o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err });

      this.SpExecute();

      this.CheckSpResult();
    }
  }
}
