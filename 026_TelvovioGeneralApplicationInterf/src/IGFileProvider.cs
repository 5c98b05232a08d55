using System.IO;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Files kept on the application server under a guid (GFileService there): the client hands a
    /// file over, reads it back and removes it.
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GFileProvider")]
    public interface IGFileProvider
    {
        /// <summary>
        /// Stores the stream under fileInfo.guid (unless the same file is stored there already).
        /// </summary>
        void TransferFile(Stream file, GFileInfoDto fileInfo);

        /// <summary>
        /// Removes the file stored under the guid.
        /// </summary>
        void CleanUpFile(string guid);

        /// <summary>
        /// The file stored under the guid; the caller disposes the stream.
        /// </summary>
        Stream GetFileFromServer(string guid);
    }
}
