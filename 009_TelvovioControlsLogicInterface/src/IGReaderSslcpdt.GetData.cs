/*
 * Declares one GetData call that maps GReaderFilterSslcpdt filters to a List of GReaderSslcpdtDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderSslcpdt")]
    public interface IGReaderSslcpdt : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderSslcpdtDto> GetData(params GFilter<GReaderFilterSslcpdt>[] filters);
    }
}
