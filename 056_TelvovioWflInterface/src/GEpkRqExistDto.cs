using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Stav žádosti dokumentu v podpisové knize a popisky pro detail dokumentu.
    /// </summary>
    [Serializable]
    public class GEpkRqExistDto : IGDto
    {
        public GEpkExistInEpkEnum State { get; set; }
        public GString ApprovalProcess { get; set; }
        public GString SingleRequest { get; set; }
    }
}
