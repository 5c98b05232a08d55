using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Telvovio.Support.AdtScriptSourceManager
{
  /// <summary>
  /// The files of one ADT package (a GDZ package: its .adt script and the files the script
  /// includes or loads), by file name. Subclasses say where the files come from.
  /// </summary>
  public abstract class GAdtScriptSourceManager : IDisposable
  {
    private Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
    private string _working_directory;

    /// <summary>
    /// Names of the package's files in the order they were added.
    /// </summary>
    public IEnumerable<string> GdzFiles
    {
      get { return _files.Keys.ToList(); }
    }

    /// <summary>
    /// The package's script (its one .adt file).
    /// </summary>
    public string MainFileScriptName
    {
      get
      {
        string name = _files.Keys.FirstOrDefault(f => string.Equals(Path.GetExtension(f), ".adt", StringComparison.OrdinalIgnoreCase));
        if (name == null)
          throw new FileNotFoundException("The package holds no .adt script.");
        return name;
      }
    }

    /// <summary>
    /// The folder the package's files were written to (null until WriteFilesToDisc).
    /// </summary>
    public string WorkingDirectory
    {
      get { return _working_directory; }
    }

    protected void AddFile(string a_file_name, byte[] a_content)
    {
      _files[a_file_name] = a_content ?? new byte[0];
    }

    public bool ContainsFile(string a_file_name)
    {
      return a_file_name != null && _files.ContainsKey(NormalizeName(a_file_name));
    }

    public byte[] ReadFileToBlob(string a_file_name)
    {
      byte[] content;
      if (a_file_name == null || !_files.TryGetValue(NormalizeName(a_file_name), out content))
        throw new FileNotFoundException("The package holds no file " + a_file_name + ".", a_file_name);
      return content;
    }

    /// <summary>
    /// The text of a package file: UTF-8 unless it starts with another byte order mark.
    /// </summary>
    public string ReadFileToText(string a_file_name)
    {
      using (StreamReader reader = new StreamReader(new MemoryStream(ReadFileToBlob(a_file_name)), Encoding.UTF8, true))
      {
        return reader.ReadToEnd();
      }
    }

    /// <summary>
    /// A reader of the commands of a script file of the package.
    /// </summary>
    public GAdtScriptReader MakeAdtScriptReader(string a_file_name)
    {
      string name = NormalizeName(a_file_name);
      return new GAdtScriptReader(name, ReadFileToText(name));
    }

    /// <summary>
    /// Writes every file of the package into a new temporary folder (for commands that read a file
    /// by path, e.g. LOAD); Dispose removes it.
    /// </summary>
    public string WriteFilesToDisc()
    {
      if (_working_directory == null)
      {
        string dir = Path.Combine(Path.GetTempPath(), "adt_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (KeyValuePair<string, byte[]> file in _files)
        {
          File.WriteAllBytes(Path.Combine(dir, Path.GetFileName(file.Key)), file.Value);
        }
        _working_directory = dir;
      }
      return _working_directory;
    }

    /// <summary>
    /// A script names package files with or without quotes and folders; the name is the file's.
    /// </summary>
    protected string NormalizeName(string a_file_name)
    {
      string name = a_file_name.Trim().Trim('\'', '"');
      if (_files.ContainsKey(name))
        return name;
      string short_name = Path.GetFileName(name.Replace('\\', '/'));
      if (_files.ContainsKey(short_name))
        return short_name;
      if (Path.GetExtension(short_name) == "" && _files.ContainsKey(short_name + ".adt"))
        return short_name + ".adt";
      return name;
    }

    public virtual void Dispose()
    {
      if (_working_directory != null)
      {
        try
        {
          Directory.Delete(_working_directory, true);
        }
        catch (IOException)
        {
        }
        _working_directory = null;
      }
    }
  }
}
