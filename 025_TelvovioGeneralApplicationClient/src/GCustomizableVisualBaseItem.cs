using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Položka pro přizpůsobitelné zobrazení.
  /// </summary>
  public class GCustomizableVisualBaseItem : IGCustomizableVisualItem, IGObject
  {
    bool m_bAlwaysVisible;
    string m_sID = "";
    bool m_bVisible = true;

    #region constructors
    public GCustomizableVisualBaseItem()
    {
    }
    public GCustomizableVisualBaseItem(string aID, bool aVisible, bool aAlwaysVisible)
    {
      this.m_sID = aID;
      this.m_bVisible = aVisible;
      this.m_bAlwaysVisible = aAlwaysVisible;
    }
    #endregion
    /// <summary>
    /// ID položky
    /// </summary>
    public string ID { get { return m_sID; } set { m_sID = value; } }
    /// <summary>
    /// Položka je viditelná
    /// </summary>
    public bool Visible { get { return AlwaysVisible || m_bVisible; } set { m_bVisible = value; } }
    /// <summary>
    /// Položka je vidět vždy.
    /// </summary>
    public bool AlwaysVisible { get { return m_bAlwaysVisible; } set { m_bAlwaysVisible = value; } }

    /// <summary>
    /// Vrací ID objektu.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // ToString returns the ID, so a null ID yields null.
      return ID;
    }
  }

}
