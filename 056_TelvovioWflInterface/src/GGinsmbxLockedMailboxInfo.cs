using System;

using Telvovio.General;

namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Informace o zamykané schránce
  /// </summary>
  /// <remarks>C#: public struct GGinsmbxLockedMailboxInfo</remarks>	
  [Serializable]
  public struct GGinsmbxLockedMailboxInfo
  {
    /// <summary>
    /// Schránka
    /// </summary>
    /// <remarks>C#: public GString mailbox</remarks>
    public GString mailbox;

    /// <summary>
    /// Datum zamčení
    /// </summary>
    /// <remarks>C#: public GDateTime datum</remarks>
    public GDateTime datum;

    /// <summary>
    /// Důvod zamčení schránky
    /// </summary>
    /// <remarks>C#: public string duvod</remarks>
    public string duvod;

    /// <summary>
    /// Jméno referenta
    /// </summary>
    /// <remarks>C#: public string referent</remarks>
    public string referent;

    /// <summary>
    /// Fáze
    /// </summary>
    /// <remarks>C#: public string faze</remarks>
    public string faze;
  }// GGinsmbxLockedMailboxInfo
}
