/*
 * Counts the manual visual signatures for the given Ixp, Ixb and SerCislo as a non-cancellable
 * async task and returns the count in the output DTO.
 */
using System;
using System.Security;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    [ELDENIAComponent(Name = "GEpkVisualSignAsyncTask", Author = "Example Author", CreateDate = "01/10/2021", LastChange = "01/10/2021", Version = "480.6.6.0")]
    public class GEpkVisualSignAsyncTask: GAsyncTaskServer<GEpkVisualSignAsyncTaskInputDto, GEpkVisualSignAsyncTaskOutputDto>
    {
        public override bool IsCancellable => false;
        
        [SecurityCritical]
        protected override GEpkVisualSignAsyncTaskOutputDto RunAsync(GEpkVisualSignAsyncTaskInputDto dto, GAsyncProgressDto lastProgress)
        {
            try
            {
                // Zjistim pocet vizualnich podelsi pro konkretni identifikator spisu
                GEpkVisualSign lib = new GEpkVisualSign();
                // The count comes from a single call; lastProgress is not read, so a restarted run
                // starts the count over.
                var count = lib.GetCountOfManualVisualSignatures(dto.Ixp, dto.Ixb, dto.SerCislo);
                
                return new GEpkVisualSignAsyncTaskOutputDto()
                {
                    VisualSignCount = count
                };
            }
            catch (GException ex)
            {
                // Wraps the GException with fixed codes and keeps it as the inner exception;
                // exceptions of other types are not caught and pass through unchanged.
                throw new GException(32000032, 32000054, ex);
            }
        }
    }
}
