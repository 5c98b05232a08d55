/*
 * Declares a GetData call that maps GReaderFilterWflczip filters to a List of GReaderWflczipDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderWflczip")]
    public partial interface IGReaderWflczip : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderWflczipDto> GetData(params GFilter<GReaderFilterWflczip>[] filters);
    }
}
