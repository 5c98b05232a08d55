using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Počty podpisových žádostí dokumentu: čekající, vyřízené kladně a záporně.
    /// </summary>
    [Serializable]
    public class GEpkCountSignForDocDto : IGDto
    {
        public GInt32 CountPending { get; set; }
        public GInt32 CountSettledPositively { get; set; }
        public GInt32 CountSettledNegatively { get; set; }
    }
}
