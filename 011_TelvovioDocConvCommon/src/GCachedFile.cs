using System;
using System.IO;
using Telvovio.General;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// A file held in memory (FileData), on disk (FilePath), or both; Set stores new content with its
    /// extension, SaveToTemp writes the content to a registered temporary file.
    /// </summary>
    [Serializable]
    public class GCachedFile
    {
        public string FileName;
        public string FilePath;
        public string Extension;
        public string FileId;

        [Telvovio.General.GTypeScript(Type = "string")]
        public byte[] FileData;

        public void Set(byte[] data, string extension)
        {
            FileData = data;
            FilePath = null;
            Extension = extension;
        }

        public void Set(Stream data, string extension)
        {
            Set(GIOSupport.StreamToBytes(data), extension);
        }

        /// <summary>The content: from memory, else read from FilePath (null when neither is set).</summary>
        public byte[] GetFileData()
        {
            if (FileData == null && IsFromFile())
                return File.ReadAllBytes(FilePath);
            return FileData;
        }

        public bool IsSet() => FileData != null || IsFromFile();

        public bool IsFromFile() => !string.IsNullOrEmpty(FilePath) && File.Exists(FilePath);

        public bool IsInMemory() => FileData != null;

        public long? GetFileLength() => FileData != null ? FileData.Length : IsFromFile() ? new FileInfo(FilePath).Length : (long?)null;

        /// <summary>Writes the content held in memory to a temporary file, which becomes FilePath.</summary>
        public void SaveToTemp()
        {
            if (FileData == null)
                return;
            FilePath = GTempFiles.CreateRegisteredTempFile(null, Extension);
            File.WriteAllBytes(FilePath, FileData);
            if (string.IsNullOrEmpty(FileId))
                FileId = Path.GetFileName(FilePath);
        }

        /// <summary>Forgets the content (memory and path).</summary>
        public void Release()
        {
            FileData = null;
            FilePath = null;
        }
    }

    /// <summary>A stream over a cached file: the file itself when it is on disk, else a copy of the content in memory.</summary>
    public class GCachedFileStreamer : IDisposable
    {
        readonly GCachedFile m_File;
        Stream m_Stream;

        public GCachedFileStreamer(GCachedFile file)
        {
            m_File = file;
        }

        public Stream Stream => m_Stream ?? (m_Stream = m_File.IsInMemory() || !m_File.IsFromFile()
            ? (Stream)new MemoryStream(m_File.GetFileData() ?? new byte[0])
            : new FileStream(m_File.FilePath, FileMode.Open, FileAccess.ReadWrite));

        public void Dispose()
        {
            m_Stream?.Dispose();
            m_Stream = null;
        }
    }
}
