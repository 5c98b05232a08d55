using Telvovio.App.Core;

using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Zadání požadavku na analýzu dokumentu s daty.
    /// </summary>
    [Serializable]
    public class GMiningStartRequestDto : GAibMethodRequest
    {
        public string Data;
        public string FileName;
        public string MimeType;

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStartRequestDto"/>.
        /// </summary>
        public GMiningStartRequestDto()
        {
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="GMiningStartRequestDto"/>.
        /// </summary>
        public GMiningStartRequestDto(string data, string fileName, string mimeType) : this()
        {
            Data = data;
            FileName = fileName;
            MimeType = mimeType;
        }
    }
}
