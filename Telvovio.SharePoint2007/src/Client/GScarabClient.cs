using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.SharePoint2007.Client
{
    /// <summary>
    /// Client of the Scarab DMS. The Scarab client library is not part of this installation: Connect
    /// answers false with LastError saying so, and every other call refuses the same way.
    /// </summary>
    public class GScarabClient
    {
        private const string NotAvailable = "Scarab DMS client library is not available";

        public string LastError { get; private set; } = "";

        public bool Connect(string site, string user, IPasswordSecret password)
        {
            return Refuse();
        }

        public void Disconnect()
        {
        }

        public bool OpenFolder(string path)
        {
            return Refuse();
        }

        public bool OpenOrCreateFolder(string path)
        {
            return Refuse();
        }

        public bool UploadFile(string localFileName, string ixsUlo, string remoteFileName, string template, Dictionary<string, object> attributes)
        {
            return Refuse();
        }

        public bool DownloadFile(string localFileName, string remoteFile)
        {
            return Refuse();
        }

        public bool DeleteFile(string remoteFileId)
        {
            return Refuse();
        }

        public bool Fulltext(string[] words, int limit, out string[] result)
        {
            result = null;
            return Refuse();
        }

        private bool Refuse()
        {
            LastError = NotAvailable;
            return false;
        }
    }
}
