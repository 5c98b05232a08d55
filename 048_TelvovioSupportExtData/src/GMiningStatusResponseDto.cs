using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Vrácení stavu analýzy dokumentu.
    /// </summary>
    [Serializable]
    public class GMiningStatusResponseDto : Telvovio.App.Core.GAibMethodResponse
    {
        public string Status;

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStatusResponseDto"/>.
        /// </summary>
        public GMiningStatusResponseDto()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStatusResponseDto"/>.
        /// </summary>
        public GMiningStatusResponseDto(string status) : this()
        {
            Status = status;
        }
    }
}
