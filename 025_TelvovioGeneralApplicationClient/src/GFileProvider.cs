/*
 * Forwards file operations identified by a guid to an IGFileProvider created through the user
 * process; TransferFile first gets the stream from GFileService and the matching file info, then
 * passes both on.
 */
using System.IO;

using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public class GFileProvider : GAppLogicClient
    {
        #region Properties

        private IGFileProvider m_oProvider;
        private IGFileProvider AppLogic
        {
            get
            {
                {
                    // Created on first use and cached; if the result is not an IGFileProvider, the
                    // field stays null and creation repeats on the next access.
                    return m_oProvider ??
                          (m_oProvider = UserProcess.CreateObject(typeof(IGFileProvider)) as IGFileProvider);
                }
            }
       }

        #endregion Properties

        #region Constructors
        public GFileProvider() : base(GUserProcess.Current) { }
        public GFileProvider(GUserProcess userProcess) : base(userProcess) { }

        #endregion Constructors

        public void TransferFile(string guid)
        {
            // The stream is disposed as soon as AppLogic.TransferFile returns.
            using (var fileStream = GFileService.GetFile(guid))
            {
                var fileInfo = GFileInfoService<GFileInfoDto>.GetFileInfo(guid);
                AppLogic.TransferFile(fileStream, fileInfo);
            }
        }

        public void CleanUpFile(string guid)
        {
            AppLogic.CleanUpFile(guid);
        }

        public Stream GetFileFromServer(string guid)
        {
            return AppLogic.GetFileFromServer(guid);
        }
    }
}
