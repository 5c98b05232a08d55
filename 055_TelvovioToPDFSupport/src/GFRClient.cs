/*
 * Loads, owns and tears down an OCR engine for two engine versions, and wraps the engine's result
 * objects in version-neutral classes. For FRE11, GFineReaderEngineLoader creates the engine in its
 * constructor through an out-of-process loader. For the other version it only prepares a loader,
 * and InitializeEngine runs when Engine is first read. Static helpers can also load FREngine.dll
 * in-process with LoadLibraryEx and bind its exports to delegates kept in static fields; Dispose
 * later calls those exports and frees the DLL. Each GFR wrapper class stores the COM object of one
 * version, checks the version 11 field first, and returns null, 0 or an empty list when neither
 * field is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Telvovio.DocConv.Common;
using Telvovio.GemBox.Licenser;
using System.Diagnostics;
using Telvovio.General;
using System.IO;
using System.Reflection;
using Telvovio.Interop.Abbyy12;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Holds one engine per instance. The loader, host process control and version are per
    /// instance, while the DLL handle and most export delegates are static and shared by every
    /// instance.
    /// </summary>
    public class GFineReaderEngineLoader : IDisposable
    {
        /// <summary>
        /// Set only on the non-FRE11 path of the constructor. Dispose unloads and releases it.
        /// </summary>
        IEngineLoader m_EngineLoader_12;
        /// <summary>
        /// Non-null only when the loader also implements IHostProcessControl. It is the same COM
        /// object as the loader, just cast, so Dispose reads its ProcessId before releasing the
        /// loader.
        /// </summary>
        IHostProcessControl m_ProcessControl_12;

        /// <summary>
        /// Decides which creation branch the Engine getter takes.
        /// </summary>
        GOcr.FREngineVersion m_Version;
        GDocConvLog m_Logger;

        public static string GetIncFolder(string ocrDir)
        {
            if (string.IsNullOrEmpty(ocrDir))
            {
                int prefixLength = "file:///".Length;
                string assemblyFolder = Path.GetDirectoryName(Assembly.GetCallingAssembly().CodeBase.Substring(prefixLength));
                return Path.Combine(assemblyFolder, @"OCR\Inc");
            }

            return Path.Combine(ocrDir, "Inc");
        }

        /// <summary>
        /// Uses the same base folder as GetIncFolder, then picks Bin64 in a 64-bit process and Bin
        /// otherwise, since a process can only load a DLL of its own bitness. For example, dir
        /// "D:\OCR" in a 64-bit process gives "D:\OCR\Bin64". The OCR subfolder is added only when
        /// dir is empty.
        /// </summary>
        public static string GetFREngineDllFolder(string dir)
        {
            if (string.IsNullOrEmpty(dir))
            {
                int prefixLength = "file:///".Length;
                string assemblyFolder = Path.GetDirectoryName(Assembly.GetCallingAssembly().CodeBase.Substring(prefixLength));
                if (GSystemInformation.Is64BitProcess)
                    return Path.Combine(assemblyFolder, @"OCR\Bin64");
                return Path.Combine(assemblyFolder, @"OCR\Bin");
            }
            if (GSystemInformation.Is64BitProcess)
                return Path.Combine(dir, "Bin64");
            return Path.Combine(dir, "Bin");
        }

        public static string GetDeveloperSN()
        {
            return "DEVELOPER-SERIAL-NUMBER";
        }

        /// <summary>
        /// Maps the engine version to the project id that is passed to every engine creation call.
        /// Any version other than FRE11 or FRE12 throws GArgumentException, which also stops the
        /// FRE12 paths for such a version.
        /// </summary>
        public static string GetCustomerProjectId(GOcr.FREngineVersion version)
        {
            switch (version)
            {
                case GOcr.FREngineVersion.FRE11:
                    return "FRE11-CUSTOMER-PROJECT-ID";
                case GOcr.FREngineVersion.FRE12:
                    return "FRE12-CUSTOMER-PROJECT-ID";
                default:
                    throw new GArgumentException(29500039 /*E_FR_ENGINE_LIST_OF_ERRORS*/, 29550052 /*E_FR_VERSION_NOT_SUPPORTED*/);
            }
        }

        /// <summary>
        /// With this flag and an absolute path, Windows looks for the DLL's own dependencies
        /// starting in that DLL's folder, so libraries beside FREngine.dll in Bin or Bin64 are
        /// found.
        /// </summary>
        const uint LOAD_WITH_ALTERED_SEARCH_PATH = 0x00000008;

        [DllImport("kernel32.dll")]
        static extern IntPtr LoadLibraryEx(string dllToLoad, IntPtr reserved, uint flags);
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAsAttribute(UnmanagedType.Bool)]
        static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// Matches the exported GetEngineObject. The string is marshalled as UTF-16, and the int
        /// result is an HRESULT that callers pass to Marshal.ThrowExceptionForHR.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        delegate int GetEngineObject(string devSN, ref Telvovio.Interop.Abbyy11.IEngine engine);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int DeinitializeEngine();

        /// <summary>
        /// Dispose frees the library only when this export returns 0 (S_OK).
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int DllCanUnloadNow();

        // Make sure you use the same calling convention as in the SDK
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int InitializeEngine(
            string customerProjectId,
            string licensePath,
            string licensePassword,
            string tempFolder,
            string dataFolder,
            [In, MarshalAs(UnmanagedType.Bool)] bool isSharedCPUCoresMode,
            ref Telvovio.Interop.Abbyy12.IEngine engine);

        /// <summary>
        /// These are static, so an engine DLL loaded in-process and its bound exports are shared by
        /// all instances, and any instance's Dispose acts on them. Lock is taken by LoadViaCom_11.
        /// </summary>
        static DeinitializeEngine deinitializeEngine = null;
        static DllCanUnloadNow dllCanUnloadNow = null;
        static IntPtr dllHandle = IntPtr.Zero;
        static object Lock = new object();

        /// <summary>
        /// A non-null value means the DLL is already loaded and bound, so LoadViaCom_11 skips
        /// loading.
        /// </summary>
        static GetEngineObject getEngineObject = null;

        /// <summary>
        /// Unlike the other delegates, this one is per instance. It is set by LoadViaCom_12 and
        /// cleared on its failure and in Dispose.
        /// </summary>
        InitializeEngine initializeEngine = null;

        /// <summary>
        /// Under Lock, reuses the bound GetEngineObject when present. Otherwise it loads
        /// engineDir\Bin or Bin64\FREngine.dll, binds three exports and calls GetEngineObject with
        /// the FRE11 project id. engineDir is used as given, without the OCR subfolder that
        /// GetFREngineDllFolder adds for an empty dir.
        /// </summary>
        public static Telvovio.Interop.Abbyy11.IEngine LoadViaCom_11(string engineDir)
        {
            lock (Lock)
            {
                Telvovio.Interop.Abbyy11.IEngine engine = null;

                if (getEngineObject != null)
                {
                    // This reuse path is outside the try, so a failing HRESULT throws without
                    // unloading the library or clearing the delegates.
                    Marshal.ThrowExceptionForHR(getEngineObject.Invoke(GetCustomerProjectId(GOcr.FREngineVersion.FRE11), ref engine));
                    return engine;
                }

                string engineFullPath = Path.Combine(engineDir, GSystemInformation.Is64BitProcess ? "Bin64" : "Bin", "FREngine.dll");
                dllHandle = LoadLibraryEx(engineFullPath, IntPtr.Zero, LOAD_WITH_ALTERED_SEARCH_PATH);

                try
                {
                    // LoadLibraryEx returns a zero handle when the file or one of its dependencies
                    // cannot be loaded. The check sits inside the try so the catch resets the
                    // shared state.
                    if (dllHandle == IntPtr.Zero)
                        throw new Exception("Can't load " + engineFullPath);

                    // All three exports must exist. The first missing one throws, and none of the
                    // delegates are kept.
                    IntPtr getEngineObjectPtr = GetProcAddress(dllHandle, "GetEngineObject");
                    if (getEngineObjectPtr == IntPtr.Zero)
                        throw new Exception("Can't find GetEngineObject function");
                    IntPtr deInitializeEnginePtr = GetProcAddress(dllHandle, "DeinitializeEngine");
                    if (deInitializeEnginePtr == IntPtr.Zero)
                        throw new Exception("Can't find DeinitializeEngine function");
                    IntPtr dllCanUnloadNowPtr = GetProcAddress(dllHandle, "DllCanUnloadNow");
                    if (dllCanUnloadNowPtr == IntPtr.Zero)
                        throw new Exception("Can't find DllCanUnloadNow function");

                    getEngineObject = (GetEngineObject)Marshal.GetDelegateForFunctionPointer(getEngineObjectPtr, typeof(GetEngineObject));
                    deinitializeEngine = (DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deInitializeEnginePtr, typeof(DeinitializeEngine));
                    dllCanUnloadNow = (DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowPtr, typeof(DllCanUnloadNow));

                    Marshal.ThrowExceptionForHR(getEngineObject(GetCustomerProjectId(GOcr.FREngineVersion.FRE11), ref engine));

                    return engine;
                }
                catch (Exception)
                {
                    // Running two collections with pending finalizers in between lets finalizers
                    // release unreferenced COM wrappers before FreeLibrary unloads the code they
                    // would call. Clearing the statics makes the next call try a fresh load.
                    engine = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    FreeLibrary(dllHandle);
                    dllHandle = IntPtr.Zero;
                    getEngineObject = null;
                    deinitializeEngine = null;
                    dllCanUnloadNow = null;
                    throw;
                }
            }
        }

        /// <summary>
        /// Registers FREngine.dll by running regsvr32 on it. It returns true only when regsvr32
        /// exits with code 0; a non-zero code returns false with err set to "Exit code: N". Any
        /// exception, such as a failure to start, returns false with the exception message. On
        /// success err stays "".
        /// </summary>
        public static bool RegisterFrengineDll(string ocrDir, out string err)
        {
            err = "";

            try
            {
                string frEngineDll = Path.Combine(GetFREngineDllFolder(ocrDir), "FREngine.dll");

                using (var regsvr = new Process())
                {
                    regsvr.StartInfo.FileName = "regsvr32";
                    // /s suppresses regsvr32's message boxes. The quotes keep a path containing
                    // spaces as one argument.
                    regsvr.StartInfo.Arguments = string.Format("/s \"{0}\"", frEngineDll);
                    regsvr.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // UseShellExecute must be false for CreateNoWindow to take effect.
                    regsvr.StartInfo.UseShellExecute = false;
                    regsvr.StartInfo.CreateNoWindow = true;

                    if (!regsvr.Start())
                    {
                        throw new Exception("Failed to start process.");
                    }

                    if (!regsvr.HasExited)
                    {
                        // Waits at most 10000 ms, so a hung registration cannot block the caller
                        // indefinitely.
                        regsvr.WaitForExit(10000);
                    }

                    if (!regsvr.HasExited)
                    {
                        regsvr.Kill();
                    }

                    // If the killed process has not exited yet when ExitCode is read, the property
                    // throws and the outer catch turns that into false with the message.
                    if (regsvr.ExitCode != 0)
                    {
                        err = "Exit code: " + regsvr.ExitCode;
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }
        }

        string m_EngineDir = "";

        /// <summary>
        /// For FRE11 the engine is created right away and cached, and the host process and loader
        /// returned by CreateEngine_11 are discarded. For any other version only the loader is
        /// created and processPriority is applied to its host, so the engine is initialized on the
        /// first read of Engine. On failure, collecting garbage releases partly built COM objects
        /// before the exception is rethrown.
        /// </summary>
        public GFineReaderEngineLoader(string engineDir, int processPriority, GOcr.FREngineVersion version, GDocConvLog logger)
        {
            m_EngineDir = engineDir;
            m_Logger = logger;

            try
            {
                m_Version = version;

                if (version == GOcr.FREngineVersion.FRE11)
                {
                    Process process;
                    Telvovio.Interop.Abbyy11.IEngineLoader engineLoader;
                    m_EngineWrapper = CreateEngine_11(version, logger, out process, out engineLoader);
                }
                else
                {
                    m_EngineLoader_12 = new OutprocLoader();
                    // A loader without host process control still works, but then no priority is
                    // set and Dispose has no host process to kill.
                    if (m_EngineLoader_12 is IHostProcessControl)
                    {
                        m_ProcessControl_12 = (IHostProcessControl)m_EngineLoader_12;
                        m_ProcessControl_12.SetPriorityClass(processPriority);
                    }
                }
            }
            catch (Exception)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                throw;
            }
        }
        /// <summary>
        /// Loads the engine in-process like LoadViaCom_11, but always from Bin64 and through
        /// InitializeEngine. It passes the FRE12 project id, empty strings for the other string
        /// arguments and true for shared CPU cores mode. It writes the same static handle and
        /// delegates.
        /// </summary>
        private IEngine LoadViaCom_12(string engineDir)
        {
            string engineFullPath = Path.Combine(engineDir, "Bin64", "FREngine.dll");
            dllHandle = LoadLibraryEx(engineFullPath, IntPtr.Zero, LOAD_WITH_ALTERED_SEARCH_PATH);

            IEngine engine = null;

            try
            {
                if (dllHandle == IntPtr.Zero)
                    throw new Exception("Can't load " + engineFullPath);

                IntPtr initializeEnginePtr = GetProcAddress(dllHandle, "InitializeEngine");
                if (initializeEnginePtr == IntPtr.Zero)
                    throw new Exception("Can't find GetEngineObject function");
                IntPtr deInitializeEnginePtr = GetProcAddress(dllHandle, "DeinitializeEngine");
                if (deInitializeEnginePtr == IntPtr.Zero)
                    throw new Exception("Can't find DeinitializeEngine function");
                IntPtr dllCanUnloadNowPtr = GetProcAddress(dllHandle, "DllCanUnloadNow");
                if (dllCanUnloadNowPtr == IntPtr.Zero)
                    throw new Exception("Can't find DllCanUnloadNow function");

                initializeEngine = (InitializeEngine)Marshal.GetDelegateForFunctionPointer(initializeEnginePtr, typeof(InitializeEngine));
                deinitializeEngine = (DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deInitializeEnginePtr, typeof(DeinitializeEngine));
                dllCanUnloadNow = (DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowPtr, typeof(DllCanUnloadNow));


                // A failing HRESULT throws here, and the catch then frees the DLL and clears the
                // delegates before rethrowing.
                Marshal.ThrowExceptionForHR(initializeEngine(GetCustomerProjectId(GOcr.FREngineVersion.FRE12), "", "", "", "", true, ref engine));

                return engine;
            }
            catch (Exception)
            {
                engine = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                FreeLibrary(dllHandle);
                dllHandle = IntPtr.Zero;
                initializeEngine = null;
                deinitializeEngine = null;
                dllCanUnloadNow = null;
                throw;
            }
        }

        /// <summary>
        /// The cached engine. It stays null until the constructor (FRE11) or the Engine getter
        /// (FRE12) creates it.
        /// </summary>
        private GFREngine m_EngineWrapper;

        /// <summary>
        /// Creates the engine lazily on first access and caches it. For FRE12 the engine is
        /// initialized through the loader created in the constructor.
        /// </summary>
        public GFREngine Engine
        {
            get
            {
                // For a version that is neither FRE11 nor FRE12, neither branch runs and the
                // getter keeps returning null.
                if (m_EngineWrapper == null)
                {
                    if (m_Version == GOcr.FREngineVersion.FRE11)
                    {
                        Process process;
                        Telvovio.Interop.Abbyy11.IEngineLoader engineLoader;
                        m_EngineWrapper = CreateEngine_11(m_Version, m_Logger, out process, out engineLoader);
                    }

                    if (m_Version == GOcr.FREngineVersion.FRE12)
                    {
                        // Registers the current process id with the host before initialization, as
                        // CreateEngine_11 and CreateEngine_12 also do.
                        if (m_ProcessControl_12 != null)
                            m_ProcessControl_12.SetClientProcessId(Process.GetCurrentProcess().Id);

                        IEngine l_Eng = null;
                        // InitializeEngine runs inside GOcr.DoActionWithFREngine with the argument
                        // 15000. Its result reaches l_Eng only through the closure, so l_Eng stays
                        // null unless the action ran.
                        GOcr.DoActionWithFREngine(() =>
                        {
                            l_Eng = m_EngineLoader_12.InitializeEngine(
                                GetCustomerProjectId(m_Version),
                                "",
                                "",
                                "",
                                "",
                                true //isSharedCPUCoresMode
                            );
                        }
                        , 15000);
                        m_EngineWrapper = new GFREngine(l_Eng, m_Logger);
                    }
                }

                return m_EngineWrapper;
            }
        }

        /// <summary>
        /// Creates a loader, registers this process with it, and looks up the host process by the
        /// id the loader reports. It then wraps the engine returned by GetEngineObject. The host
        /// process and loader are returned for callers that manage their lifetime.
        /// </summary>
        public static GFREngine CreateEngine_11(GOcr.FREngineVersion version, GDocConvLog logger, out Process process, out Telvovio.Interop.Abbyy11.IEngineLoader engineLoader)
        {
            engineLoader = new Telvovio.Interop.Abbyy11.OutprocLoader();
            Telvovio.Interop.Abbyy11.IHostProcessControl hpCtrl = (Telvovio.Interop.Abbyy11.IHostProcessControl)engineLoader;

            hpCtrl.SetClientProcessId(Process.GetCurrentProcess().Id);
            process = Process.GetProcessById(hpCtrl.ProcessId);

            return new GFREngine((Telvovio.Interop.Abbyy11.IEngine)engineLoader.GetEngineObject(GetCustomerProjectId(version)), logger);
        }

        /// <summary>
        /// Does the same as CreateEngine_11 for FRE12: InitializeEngine runs through
        /// DoActionWithFREngine with the same arguments the Engine getter uses.
        /// </summary>
        public static GFREngine CreateEngine_12(GOcr.FREngineVersion version, GDocConvLog logger, out Process process, out IEngineLoader engineLoader)
        {
            OutprocLoader l_EngineLoader = new OutprocLoader();
            engineLoader = l_EngineLoader;
            IHostProcessControl hpCtrl = (IHostProcessControl)engineLoader;

            hpCtrl.SetClientProcessId(Process.GetCurrentProcess().Id);
            process = Process.GetProcessById(hpCtrl.ProcessId);

            IEngine l_Eng = null;

            GOcr.DoActionWithFREngine(() =>
            {
                l_Eng = l_EngineLoader.InitializeEngine(
                    GetCustomerProjectId(version),
                    "",
                    "",
                    "",
                    "",
                    true //isSharedCPUCoresMode
                );
            }
            , 15000);

            return new GFREngine(l_Eng, logger);
        }

        /// <summary>
        /// Tears down in a fixed order: stop logging, unload through the loader, read the host
        /// process id, release the loader, kill the host process, then deinitialize and free any
        /// in-process DLL and clear the shared delegates. Every exception is logged and not
        /// rethrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Reading Engine here initializes the engine if it was never created. It is null
                // only for an unhandled version, and then nothing is torn down.
                if (Engine == null)
                    return;

                try
                {
                    // A failure while stopping logging is logged and teardown continues.
                    Engine.StopLogging();

                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception e)
                {
                    m_Logger.WriteLn(e);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (m_EngineLoader_12 != null)
                    m_EngineLoader_12.ExplicitlyUnload();

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();

                Process process = null;
                if (m_ProcessControl_12 != null)
                {
                    // The id must be read before ReleaseComObject below, because
                    // m_ProcessControl_12 is the same COM object as the loader.
                    process = Process.GetProcessById(m_ProcessControl_12.ProcessId);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (m_EngineLoader_12 != null)
                    Marshal.ReleaseComObject(m_EngineLoader_12);

                if (process != null)
                {
                    try
                    {
                        // Errors from Kill, such as the host having already exited, are ignored.
                        process.Kill();
                    }
                    catch
                    {
                    }
                }

                // Deinitializes an engine loaded in-process by LoadViaCom_11 or LoadViaCom_12.
                // Because the delegates are static, this runs in whichever instance is disposed
                // first.
                if (deinitializeEngine != null)
                {
                    deinitializeEngine();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }

                if (dllCanUnloadNow != null)
                {
                    // If the DLL reports it cannot unload yet, the library is not freed, but the
                    // handle below is still reset to zero.
                    if (dllCanUnloadNow() == 0)
                        FreeLibrary(dllHandle);
                }
                dllHandle = IntPtr.Zero;
                getEngineObject = null;
                initializeEngine = null;
                deinitializeEngine = null;
                dllCanUnloadNow = null;
            }
            catch (Exception e)
            {
                m_Logger.WriteLn(e);
            }
        }
    }

    /// <summary>
    /// Wraps one paragraph of either engine version.
    /// </summary>
    internal class GFRParagraph
    {
        private IParagraph m_Par12 = null;
        private Telvovio.Interop.Abbyy11.IParagraph m_Par11 = null;

        public GFRParagraph(IParagraph par)
        {
            m_Par12 = par;
        }

        public GFRParagraph(Telvovio.Interop.Abbyy11.IParagraph par)
        {
            m_Par11 = par;
        }

        public string Text
        {
            get
            {
                if (m_Par11 != null)
                    return m_Par11.Text;
                if (m_Par12 != null)
                    return m_Par12.Text;
                return null;
            }
        }
        /// <summary>
        /// This cache fills on the first read. A paragraph with no words leaves it at count 0, so
        /// the COM collection is queried again on every read.
        /// </summary>
        private List<GFRWord> m_Words = new List<GFRWord>();
        public List<GFRWord> Words
        {
            get
            {
                if (m_Words.Count == 0)
                {
                    if (m_Par11 != null)
                    {
                        // Indexes run from 0 to Count - 1, and version 11 items are cast to IWord
                        // before wrapping.
                        Telvovio.Interop.Abbyy11.Words words = m_Par11.Words;
                        for (int i = 0; i < words.Count; i++)
                            m_Words.Add(new GFRWord((Telvovio.Interop.Abbyy11.IWord)words.Item(i)));
                    }
                    if (m_Par12 != null)
                    {
                        IWords words = m_Par12.Words;
                        for (int i = 0; i < words.Count; i++)
                            m_Words.Add(new GFRWord(words.Item(i)));
                    }
                }
                return m_Words;
            }
        }
    }

    /// <summary>
    /// Wraps one region of either version.
    /// </summary>
    internal class GFRRegion
    {
        private IRegion m_Region12 = null;
        private Telvovio.Interop.Abbyy11.IRegion m_Region11 = null;

        public GFRRegion(IRegion region)
        {
            m_Region12 = region;
        }

        public GFRRegion(Telvovio.Interop.Abbyy11.IRegion reg)
        {
            m_Region11 = reg;
        }

        public GFRFRRectangle BoundingRectangle
        {
            get
            {
                // Each read builds a new rectangle wrapper. The version 11 value is cast to
                // IFRRectangle first.
                if (m_Region11 != null)
                    return new GFRFRRectangle((Telvovio.Interop.Abbyy11.IFRRectangle)m_Region11.BoundingRectangle);
                if (m_Region12 != null)
                    return new GFRFRRectangle(m_Region12.BoundingRectangle);
                return null;
            }
        }
    }

    /// <summary>
    /// Wraps a table block of either version.
    /// </summary>
    public class GFRTableBlock
    {
        private ITableBlock m_Block12;
        private Telvovio.Interop.Abbyy11.ITableBlock m_Block11;

        public GFRTableBlock(ITableBlock block)
        {
            m_Block12 = block;
        }

        public GFRTableBlock(Telvovio.Interop.Abbyy11.ITableBlock block)
        {
            m_Block11 = block;
        }

        internal GFRTableCells Cells
        {
            // Each read returns a new GFRTableCells over the block's current cell collection.
            get
            {
                if (m_Block11 != null)
                    return new GFRTableCells(m_Block11.Cells);
                if (m_Block12 != null)
                    return new GFRTableCells(m_Block12.Cells);
                return null;
            }
        }
    }

    internal class GFRTableCell
    {
        private ITableCell m_Cell12;
        /// <summary>
        /// Version 11 cells are held as the TableCell class and cast to ITableCell whenever Block
        /// is read.
        /// </summary>
        private Telvovio.Interop.Abbyy11.TableCell m_Cell11;

        public GFRTableCell(ITableCell cell)
        {
            m_Cell12 = cell;
        }

        public GFRTableCell(Telvovio.Interop.Abbyy11.TableCell cell)
        {
            m_Cell11 = cell;
        }

        public GFRBlock Block
        {
            get
            {
                if (m_Cell11 != null)
                    return new GFRBlock(((Telvovio.Interop.Abbyy11.ITableCell)m_Cell11).Block);
                if (m_Cell12 != null)
                    return new GFRBlock(m_Cell12.Block);
                return null;
            }
        }
    }

    internal class GFRTableCells
    {
        private ITableCells m_Cells12;
        private Telvovio.Interop.Abbyy11.TableCells m_Cells11;

        public GFRTableCells(ITableCells cells)
        {
            m_Cells12 = cells;
        }

        public GFRTableCells(Telvovio.Interop.Abbyy11.TableCells cells)
        {
            m_Cells11 = cells;
        }

        /// <summary>
        /// Returns 0 when neither collection is set, so a loop from 0 to GetCount() - 1 does
        /// nothing.
        /// </summary>
        public int GetCount()
        {
            if (m_Cells11 != null)
                return ((Telvovio.Interop.Abbyy11.ITableCells)m_Cells11).Count;
            if (m_Cells12 != null)
                return m_Cells12.Count;
            return 0;
        }

        /// <summary>
        /// The index goes straight to the COM collection's Item, and a new GFRTableCell is returned
        /// on each call.
        /// </summary>
        public GFRTableCell GetItem(int index)
        {
            if (m_Cells11 != null)
                return new GFRTableCell(((Telvovio.Interop.Abbyy11.ITableCells)m_Cells11).Item(index));
            if (m_Cells12 != null)
                return new GFRTableCell(m_Cells12.Item(index));
            return null;
        }
    }

    internal class GFRText
    {
        private IText m_Text12;
        private Telvovio.Interop.Abbyy11.IText m_Text11;

        public GFRText(IText text)
        {
            m_Text12 = text;
        }

        public GFRText(Telvovio.Interop.Abbyy11.IText text)
        {
            m_Text11 = text;
        }

        /// <summary>
        /// Filled from the COM paragraph enumerator on the first read. An empty text is
        /// re-enumerated on every read because the count stays 0.
        /// </summary>
        private List<GFRParagraph> m_Pars = new List<GFRParagraph>();
        public List<GFRParagraph> Paragraphs
        {
            get
            {
                if (m_Pars.Count == 0)
                {
                    if (m_Text11 != null)
                    {
                        var enu = ((Telvovio.Interop.Abbyy11.IParagraphs)m_Text11.Paragraphs).GetEnumerator();
                        try
                        {
                            while (enu.MoveNext())
                            {
                                Telvovio.Interop.Abbyy11.IParagraph par = (Telvovio.Interop.Abbyy11.IParagraph)enu.Current;
                                m_Pars.Add(new GFRParagraph(par));
                            }
                        }
                        finally
                        {
                            // Disposes the enumerator when it implements IDisposable, as a foreach
                            // loop would.
                            IDisposable disposable = enu as IDisposable;
                            if (disposable != null)
                                disposable.Dispose();
                        }
                    }
                    if (m_Text12 != null)
                    {
                        var enu = m_Text12.Paragraphs.GetEnumerator();
                        try
                        {
                            while (enu.MoveNext())
                            {
                                IParagraph par = (IParagraph)enu.Current;
                                m_Pars.Add(new GFRParagraph(par));
                            }
                        }
                        finally
                        {
                            IDisposable disposable = enu as IDisposable;
                            if (disposable != null)
                                disposable.Dispose();
                        }

                    }

                }
                return m_Pars;
            }
        }
    }

    internal class GFRTextBlock
    {
        private ITextBlock m_Block12;
        private Telvovio.Interop.Abbyy11.ITextBlock m_Block11;

        public GFRTextBlock(ITextBlock block)
        {
            m_Block12 = block;
        }

        public GFRTextBlock(Telvovio.Interop.Abbyy11.ITextBlock block)
        {
            m_Block11 = block;
        }

        /// <summary>
        /// Each read returns a new GFRText, so its Paragraphs cache lasts only as long as the
        /// caller keeps that object.
        /// </summary>
        public GFRText Text
        {
            get
            {
                if (m_Block11 != null)
                    return new GFRText((Telvovio.Interop.Abbyy11.IText)m_Block11.Text);
                if (m_Block12 != null)
                    return new GFRText(m_Block12.Text);
                return null;
            }
        }
    }

    /// <summary>
    /// Wraps one recognized word of either version.
    /// </summary>
    internal class GFRWord
    {
        private IWord m_Word12 = null;
        private Telvovio.Interop.Abbyy11.IWord m_Word11 = null;

        public GFRWord(IWord word)
        {
            m_Word12 = word;
        }

        public GFRWord(Telvovio.Interop.Abbyy11.IWord word)
        {
            m_Word11 = word;
        }

        public string Text
        {
            get
            {
                if (m_Word11 != null)
                    return m_Word11.Text;
                if (m_Word12 != null)
                    return m_Word12.Text;
                return null;
            }
        }

        /// <summary>
        /// Each read returns a new GFRRegion. The version 11 region is cast to IRegion first.
        /// </summary>
        public GFRRegion Region
        {
            get
            {
                if (m_Word11 != null)
                    return new GFRRegion((Telvovio.Interop.Abbyy11.IRegion)m_Word11.Region);
                if (m_Word12 != null)
                    return new GFRRegion(m_Word12.Region);
                return null;
            }
        }
    }

}
