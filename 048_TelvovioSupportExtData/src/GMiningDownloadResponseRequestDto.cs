using Telvovio.App.Core;

using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Požadavek na stažení výsledků analýzy dokumentu.
    /// </summary>
    [Serializable]
    public class GMiningDownloadResponseRequestDto : GAibMethodRequest
    {
        public string DocumentId;

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningDownloadResponseRequestDto"/>.
        /// </summary>
        public GMiningDownloadResponseRequestDto()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningDownloadResponseRequestDto"/>.
        /// </summary>
        public GMiningDownloadResponseRequestDto(string documentId) : this()
        {
            DocumentId = documentId;
        }
    }
}
