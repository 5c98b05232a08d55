/*
 * Declares the steps of a chunked file transfer, each passing a GChunkedTransferInfoDto that
 * carries the transfer's details. Create and Read also return one, and StoreChunk takes a path as
 * well.
 */
namespace Telvovio.Xrg.Interface {
    using Telvovio.General;
    
    
    /// <summary>
    /// The server class is named only as a string, so renaming it is not caught at compile time.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Xrg.Server.GChunkedTransfer")]
    public interface IGChunkedTransfer {
        
        GChunkedTransferInfoDto Create(GChunkedTransferInfoDto request);
        
        GChunkedTransferInfoDto Read(GChunkedTransferInfoDto request);
        
        void CheckLaunchEvent(GChunkedTransferInfoDto transferInfo);
        
        void CheckFinalEvent(GChunkedTransferInfoDto transferInfo);
        
        void StoreChunk(GChunkedTransferInfoDto transferInfo, string path);
        
        void ReadChunk(GChunkedTransferInfoDto transferInfo);
        
        void JoinChunks(GChunkedTransferInfoDto transferInfo);
        
        void SplitFile(GChunkedTransferInfoDto transferInfo);
        
        void Finish(GChunkedTransferInfoDto transferInfo);
        
        void Terminate(GChunkedTransferInfoDto transferInfo);
    }
}
