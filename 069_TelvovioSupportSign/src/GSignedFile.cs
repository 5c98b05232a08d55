using Telvovio.DocConv.Common;
using System;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Informace o podepsaném souboru
    /// </summary>
    [Serializable]
    public class GSignedFile : GFileToSign
    {
    }
}
