namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Přijmutí požadavku na odeslání dat jako zprávy na Endpoint.
    /// </summary>
    [System.Serializable]
    public class GSendMessageRequestDto : Telvovio.App.Core.GAibMethodRequest
    {
        public string Data;
        public string TargetHost;
        public string TargetEndpoint;
        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GSendMessageRequestDto"/>.
        /// </summary>
        public GSendMessageRequestDto()
        {
        }

        public GSendMessageRequestDto(string data, string targetHost, string targetEndpoint) : this()
        {
            Data = data;
            TargetHost = targetHost;
            TargetEndpoint = targetEndpoint;
        }
    }
}
