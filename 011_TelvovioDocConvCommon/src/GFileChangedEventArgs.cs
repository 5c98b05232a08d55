using System;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Arguments of FileChangedEventHandler: the file that changed.
    /// </summary>
    public class GFileChangedEventArgs : EventArgs
    {
        public string FullPath;
    }
}
