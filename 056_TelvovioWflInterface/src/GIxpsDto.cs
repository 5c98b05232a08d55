using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Klíč žádosti podpisové knihy: dokument (ixp) a číslo žádosti.
    /// </summary>
    [Serializable]
    public class GIxpsDto : IGDto
    {
        public GString ixp { get; set; }
        public GInt32 ser_cislo { get; set; }
    }
}
