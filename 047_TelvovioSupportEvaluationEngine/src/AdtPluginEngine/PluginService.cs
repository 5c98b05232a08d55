using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Telvovio.Support.AdtPluginEngine
{
  /// <summary>
  /// Raised when the plug-ins of one DLL were loaded or are being removed.
  /// </summary>
  public delegate void PluginsChangedDelegate<T>(string a_dll_name, PluginService<T> sender, List<T> plugins) where T : class;

  /// <summary>
  /// The DLL named for loading does not exist.
  /// </summary>
  [Serializable]
  public class PluginFileNotExistException : Exception
  {
    public PluginFileNotExistException(string a_file_name)
      : base("Plugin file does not exist: " + a_file_name)
    {
    }
  }

  /// <summary>
  /// Plug-ins of type T loaded from DLLs by file name: Created loads the DLL and creates one
  /// instance of every public non-abstract class implementing T, Deleted hands them back for
  /// disposal. A DLL already loaded is not loaded twice.
  /// </summary>
  public class PluginService<T> where T : class
  {
    private Dictionary<string, List<T>> _plugins = new Dictionary<string, List<T>>(StringComparer.OrdinalIgnoreCase);

    public event PluginsChangedDelegate<T> PluginsAdded;
    public event PluginsChangedDelegate<T> PluginsRemoved;

    public void Created(string a_dll_name)
    {
      if (_plugins.ContainsKey(a_dll_name))
        return;
      string path = Path.GetFullPath(a_dll_name);
      if (!File.Exists(path))
        throw new PluginFileNotExistException(a_dll_name);

      Assembly asm = Assembly.LoadFrom(path);
      List<T> list = new List<T>();
      foreach (Type type in asm.GetExportedTypes())
      {
        if (type.IsClass && !type.IsAbstract && typeof(T).IsAssignableFrom(type))
          list.Add((T)Activator.CreateInstance(type));
      }
      _plugins.Add(a_dll_name, list);
      if (PluginsAdded != null)
        PluginsAdded(a_dll_name, this, list);
    }

    public void Deleted(string a_dll_name)
    {
      List<T> list;
      if (!_plugins.TryGetValue(a_dll_name, out list))
        return;
      _plugins.Remove(a_dll_name);
      if (PluginsRemoved != null)
        PluginsRemoved(a_dll_name, this, list);
    }
  }
}
