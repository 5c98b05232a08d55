/*
 * Adds rok and cfu to the base settings record; PRawSettingsDto holds a list of these, while
 * PSettingsDto stores the base type without them.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PDataSentenceSettingsLoadDto : PDataSentenceSettings
    {

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 rok { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString cfu { get; set; }
    }
}
