/*
 * Declares a GetData call that maps GReaderFilterGincakt filters to a List of GReaderGincaktDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGincakt")]
    public partial interface IGReaderGincakt : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderGincaktDto> GetData(params GFilter<GReaderFilterGincakt>[] filters);
    }
}
