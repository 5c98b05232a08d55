/*
 * Declares a GetData call that maps GReaderFilterGinstre filters to a List of GReaderGinstreDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGinstre")]
    public partial interface IGReaderGinstre : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderGinstreDto> GetData(params GFilter<GReaderFilterGinstre>[] filters);
    }
}
