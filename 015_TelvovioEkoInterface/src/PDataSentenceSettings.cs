/*
 * Holds ten short-named settings values, five GInt16 and five nullable strings, with no logic;
 * PDataSentenceSettingsLoadDto extends it, and PSettingsDto groups lists of it under GInt16 and
 * GString keys.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class PDataSentenceSettings : IGDto
    {
        public GInt16 p { get; set; }

        public string? u { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 ddb { get; set; }

        public GInt16 d { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 un { get; set; }
        public string? z { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 pz { get; set; }


        /// <summary>
        /// Nullable in C# yet marked AllowNull and AllowUndefined false, like zb; C# nullable
        /// annotations do not enforce a value at runtime.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public string? pr { get; set; }

        public string? dbn { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public string? zb { get; set; }
    }
}
