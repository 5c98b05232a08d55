/*
 * Groups two flags and a date with PKontrolaDataDto arrays keyed by string and PSettingsDto
 * objects keyed by string. Neither dictionary is created here, so both stay null until set, and an
 * array value in data may itself be null.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PUpdateDataResultDto : IGDto
    {
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public bool isExtendedDataSentence { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public bool cachedOnServer { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteral<Telvovio.Eko.Interface.PKontrolaDataDto[]>")]
        public Dictionary<string, PKontrolaDataDto[]?> data { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GDateTime date { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteral<Telvovio.Eko.Interface.PSettingsDto>")]
        public Dictionary<string, PSettingsDto> settings { get; set; }

    }
}
