using System;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Identifies one call of an outside logic (an AIB connector, a mail) in its journal: the request
    /// id sent with the call, the serial number of the journal row (negative when no row was
    /// written), the journal table (Storage) and what was called (Tag, e.g. the AIB module).
    /// </summary>
    public interface IGExternalLogicJournalID
    {
        string RequestID { get; }

        int SerialID { get; }

        string Storage { get; }

        string Tag { get; }
    }

    /// <summary>
    /// Journal of the calls of outside logic: a call gets its id before it is made, its end is
    /// written as OK or Error.
    /// </summary>
    public interface IGExternalLogicJournalWriter
    {
        IGExternalLogicJournalID CreateAibJournalID(string methodName, IGSessionInfo sessionInfo, Type connectorInterface, string url);

        IGExternalLogicJournalID CreateMailJournalID(IGSessionInfo sessionInfo);

        void Error(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext);

        void OK(IGExternalLogicJournalID journalID, int vysledek_ext, string chyba_txt_ext, string aib_version);
    }

    /// <summary>
    /// Tenant of a call to the AIB gateway (licence, test or production, organisation).
    /// </summary>
    public interface IGTenant
    {
        string Tenant { get; }

        string ResolvedTenant { get; }
    }

    /// <summary>
    /// A server logic that adjusts the requests it sends to an AIB connector and the responses it
    /// gets back.
    /// </summary>
    public interface IGExternalLogicObjectModifier
    {
        GAibMethodRequest ModifyRequest(GAibMethodRequest request);

        GAibMethodResponse ModifyResponse(GAibMethodResponse response);
    }

    /// <summary>
    /// Connector of the notification module: the context of a request as the gateway sees it (a
    /// call that is not journalled).
    /// </summary>
    public interface IGAibNotification : IGAppLogicExternal
    {
        GetRequestContextResponse GetRequestContext(GetRequestContextRequest request);
    }
}
