/*
 * Declares a GetData call that maps GReaderFilterGinsico filters to a List of GReaderGinsicoDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGinsico")]
    public partial interface IGReaderGinsico : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderGinsicoDto> GetData(params GFilter<GReaderFilterGinsico>[] filters);
    }
}
