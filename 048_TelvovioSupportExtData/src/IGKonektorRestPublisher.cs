namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GKonektorRestPublisher" />.
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GKonektorRestPublisher")]
    public interface IGKonektorRestPublisher : IGAppLogicExternal, IGAppLogic, IGObject
    {
        /// <summary>Posílání strukturované zprávy na volaný URL.</summary>
        /// <param name="request">Object s informacipro posílání zprávy.</param>
        /// <returns>Object s informací o stavu volání.</returns>
        GSendMessageResponseDto SendMessage(GSendMessageRequestDto request);
    }
}
