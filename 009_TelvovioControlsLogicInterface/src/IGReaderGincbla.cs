/*
 * Declares a GetData call that maps GReaderFilterGincbla filters to a List of GReaderGincblaDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGincbla")]
    public partial interface IGReaderGincbla : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderGincblaDto> GetData(params GFilter<GReaderFilterGincbla>[] filters);
    }
}
