using System;
using System.IO;

namespace Telvovio.ToPDF.Support
{
    [Serializable]
    public class GConvertedFile
    {
        private byte[] m_oContent;

        private string m_sFilePath = "";
        private string m_sFileName = "";

        public GConvertedFile(byte[] content, string fileName)
        {
            // The array is stored as given, not copied, so later changes by the caller show
            // through Content.
            m_oContent = content;
            m_sFileName = fileName;
        }
        public byte[] Content { get { return m_oContent; } }

        /// <summary>
        /// Name of the file with extension
        /// </summary>
        public string FileName { get { return m_sFileName; } set { m_sFileName = value; } }
        /// <summary>
        /// Path to file where was get the file. 
        /// </summary>
        public string FilePath { get { return m_sFilePath; } set { m_sFilePath = value; } }
    }
}
