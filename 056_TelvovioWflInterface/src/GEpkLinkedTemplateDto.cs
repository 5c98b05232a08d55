using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Úkony navázané na šablonu a roli: po schválení (povoleno) a po vrácení (vraceno).
    /// </summary>
    [Serializable]
    public class GEpkLinkedTemplateDto : IGDto
    {
        public GEpkLinkedTemplateTypeDto povoleno { get; set; }
        public GEpkLinkedTemplateTypeDto vraceno { get; set; }
    }
}
