using System;
using System.IO;
using System.Linq;
using Telvovio.Security.Service;

namespace Telvovio.Support.Sign
{
  /// <summary>
  /// Helper pro Stream k souboru k podepsání
  /// </summary>
  public class GFileToSignStreamer : IDisposable
  {
    private readonly GFileToSign m_FileToSign;
    private GMemoryFileStreamer m_MemoryStreamer;
    private FileStream m_Stream;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public GFileToSignStreamer(GFileToSign fileToSign)
    {
      m_FileToSign = fileToSign;
    }

    /// <summary>
    /// Stream k souboru k podepsání
    /// </summary>
    public FileStream FileToSignStream
    {
      get
      {
        // The stream is opened once and reused. The file is opened read-write, so the file must be
        // writable and not locked by another process.
        if (m_Stream == null)
          if (IsFromFile())
            m_Stream = new FileStream(m_FileToSign.FilePath, FileMode.Open, FileAccess.ReadWrite);
          else
          {
            // Content held only in memory is served through a memory-backed streamer, which is
            // disposed together with this object.
            m_MemoryStreamer = new GMemoryFileStreamer(m_FileToSign.GetFileData());
            m_Stream = m_MemoryStreamer.Stream;
          }
        return m_Stream;
      }
    }

    /// <summary>
    /// Je soubor v souborovém systému
    /// TRUE pokud soubor není v paměti a nebo pokud je i v paměti ale je ze souboru načten
    /// </summary>
    /// <returns>TRUE pokud je soubor v souborovém systému</returns>
    public Boolean IsFromFile()
    {
      // On-disk content is used when the data is not held in memory, or when the in-memory data
      // has the same length and contents as the file on disk.
      return m_FileToSign.IsFromFile() && (!m_FileToSign.IsInMemory() ||
                                           (m_FileToSign.GetFileData().Length == new FileInfo(m_FileToSign.FilePath).Length &&
                                            m_FileToSign.GetFileData().SequenceEqual(File.ReadAllBytes(m_FileToSign.FilePath))));
    }

    /// <summary>
    /// Dispose objektu - uzavře otevřené proudy
    /// </summary>
    public void Dispose()
    {
      // Uzavřou se soubory
      if (m_Stream != null)
      {
        try
        {
          // Close and Dispose are tried separately so a failure in one does not skip the other.
          m_Stream.Close();
        }
        catch
        {
          // ignored
        }

        try
        {
          m_Stream.Dispose();
        }
        catch
        {
          // ignored
        }

        m_Stream = null;
      }

      m_MemoryStreamer?.Dispose();

      // Forces collection and waits for finalizers, which costs time on every Dispose.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }
  }
}
