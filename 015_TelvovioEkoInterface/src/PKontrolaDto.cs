/*
 * Pairs a GKey string id with a GDateTime datZmena, both flagged AllowNull and AllowUndefined
 * false; it has no logic.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PKontrolaDto : IGDto
    {
        [GKey, GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString id { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GDateTime datZmena { get; set; }
    }
}
