/*
 * Adds to the partial IGReaderWflsser a GetData call that maps GReaderFilterWflsser filters to a
 * List of GReaderWflsserDto.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    public partial interface IGReaderWflsser : IGAppLogic
    {
        List<GReaderWflsserDto> GetData(params GFilter<GReaderFilterWflsser>[] filters);
    }
}
