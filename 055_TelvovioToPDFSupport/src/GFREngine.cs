/*
 * Wraps one OCR engine interop object, either the version-11 or the version-12 interface, behind a
 * single API so callers need not know which one is loaded. Each public constructor fills just one
 * of the two engine fields. The methods pick the engine by null checks or through GetEngine, whose
 * dynamic result defers member lookup to run time. Engine calls that change state or create
 * documents run inside GOcr.DoActionWithFREngine, while most parameter factories call the engine
 * directly. The license wrapper is cached on first read, InitEngine applies multiprocessing
 * settings once, and Dispose stops logging before clearing the engine references.
 */
using System;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.Interop.Abbyy11;
using Telvovio.DocConv.Common;
using Telvovio.Interop.Abbyy12;



namespace Telvovio.ToPDF.Support {
    public class GFREngine : IDisposable {
        public GDocConvLog Logger;
        /// <summary>
        /// Shared by both public constructors; it sets only the logger and leaves the engine fields
        /// for the chaining constructor to fill.
        /// </summary>
        private GFREngine(GDocConvLog logger) {
            Logger = logger;
        }

        public GFREngine(Telvovio.Interop.Abbyy11.IEngine engine11, GDocConvLog logger)
            : this(logger) {
            Engine_11 = engine11;
        }

        public GFREngine(Telvovio.Interop.Abbyy12.IEngine engine12, GDocConvLog logger)
            : this(logger) {
            Engine_12 = engine12;
        }

        public void Dispose() {
            // Each engine is handled in its own try block, so a failure while stopping one does
            // not skip the other; exceptions are swallowed, and the field then stays set.
            if (Engine_11 != null) {
                try {
                    GOcr.DoActionWithFREngine(() => {
                        Engine_11.StopLogging();
                    }, 15000, null);
                    // Forces a collection and waits for finalizers, so objects no longer
                    // referenced are finalized while the engine reference is still held.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Engine_11 = null;
                } catch (Exception) { }
            }
            if (Engine_12 != null) {
                try {
                    GOcr.DoActionWithFREngine(() => {
                        Engine_12.StopLogging();
                    }, 15000, null);
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Engine_12 = null;
                } catch (Exception) { }
            }
        }

        internal Telvovio.Interop.Abbyy11.IEngine Engine_11;
        internal Telvovio.Interop.Abbyy12.IEngine Engine_12;
        /// <summary>
        /// Built lazily by CurrentLicense and reused on every later read.
        /// </summary>
        private GFRLicense m_License = null;
        /// <summary>
        /// Set by the first InitEngine call; later calls skip the multiprocessing settings.
        /// </summary>
        private bool m_Initialized = false;

        public GFRLicense CurrentLicense {
            get {
                if (m_License == null) {
                    // Engine_11 takes priority; otherwise Engine_12 is assumed to be set.
                    if (Engine_11 != null) {
                        m_License = new GFRLicense(Engine_11.CurrentLicense);
                    } else {
                        m_License = new GFRLicense(Engine_12.CurrentLicense);
                    }
                }
                return m_License;
            }
        }

        public GFRDocument CreateFRDocument() {
            GFRDocument l_FrDoc = null;
            GOcr.DoActionWithFREngine(() => {
                if (Engine_11 != null) {
                    l_FrDoc = new GFRDocument(this, Engine_11.CreateFRDocument(), Logger);
                } else {
                    l_FrDoc = new GFRDocument(this, Engine_12.CreateFRDocument(), Logger);
                }
            }, 15000, null);
            return l_FrDoc;
        }

        /// <summary>
        /// Unlike the else-if methods, both engines are checked independently, so each engine
        /// present gets a callback that answers timeouts with THMStopRecognition.
        /// </summary>
        public void SetParallelProcessingCallback() {
            GOcr.DoActionWithFREngine(() => {
                if (Engine_11 != null) {
                    Engine_11.SetParallelProcessingCallback(new GFRParallelProcessingCallback_11(Telvovio.Interop.Abbyy11.TimeoutHandlingModeEnum.THMStopRecognition));
                }
                if (Engine_12 != null) {
                    Engine_12.SetParallelProcessingCallback(new GFRParallelProcessingCallback(Telvovio.Interop.Abbyy12.TimeoutHandlingModeEnum.THMStopRecognition));
                }
            }, 15000, null);
        }

        public GFRDocumentProcessingParams CreateDocumentProcessingParams() {
            GFRDocumentProcessingParams l_Ret = null;
            GOcr.DoActionWithFREngine(() => {
                if (Engine_11 != null) {
                    l_Ret = new GFRDocumentProcessingParams(Engine_11.CreateDocumentProcessingParams());
                } else {
                    l_Ret = new GFRDocumentProcessingParams(Engine_12.CreateDocumentProcessingParams());
                }
            }, 15000, null);
            return l_Ret;
        }

        /// <summary>
        /// Returns the version-11 engine if present, else the version-12 one, else throws
        /// GException. The dynamic type lets callers invoke members that both interfaces share by
        /// name, resolved at run time.
        /// </summary>
        private dynamic GetEngine() {
            if (Engine_11 != null)
                return Engine_11;
            if (Engine_12 != null)
                return Engine_12;
            throw new GException(29500043, 29550053);
        }

        public void LoadPredefinedProfile(string profile) {
            GOcr.DoActionWithFREngine(() => {
                GetEngine().LoadPredefinedProfile(profile);
            }, 15000, null);
        }

        /// <summary>
        /// These factories call the engine directly, outside GOcr.DoActionWithFREngine, and return
        /// the engine's own parameter object without a wrapper.
        /// </summary>
        public dynamic CreatePageProcessingParams() {
            return GetEngine().CreatePageProcessingParams();
        }

        public dynamic CreatePrepareImageMode() {
            return GetEngine().CreatePrepareImageMode();
        }

        public dynamic CreatePagePreprocessingParams() {
            return GetEngine().CreatePagePreprocessingParams();
        }

        /// <summary>
        /// Applies parallel multiprocessing with cfg.MaximumProcessesCount recognition processes
        /// only on the first call, but logs the count on every call. With 4 and then 8, the engine
        /// keeps 4 while the log shows 4 and then 8.
        /// </summary>
        public void InitEngine(GOcrConfig cfg) {
            GOcr.DoActionWithFREngine(() => {
                if (!m_Initialized) {
                    if (Engine_11 != null) {
                        Engine_11.MultiProcessingParams.MultiProcessingMode = Telvovio.Interop.Abbyy11.MultiProcessingModeEnum.MPM_Parallel;
                        Engine_11.MultiProcessingParams.RecognitionProcessesCount = cfg.MaximumProcessesCount;
                    } else if (Engine_12 != null) {
                        Engine_12.MultiProcessingParams.MultiProcessingMode = Telvovio.Interop.Abbyy12.MultiProcessingModeEnum.MPM_Parallel;
                        Engine_12.MultiProcessingParams.RecognitionProcessesCount = cfg.MaximumProcessesCount;
                    }
                    m_Initialized = true;
                }
                Logger.WriteLn("Maximum recognition processes: " + cfg.MaximumProcessesCount.ToString());
            }, 15000, null);
        }

        public void StartLogging(string path) {
            GOcr.DoActionWithFREngine(() => {
                GetEngine().StartLogging(path);
            }, 15000, null);
        }

        /// <summary>
        /// The export parameter factories below follow the same pattern: dynamic dispatch through
        /// GetEngine with no wrapper.
        /// </summary>
        public dynamic CreatePDFExportParams() {
            return GetEngine().CreatePDFExportParams();
        }

        public dynamic CreateXLExportParams() {
            return GetEngine().CreateXLExportParams();
        }

        public dynamic CreateEBookExportParams() {
            return GetEngine().CreateEBookExportParams();
        }

        public dynamic CreateRTFExportParams() {
            return GetEngine().CreateRTFExportParams();
        }

        /// <summary>
        /// Reads Engine_12 directly without GetEngine, so this needs the version-12 engine; the
        /// version-11 variant below likewise needs Engine_11.
        /// </summary>
        public Telvovio.Interop.Abbyy12.IIntsCollection CreateIIntsCollection_12() {
            return Engine_12.CreateIntsCollection();
        }

        public Telvovio.Interop.Abbyy11.IntsCollection CreateIntsCollection_11() {
            return Engine_11.CreateIntsCollection();
        }

        public dynamic CreateHTMLExportParams() {
            return GetEngine().CreateHTMLExportParams();
        }

        public dynamic CreateAltoExportParams() {
            return GetEngine().CreateAltoExportParams();
        }

        public dynamic CreatePPTExportParams() {
            return GetEngine().CreatePPTExportParams();
        }

        public dynamic CreateXMLExportParams() {
            return GetEngine().CreateXMLExportParams();
        }

        public dynamic CreateXPSExportParams() {
            return GetEngine().CreateXPSExportParams();
        }

        public dynamic CreateTextExportParams() {
            return GetEngine().CreateTextExportParams();
        }

        public dynamic CreateEmptyPageDetectionParams() {
            return GetEngine().CreateEmptyPageDetectionParams();
        }

        public dynamic CreateObjectsExtractionParams() {
            return GetEngine().CreateObjectsExtractionParams();
        }

        public dynamic CreateRecognizerParams() {
            return GetEngine().CreateRecognizerParams();
        }

        /// <summary>
        /// Goes through GetEngine, so with no engine set it throws GException, unlike Dispose,
        /// which checks each field.
        /// </summary>
        public void StopLogging() {
            GOcr.DoActionWithFREngine(() => {
                GetEngine().StopLogging();
            }, 15000, null);
        }
    }
}
