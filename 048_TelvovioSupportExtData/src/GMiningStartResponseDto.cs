using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Žádost o analýzu dokumentu. Je vrácen identifikátor řádku v databázové tabulce.
    /// </summary>
    [Serializable]
    public class GMiningStartResponseDto : Telvovio.App.Core.GAibMethodResponse
    {
        public string DocumentId;

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStartResponseDto"/>.
        /// </summary>
        public GMiningStartResponseDto()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStartResponseDto"/>.
        /// </summary>
        public GMiningStartResponseDto(string documentId) : this()
        {
            DocumentId = documentId;
        }
    }
}
