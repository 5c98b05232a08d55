/*
 * Holds two strings, id and c; PSettingsDto stores these under nested GString and GInt16 keys.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class POrgSettings : IGDto
    {
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public string id { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public string c { get; set; }
    }
}
