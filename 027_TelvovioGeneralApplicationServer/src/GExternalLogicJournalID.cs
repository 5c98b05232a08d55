using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Id of one call of outside logic in its journal table: AIB calls in vas.ginlaib, mails in
  /// vas.ginlmai. A negative serial number means no row was written.
  /// </summary>
  public abstract class GExternalLogicJournalID : IGExternalLogicJournalID
  {
    protected GExternalLogicJournalID(string requestID, int serialID, string storage, string tag)
    {
      RequestID = requestID;
      SerialID  = serialID;
      Storage   = storage;
      Tag       = tag;
    }

    public string RequestID { get; }

    public int SerialID { get; }

    public string Storage { get; }

    public string Tag { get; }

    public override string ToString() => $"{Storage}:{Tag}:{SerialID}({RequestID})";

    public sealed class AIB : GExternalLogicJournalID
    {
      public AIB(string requestID, GInt32 serialID, AibModules module) : base(requestID, serialID, "ginlaib", module.ToString())
      {
      }
    }

    public sealed class Mail : GExternalLogicJournalID
    {
      public Mail(string requestID, GInt32 serialID) : base(requestID, serialID, "ginlmai", "Mail")
      {
      }
    }
  }
}
