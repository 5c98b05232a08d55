/*
 * Stores one entry of a source list as five nullable values, three GStrings and two GInt16s. They
 * are exposed through plain get/set properties with no checks.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Reprezentuje jeden spisovy znak ze seznamu ve zdrojove tabulce (IDspzRef)
  /// </summary>
  public class GSpisovyZnakStruktura 
  {
    private GString m_oSpPlan = "";
    private GString m_oSpZnak = "";
    private GString m_oSkartZnak = "";
    private GInt16 m_oSkartLhuta = GInt16.Null;
    private GInt16 m_oSkartLhutaSpra = GInt16.Null;

    /// <summary>
    /// The field initializers run first and are then replaced here. All five properties are set to
    /// Null, so a fresh instance holds Null in each instead of its initial value.
    /// </summary>
    public GSpisovyZnakStruktura()
    {
      this.SpPlan = GString.Null;
      this.SpZnak = GString.Null;
      this.SkartZnak = GString.Null;
      this.SkartLhuta = GInt16.Null;
      this.SkartLhutaSpra = GInt16.Null;
    }
    public GString SpPlan
    {
      get { return this.m_oSpPlan; }
      set { this.m_oSpPlan = value; }
    }
    public GString SpZnak
    {
      get { return this.m_oSpZnak; }
      set { this.m_oSpZnak = value; }
    }
    public GString SkartZnak
    {
      get { return this.m_oSkartZnak; }
      set { this.m_oSkartZnak = value; }
    }
    public GInt16 SkartLhuta
    {
      get { return this.m_oSkartLhuta; }
      set { this.m_oSkartLhuta = value; }
    }
    public GInt16 SkartLhutaSpra
    {
      get { return this.m_oSkartLhutaSpra; }
      set { this.m_oSkartLhutaSpra = value; }
    }

  }
}
