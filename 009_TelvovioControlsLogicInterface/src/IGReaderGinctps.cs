/*
 * Declares a GetData call that maps GReaderFilterGinctps filters to a List of GReaderGinctpsDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGinctps")]
    public partial interface IGReaderGinctps : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderGinctpsDto> GetData(params GFilter<GReaderFilterGinctps>[] filters);
    }
}
