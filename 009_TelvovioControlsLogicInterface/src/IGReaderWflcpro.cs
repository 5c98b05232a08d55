/*
 * Declares a GetData call that maps GReaderFilterWflcpro filters to a List of GReaderWflcproDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderWflcpro")]
    public partial interface IGReaderWflcpro : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderWflcproDto> GetData(params GFilter<GReaderFilterWflcpro>[] filters);
    }
}
