/*
 * Client contract for the server reader type named in the attribute; unlike the table-based
 * contracts, GetData returns a plain list of DTOs, and the interface is not partial.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflsgraReader")]
    public interface IGWflsgraReader : IGAppLogic, IGObject
    {
        List<GWflsgraReaderDto> GetData(params GFilter<FilterWflsgraReader>[] filters);
    }
}
