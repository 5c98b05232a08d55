/*
 * Carries the list of filter actions offered for templates as a serializable data object.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Client
{
    [Serializable]
    public class GPredkontaceNastaveniDto : IGDto
    {
        public System.Collections.Generic.List<GPredkontaceAkceDto> SeznamFiltru;
    }
}
