using System;
using System.IO;
using System.Text;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// A file held in memory (IGMemoryFile): the Wfl report server hands a document over in it
  /// (GReportSave.OtevriEDokument) and takes one back (SaveToObraz, CreateSignature …).
  /// Text is written and read as UTF-8 lines.
  /// </summary>
  [Serializable]
  public class GMemoryFile : IGMemoryFile
  {
    private MemoryStream m_data = new MemoryStream();

    public GMemoryFile()
    {
    }

    /// <summary>
    /// Copies the stream from its current position; the caller keeps and closes it.
    /// </summary>
    public GMemoryFile(Stream data, string fileName)
    {
      if (data != null)
      {
        data.CopyTo(m_data);
        m_data.Position = 0;
      }
      FileName = fileName;
    }

    public string FileName { get; set; }

    public long Length => m_data.Length;

    public long Position
    {
      get => m_data.Position;
      set => m_data.Position = value;
    }

    public byte this[int idx]
    {
      get
      {
        if (idx < 0 || idx >= m_data.Length) throw new ArgumentOutOfRangeException(nameof(idx));
        return m_data.GetBuffer()[idx];
      }
      set
      {
        if (idx < 0 || idx >= m_data.Length) throw new ArgumentOutOfRangeException(nameof(idx));
        m_data.GetBuffer()[idx] = value;
      }
    }

    /// <summary>
    /// Writes the content to destination; unless asCopy, the file is then known by that name.
    /// </summary>
    public void SaveTo(string destination, bool asCopy = false)
    {
      File.WriteAllBytes(destination, ToArray());
      if (!asCopy) FileName = destination;
    }

    public void AppendTo(string destination)
    {
      using (FileStream fs = new FileStream(destination, FileMode.Append, FileAccess.Write))
      {
        m_data.WriteTo(fs);
      }
    }

    public string SaveToTemp(string path, bool asCopy = false)
    {
      return SaveToTemp(path, Path.GetExtension(FileName ?? string.Empty), asCopy);
    }

    /// <summary>
    /// Saves under a new unique name in the folder path (the system temp folder when empty) and returns that name.
    /// </summary>
    public string SaveToTemp(string path, string extension, bool asCopy = false)
    {
      if (!string.IsNullOrEmpty(extension) && !extension.StartsWith(".")) extension = "." + extension;
      string name = Path.Combine(string.IsNullOrEmpty(path) ? Path.GetTempPath() : path, Guid.NewGuid().ToString("N") + extension);
      SaveTo(name, asCopy);
      return name;
    }

    public void LoadFrom(string source)
    {
      m_data = new MemoryStream();
      byte[] content = File.ReadAllBytes(source);
      m_data.Write(content, 0, content.Length);
      m_data.Position = 0;
      FileName = source;
    }

    public byte ReadByte()
    {
      int b = m_data.ReadByte();
      if (b < 0) throw new EndOfStreamException();
      return (byte)b;
    }

    public void WriteByte(byte value)
    {
      m_data.WriteByte(value);
    }

    public ushort ReadUInt16()
    {
      return (ushort)(ReadByte() | (ReadByte() << 8));
    }

    public uint ReadUInt32()
    {
      return ReadUInt16() | ((uint)ReadUInt16() << 16);
    }

    public void Write(string s)
    {
      byte[] bytes = Encoding.UTF8.GetBytes(s ?? string.Empty);
      m_data.Write(bytes, 0, bytes.Length);
    }

    public void WriteLine(string s)
    {
      Write(s + "\r\n");
    }

    /// <summary>
    /// Reads up to the next line feed (a preceding carriage return is dropped); null at the end of the file.
    /// </summary>
    public string ReadLine()
    {
      if (m_data.Position >= m_data.Length) return null;
      MemoryStream line = new MemoryStream();
      int b;
      while ((b = m_data.ReadByte()) >= 0 && b != '\n')
      {
        line.WriteByte((byte)b);
      }
      byte[] bytes = line.ToArray();
      int count = bytes.Length > 0 && bytes[bytes.Length - 1] == '\r' ? bytes.Length - 1 : bytes.Length;
      return Encoding.UTF8.GetString(bytes, 0, count);
    }

    public byte[] ToArray()
    {
      return m_data.ToArray();
    }

    /// <summary>
    /// A read-only stream over a copy of the content, from its start.
    /// </summary>
    public Stream ReadStream()
    {
      return new MemoryStream(ToArray(), false);
    }
  }
}
