/*
 * Base request that carries a message ID and an identifier; the derived request types inherit
 * both.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GPredkontaceRequestDto : IGDto
    {
        public GString IdMessage { get; set; }
        public GString Identifikator { get; set; }
    }
}
