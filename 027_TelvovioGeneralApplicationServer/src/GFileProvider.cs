/*
 * Exposes guid-keyed file operations: deleting a file, opening it for reading, and uploading it.
 * An upload is skipped when a record with the same name and size exists and its temp file is still
 * present.
 */
using System.Security;
using System.IO;
//using Telvovio.App.Interface.GInterfaces;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
using Newtonsoft.Json;
using static Telvovio.App.Interface.GProtocols;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
    public class GFileProvider : GAppLogic, IGFileProvider
    {
        [SecuritySafeCritical]
        public void CleanUpFile(string guid)
        {
            GFileService.DeleteFile(guid);
        }

        [SecuritySafeCritical]
        public Stream GetFileFromServer(string guid)
        {
            var path = GFileService.GetFile(guid);
            // The opened stream is returned without being disposed here, so closing it is up to
            // the caller.
            return GTransportStream.OpenRead(path).GetStreamAPG();
        }

        [SecuritySafeCritical]
        public void TransferFile(Stream file, GFileInfoDto fileInfo)
        {
            // An upload happens when the guid has no info, or when name and size match but the
            // temp file is gone. A record whose name or size differs leaves nacist false, so
            // nothing is stored.
            var nacist = false;
            var info = GFileInfoService<GFileInfoDto>.GetFileInfo(fileInfo.guid);

            if (info == null)
            {
                nacist = true;
            }
            else
            {
                if (info.filename == fileInfo.filename && info.fileSize == fileInfo.fileSize)
                {
                    var path = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(fileInfo);
                    nacist = ! File.Exists(path);
                }
            }

            if (nacist)
            {
                GFileService.PutFileWithDto(file, true, fileInfo, true);
            }
        }
    }
}
