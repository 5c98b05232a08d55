/*
 * Adds info, which starts as an empty string cast to GString rather than GString.Null.
 */
using System;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GOpravaSkartRizeniOutputDto : OpravaSkartRizeniBaseDto
    {
        public GString info { get; set; } = (GString)String.Empty;
    }
}
