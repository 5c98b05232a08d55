/*
 * Plain data holder with no logic: two GBoolean flags that start false, an attachment, a list of
 * found-form result items and a message.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Psr.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GSkFormDataClientDto : IGDto
    {
        public GBoolean IsReadEnable { get; set; } = (GBoolean)false;
        public GBoolean PovoleneAkce { get; set; } = (GBoolean)false;
        public GAttachmentDto AttachmentDto { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        public List<ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto> nalezeneFormulare { get; set; }
        public GString Message { get; set; }
    }
}
