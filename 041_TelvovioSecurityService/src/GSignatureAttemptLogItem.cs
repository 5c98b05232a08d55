using System;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Serializable class for representing signature attempt items
  /// </summary>
  [Serializable]
  public class GSignatureAttemptLogItem
  {
    /// <summary>
    /// Note
    /// </summary>
    public string Note;
    /// <summary>
    /// Status
    /// </summary>
    public GSignatureAttemptStatus Status;
    /// <summary>
    /// Type
    /// </summary>
    public GSignatureAttemptType Type;

    /// <summary>
    /// Constructor for serialization
    /// </summary>
    [System.Obsolete("Only for SERIALIZATION purpose")]
    public GSignatureAttemptLogItem()
    {

    }

    /// <summary>
    /// Regular constructor
    /// </summary>
    public GSignatureAttemptLogItem(GSignatureAttemptType type, GSignatureAttemptStatus status, string note)
    {
      // Only the obsolete parameterless constructor exists for deserializers; code should use this
      // one.
      Type = type;
      Status = status;
      Note = note;
    }
  }
}
