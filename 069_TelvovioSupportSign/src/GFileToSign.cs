using Telvovio.DocConv.Common;
using System;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Informace o souboru určeném k podepsání
    /// </summary>
    [Serializable]
    public class GFileToSign : GCachedFile
    {
        /// <summary>
        /// Popis souboru
        /// </summary>
        public string Description;

        /// <summary>
        /// Identifikátor dalšího souboru v XAdES podpisu, pokud je soubor podepisován odděleně od hlavního souboru
        /// </summary>
        public string ObjectIdentifier;

        /// <summary>
        /// Mimetype dalšího souboru v XAdES podpisu, pokud je soubor podepisován odděleně od hlavního souboru
        /// </summary>
        public string Mimetype;
    }
}
