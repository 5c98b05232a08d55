/*
 * Declares a GetData call that maps GReaderFilterWflcupr filters to a List of GReaderWflcuprDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GReaderWflcupr")]
    public partial interface IGReaderWflcupr : IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty params array, not null.
        /// </summary>
        List<GReaderWflcuprDto> GetData(params GFilter<GReaderFilterWflcupr>[] filters);
    }
}
