/*
 * Declares a GetData call that maps GReaderFilterWflctdu filters to a List of GReaderWflctduDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderWflctdu")]
    public partial interface IGReaderWflctdu : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderWflctduDto> GetData(params GFilter<GReaderFilterWflctdu>[] filters);
    }
}
