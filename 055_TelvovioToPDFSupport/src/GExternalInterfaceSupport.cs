/*
 * Loads a converter class from a DLL at run time and uses it through IGExternalConverter.
 * GetInterface looks for the DLL next to the entry assembly and otherwise in a directory read from
 * HKLM, loads it with Assembly.UnsafeLoadFrom and creates Namespace.ClassName with its
 * parameterless constructor. GetAllInstalledInterfaces initialises that one instance and stores it
 * under key 0 of a dictionary. CreateIAndSearchForExt then picks the first converter in the set
 * that accepts a file extension. ReleaseIntSet calls Done on every converter in the set and
 * empties it, so callers pass the set there once they are finished.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Dynamic loading of dlls
    /// </summary>
    public class GExternalInterfaceSupport
    {
        /// <summary>
        /// instances of external classes, must be keps for rest of development work
        /// </summary>
        static Dictionary<string, IGExternalConverter> m_InitializedInterfaces = new Dictionary<string, IGExternalConverter>();

        /// <summary>
        /// Serialises GetInterface, so only one thread at a time resolves directories, loads an
        /// assembly and creates an instance.
        /// </summary>
        static object Lock = new object();

        /// <summary>
        /// Gets the current directory of the executable
        /// </summary>
        public static string GetCurrentExeDir()
        {
            // Any failure ends in an empty string, which Path.Combine in GetInterface then treats
            // as a relative directory. One example is Assembly.GetEntryAssembly returning null
            // when the process has no managed entry assembly.
            try
            {
                System.IO.FileInfo oFi = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location);
                string dir = oFi.DirectoryName;
                // The result always ends with a backslash, e.g. C:\App becomes C:\App\, so a file
                // name can be appended directly.
                if (!dir.EndsWith("\\")) { dir += "\\"; }
                return dir;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the GIN directory from Windows registry.
        /// </summary>
        public static string GetDirGINfromRegistry()
        {
            try
            {
                // On a 64-bit OS the key is read from the 32-bit view under Wow6432Node, otherwise
                // from the plain SOFTWARE path.
                RegistryKey _oReadOnlyRegKey = Registry.LocalMachine.OpenSubKey(GSystemInformation.Is64bitOS ? "SOFTWARE\\Wow6432Node\\Telvovio\\GINIS\\SHARED\\INSTALL32\\" : "SOFTWARE\\Telvovio\\GINIS\\SHARED\\INSTALL32\\");
                string dir = string.Empty;
                if (_oReadOnlyRegKey != null)
                {
                    // GINADR defaults to an empty string when the value is absent; anything that
                    // makes the cast or Trim fail is turned into an empty result by the catch.
                    dir = (_oReadOnlyRegKey.GetValue("GINADR", string.Empty) as string).Trim();
                    if (!dir.EndsWith("\\")) { dir += "\\"; }
                }
                // With no key, dir stays empty and the result is the relative "GIN\"; with GINADR
                // = C:\Prog the result is C:\Prog\GIN\.
                return dir + "GIN\\";
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// optimalised method of creation Gp2..client ..etc... connect next client
        /// uses static variable
        /// </summary>
        private static IGExternalConverter GetInterface(string AssemblyName, string Namespace, string ClassName, GDocConvLog dbg, out string error)
        {
            // Everything, including both directory lookups and the logging, runs inside the lock.
            lock (Lock)
            {
                // error is set to empty here and never changed; failures below are reported only
                // through the log and a null return.
                error = "";
                IGExternalConverter newObjectInstance;
                Assembly assembly = null;

                // Blank or null names are thrown to the caller. Failures inside the try block
                // below are caught and end in a null return instead.
                if (AssemblyName == null || AssemblyName.Trim().Length == 0)
                {
                    throw new ArgumentNullException("AssemblyName is not defined");
                }
                if (ClassName == null || ClassName.Trim().Length == 0)
                {
                    throw new ArgumentNullException("Interface class is not defined");
                }

                string dir = GetCurrentExeDir();

                dbg.WriteLn("Current exe dir : " + dir);

                string strAssemblyName = AssemblyName;
                // The .dll suffix is added case-insensitively, so both "Conv" and "Conv.DLL" name
                // a file; the key below still uses the name as given.
                if (!strAssemblyName.ToUpper().EndsWith(".DLL"))
                    strAssemblyName += ".dll";

                // The three names are concatenated without separators, and the key is only written
                // to the log.
                string key = string.Format("{0}{1}{2}", AssemblyName, Namespace, ClassName);

                dbg.WriteLn(key);

                // The registry directory replaces the exe directory only when the DLL is missing
                // there; its own existence is checked just before loading.
                if (!File.Exists(Path.Combine(dir, strAssemblyName)))
                {
                    dbg.WriteLn("Getting GIN directory path from Windows registry.");
                    dir = GetDirGINfromRegistry();
                    dbg.WriteLn("GIN directory found at '{0}'", dir);
                }

                try
                {
                    string dotNETclassName = Namespace + "." + ClassName;

                    Type oType;

                    try
                    {
                        //http://msdn.microsoft.com/en-us/library/system.reflection.assembly.unsafeloadfrom%28v=vs.90%29.aspx

                        var strAssemblyPath = Path.Combine(dir, strAssemblyName);
                        if (!File.Exists(strAssemblyPath))
                        {
                            // A missing file raises a GException that the catch below wraps as
                            // "Assembly not loaded". The outer catch then logs it and returns
                            // null.
                            throw new GException(29500037, 29550049, strAssemblyName);
                        }

                        dbg.WriteLn("Assembly.UnsafeLoadFrom : " + strAssemblyPath);
                        assembly = Assembly.UnsafeLoadFrom(strAssemblyPath);
                        if (assembly == null)
                        {
                            throw new Exception("Assembly not loaded : " + strAssemblyName);
                        }
                    }
                    catch (Exception ex)
                    {
                        newObjectInstance = null;
                        // assembly is still null in every case that reaches this catch, so the
                        // failure is always rethrown with the original as inner exception.
                        if (assembly == null)
                        {
                            throw new Exception("Assembly not loaded : " + strAssemblyName, ex);
                        }
                    }


                    // The type is looked up by full name Namespace.ClassName, e.g.
                    // Telvovio.Support.PDFCreator.GPdfCreatorPrinter for the call in
                    // GZfoToPdfConverter.
                    oType = assembly.GetType(dotNETclassName);
                    if (oType == null)
                    {
                        throw new Exception("Type not found : " + dotNETclassName);
                    }

                    dbg.WriteLn("Creating instance of converter [{0}]", oType.Name);
                    // CreateInstance needs a parameterless constructor. A type that does not
                    // implement IGExternalConverter makes the cast throw, and that failure is
                    // logged and yields null like any other here.
                    newObjectInstance = (IGExternalConverter)Activator.CreateInstance(oType);

                    if (newObjectInstance == null)
                    {
                        throw new Exception("Cannot create class instance");
                    }
                }
                catch (Exception ex)
                {
                    newObjectInstance = null;
                    dbg.WriteLn(ex);
                }

                return newObjectInstance;
            }
        }

        /// <summary>
        /// The returned dictionary holds at most one converter, under key 0, and only when
        /// Initialise succeeded. errorText is empty on success; otherwise it holds a bracketed
        /// message naming ClassName or an exception message.
        /// </summary>
        public static Dictionary<int, IGExternalConverter> GetAllInstalledInterfaces(
            string AssemblyName,
            string NameSpace,
            string ClassName, GDocConvLog dbg, out string errorText)
        {
            dbg.WriteLn("Getting all available interfaces");
            Dictionary<int, IGExternalConverter> IntSet = new Dictionary<int, IGExternalConverter>() { };

            dbg.WriteLn(string.Format("Searching for object {0}.{1}.{2}", AssemblyName, NameSpace, ClassName));
            try
            {
                // An ArgumentNullException for a blank name lands in the catch below, so errorText
                // becomes its message and an empty set is returned.
                IGExternalConverter TempInterface = GetInterface(AssemblyName, NameSpace, ClassName, dbg, out errorText);

                if (TempInterface != null)
                {
                    errorText = string.Empty;
                    if (TempInterface.Initialise(out errorText, dbg))
                    {
                        dbg.WriteLn("Interface initialised");
                        IntSet.Add(IntSet.Count, TempInterface);
                    }
                    else
                    {
                        if (TempInterface != null)
                        {
                            dbg.WriteLn("Calling Done");
                            // The instance that failed to initialise is released here, because it
                            // is not added to the returned set.
                            TempInterface.Done(true);
                        }
                        errorText = "  Initialise ERROR  " + "[ " + ClassName + " interface not initialised " + errorText + " ] ";
                        dbg.WriteLn(errorText, true);
                    }
                }
                else
                {
                    errorText = " " + "[ " + ClassName + " interface not found " + errorText + " ] ";
                    dbg.WriteLn(errorText, true);
                }

            }
            catch (Exception ex)
            {
                errorText = ex.Message;
            }

            return IntSet;
        }

        /// <summary>
        /// Returns the first converter, in dictionary enumeration order, whose IsSupportedType
        /// accepts the extension as given (e.g. ".zfo" from Path.GetExtension). Returns null for a
        /// null or empty set.
        /// </summary>
        public static IGExternalConverter SearchIForExtension(Dictionary<int, IGExternalConverter> IntSet, string strExtension)
        {
            IGExternalConverter found = null;
            if (IntSet != null)
            {
                foreach (IGExternalConverter Conv in IntSet.Values)
                {
                    if (Conv.IsSupportedType(strExtension))
                    {
                        found = Conv;
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Returns true only when a converter was both initialised and accepts the extension. When
        /// a converter was initialised but rejects the extension, false is returned with a
        /// non-empty IntSet, which must still be passed to ReleaseIntSet.
        /// </summary>
        public static bool CreateIAndSearchForExt(string Assemblyname,
            string NameSpace,
            string ClassName,
            string fileExtension,
            GDocConvLog dbg,
            out Dictionary<int, IGExternalConverter> IntSet,
            out IGExternalConverter FoundInterface,
            out string errorText)
        {
            dbg.WriteLn("Creating interface for dynamically loaded object");
            FoundInterface = null;

            //Loads the necessary interfaces
            IntSet = GetAllInstalledInterfaces(Assemblyname, NameSpace, ClassName, dbg, out errorText);
            if (IntSet.Count == 0)
            {
                // The detail from GetAllInstalledInterfaces is kept after the localised resource
                // text.
                errorText = GResources.GetResourceText(29550012) + ": " + errorText;
                dbg.WriteLn(errorText);
                return false;
            }
            //Searching for appropriate interface that supports conversion of given file type
            FoundInterface = SearchIForExtension(IntSet, fileExtension);
            if (FoundInterface == null)
            {
                errorText = GResources.GetResourceText(29550013) + " " + fileExtension;
                dbg.WriteLn(errorText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls Done(true) on every converter and then clears the dictionary, so a second call on
        /// the same set does nothing; a null set is ignored.
        /// </summary>
        public static void ReleaseIntSet(Dictionary<int, IGExternalConverter> IntSet)
        {
            if (IntSet != null)
            {
                //Releases the resources of the created interfaces
                foreach (IGExternalConverter Conv in IntSet.Values)
                {
                    Conv.Done(true);
                }
                IntSet.Clear();
            }
        }
    }
}
