/*
 * Adds a GString ico and a GInt16 rok to POrgSettings; PRawSettingsDto lists these.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{


    [Serializable]
    public class POrgSettingsLoadDto : POrgSettings
    {
        public GString ico { get; set; }

        public GInt16 rok { get; set; }
    }
}
