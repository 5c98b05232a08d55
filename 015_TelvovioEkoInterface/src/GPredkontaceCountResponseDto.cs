/*
 * Returns a count together with the identifier it belongs to.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GPredkontaceCountResponseDto : IGDto
    {
        public int Count { get; set; }
        public GString Identifikator { get; set; }
    }
}
