/*
 * Contract for a file buffered in memory that is read and written byte by byte or line by line,
 * and saved, appended or loaded from a path.
 */
using System.IO;

namespace Telvovio.Report.Interface
{
  public interface IGMemoryFile
  {
    void SaveTo(string destination, bool asCopy = false);
    void AppendTo(string destination);
    /// <summary>
    /// Returns the path it wrote to.
    /// </summary>
    string SaveToTemp(string path, bool asCopy = false);
    string SaveToTemp(string path, string extension, bool asCopy = false);
    void LoadFrom(string source);

    /// <summary>
    /// Indexed access by offset; Position is not used.
    /// </summary>
    byte this[int idx] { get; set; }
    long Length { get; }
    /// <summary>
    /// Settable cursor shared by the Read and Write members.
    /// </summary>
    long Position { get; set; }

    byte ReadByte();
    void WriteByte(byte value);
    ushort ReadUInt16();
    uint ReadUInt32();
    void Write(string s);
    void WriteLine(string s);
    string ReadLine();
    byte[] ToArray();

    string FileName { get; set; }

    Stream ReadStream();
  }
}
