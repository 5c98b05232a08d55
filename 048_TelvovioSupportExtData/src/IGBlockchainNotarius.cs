using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GBlockchainNotarius" />: zápis a čtení důvěryhodných záznamů
    /// (otisků dokumentů) notářské služby.
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GBlockchainNotarius")]
    public interface IGBlockchainNotarius : IGAppLogicExternal
    {
        GBlockchainAddRecordResponse AddRecord(GBlockchainAddRecordRequest rq);

        GBlockchainViewRecordResponse ViewRecord(GBlockchainViewRecordRequest rq);
    }
}
