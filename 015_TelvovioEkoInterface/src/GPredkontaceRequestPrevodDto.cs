/*
 * Extends the base request with a variant ID, editing and changed-data flags, and an agenda type.
 * Both flags default to false and TypAgendy defaults to 0.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GPredkontaceRequestPrevodDto : GPredkontaceRequestDto
    {
        public GString IDVarianty { get; set; }
        public GBoolean IsEditace { get; set; } = false;
        public GBoolean IsDataChanged { get; set; } = false;
        public GInt16 TypAgendy { get; set; } = 0;
    }
}
