using Telvovio.App.Core;
using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Dotaz na stav analýzy dokumentu.
    /// </summary>
    [Serializable]
    public class GMiningStatusRequestDto : GAibMethodRequest
    {
        public string DocumentId;

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStatusRequestDto"/>.
        /// </summary>
        public GMiningStatusRequestDto()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStatusRequestDto"/>.
        /// </summary>
        public GMiningStatusRequestDto(string documentId) : this()
        {
            DocumentId = documentId;
        }
    }
}
