/*
 * Wraps an OCR engine document held as one of two COM interop types, m_Doc11 or m_Doc12. Most
 * members test m_Doc11 first and otherwise use m_Doc12. The members cover image loading,
 * preprocessing, processing, page access and export, and most engine calls go through
 * GOcr.DoActionWithFREngine. Image loading happens once per instance, tracked by the shared
 * m_ImageLoaded flag, and is retried while the engine reports a busy error. Engine progress
 * callbacks are raised as the OnProgress event, and the handlers' Cancel result is written back to
 * the engine.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Interop.Abbyy11;
using Telvovio.ToPDF.Support;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;


namespace Telvovio.ToPDF.Support
{
    public partial class GFRDocument : IDisposable
    {
        GDocConvLog m_Logger;
        /// <summary>
        /// At most one of m_Doc12 and m_Doc11 is expected to be set.
        /// </summary>
        Interop.Abbyy12.FRDocument m_Doc12;
        GFREngine m_Engine;
        FRDocument m_Doc11;
		/// <summary>
		/// Set after the first successful AddImageFile_11 or AddImageFile_12. Once it is true,
		/// later add calls on this instance do nothing.
		/// </summary>
		bool m_ImageLoaded = false;

        /// <summary>
        /// Leaves both document fields null, so one of them must be assigned before any member that
        /// dereferences them is used.
        /// </summary>
        private GFRDocument(GFREngine engine, GDocConvLog logger)
        {
            m_Logger = logger;
            m_Engine = engine;
        }

        /// <summary>
        /// When m_Doc11 is set it is released and the method returns, so m_Doc12 is released only
        /// when m_Doc11 is null. Nulling each field keeps a repeated Dispose from releasing the
        /// same object twice.
        /// </summary>
        public void Dispose()
        {
            if (m_Doc11 != null)
            {
                Marshal.ReleaseComObject(m_Doc11);
                m_Doc11 = null;
                return;
            }

            if (m_Doc12 != null)
            {
                Marshal.ReleaseComObject(m_Doc12);
                m_Doc12 = null;
            }
        }

        /// <summary>
        /// Adapts the m_Doc11 progress callback signature to OnProgressChange and passes the
        /// engine's cancel flag by reference.
        /// </summary>
        private void M_Doc11_OnProgress(FRDocument Sender, int Percentage, ref bool Cancel)
        {
            OnProgressChange(Percentage, ref Cancel);
        }

        public class OnProgressEventArgs : EventArgs
        {
            public GFRDocument Sender;
            public int Percentage;
            public bool Cancel;

            /// <summary>
            /// Cancel is copied by value; OnProgressChange copies it back to the engine's ref flag
            /// after the handlers run.
            /// </summary>
            public OnProgressEventArgs(GFRDocument sender, int percentage, ref bool cancel)
            {
                this.Sender = sender;
                this.Percentage = percentage;
                this.Cancel = cancel;
            }
        }

        /// <summary>
        /// Handlers may set args.Cancel to true. The value is written back to the engine's flag
        /// after all handlers return.
        /// </summary>
        public event EventHandler<OnProgressEventArgs> OnProgress;

        /// <summary>
        /// Must not throw otherwise may cause memory corruption in Abbyy engine!!!
        /// </summary>
        protected void OnProgressChange(int Percentage, ref bool Cancel)
        {
            // With no subscribers, Cancel stays as the engine passed it.
            if (OnProgress != null)
            {
                OnProgressEventArgs args = new OnProgressEventArgs(this, Percentage, ref Cancel);
                OnProgress(this, args);
                // Every handler receives the same args object, so the final value is whatever the
                // last handler left in Cancel.
                Cancel = args.Cancel;
            }
        }

        /// <summary>
        /// Same adapter for the m_Doc12 progress callback.
        /// </summary>
        private void M_Doc12_OnProgress(Interop.Abbyy12.FRDocument Sender, int Percentage, ref bool Cancel)
        {
            OnProgressChange(Percentage, ref Cancel);
        }

        /// <summary>
        /// The int is cast straight to the enum of whichever document is held, so callers pass that
        /// enum's numeric values. When both fields are null, the m_Doc12 branch throws
        /// NullReferenceException.
        /// </summary>
        public int PageFlushingPolicy
        {
            get
            {
                if (m_Doc11 != null)
                    return (int)m_Doc11.PageFlushingPolicy;
                else
                    return (int)m_Doc12.PageFlushingPolicy;
            }

            set
            {
                if (m_Doc11 != null)
                {
                    m_Doc11.PageFlushingPolicy = (PageFlushingPolicyEnum)value;
                }
                else
                {
                    m_Doc12.PageFlushingPolicy = (Interop.Abbyy12.PageFlushingPolicyEnum)value;
                }
            }
        }

        /// <summary>
        /// Wraps the engine page at index in a new GFRPage that shares this document's logger. The
        /// index is passed unchecked to the engine's Pages collection.
        /// </summary>
        public GFRPage GetPage(int index)
        {
            if (m_Doc11 != null)
            {
                return new GFRPage(m_Doc11.Pages[index], m_Logger);
            }
            return new GFRPage(m_Doc12.Pages[index], m_Logger);
        }

        public int PageCount
        {
            get
            {
                if (m_Doc11 != null)
                {
                    return m_Doc11.Pages.Count;
                }
                return m_Doc12.Pages.Count;
            }
        }

        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the catch blocks below also catch
        /// corrupted-state exceptions from the COM engine, so Close logs failures instead of
        /// propagating them.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public void Close()
        {
            if (m_Doc11 != null)
            {
                try
                {
                    try
                    {
                        GOcr.DoActionWithFREngine(() => { m_Doc11.Close(); }, 15000);
                    }
                    finally
                    {
                        // The finally releases m_Doc11 even when Close throws, and a failure in
                        // either step is logged by the outer catch.
                        Marshal.ReleaseComObject(m_Doc11);
                    }
                }
                catch (Exception e)
                {
                    m_Logger.WriteLn(e);
                }
            }

            // m_Doc12 is only closed here, and any error is logged rather than thrown.
            if (m_Doc12 != null)
            {
                try
                {
                    GOcr.DoActionWithFREngine(() => { m_Doc12.Close(); }, 15000);
                }
                catch (Exception e)
                {
                    m_Logger.WriteLn(e);
                }
            }
        }

        /// <summary>
        /// Runs the loader that matches the held document inside one GOcr.DoActionWithFREngine
        /// call. Both loaders check m_ImageLoaded, so even with both documents set, only the first
        /// would load.
        /// </summary>
        public void AddImageFile(GOcrConfig config, string filePath)
        {
            GOcr.DoActionWithFREngine(() =>
            {
                if (m_Doc11 != null)
                {
                    AddImageFile_11(config, filePath);
                }
                if (m_Doc12 != null)
                {
                    AddImageFile_12(config, filePath);
                }
            }, 15000);
        }

        private void AddImageFile_12(GOcrConfig config, string filePath)
        {
            try
            {
				if (m_ImageLoaded == false)
				{
					// Skew correction is off, compression is automatic, and fast binarization and
					// colour discarding follow config.
					Interop.Abbyy12.PrepareImageMode pim = m_Engine.Engine_12.CreatePrepareImageMode();
					pim.CorrectSkew = false;
					pim.CompressImage = Interop.Abbyy12.ThreeStatePropertyValueEnum.TSPV_Auto;
					pim.KeepOriginalCoordinatesInfo = false;
					pim.UseFastBinarization = config.UseFastBinarization;

					// A positive NewPictureResolution forces both X and Y resolution to that
					// value, so 300 sets both to 300. Zero or a negative value switches on
					// AutoOverwriteResolution instead.
					if (config.NewPictureResolution > 0)
					{
						pim.OverwriteResolution = true;
						pim.XResolutionToOverwrite = pim.YResolutionToOverwrite = config.NewPictureResolution;
					}
					else
						pim.AutoOverwriteResolution = true;

					pim.DiscardColorImage = config.BlackWhiteOutput;

					bool isBusy = false;
					// Each busy failure decrements count, and the failure that brings it to 0
					// rethrows. That allows at most 5 attempts with 4 pauses of 2 seconds.
					int count = 5;
					do
					{
						try
						{
							m_Logger.WriteLn("Adding image file for processing", LogSeverity.Trace);

							m_Doc12.AddImageFile(filePath, pim, null);
							isBusy = false;
						}
						catch (Exception e)
						{
							// Only errors whose message contains this code are treated as busy and
							// retried. Any other error is rethrown at once and wrapped by the
							// outer catch.
							if (e.Message.Contains("0x8001010A"))
							{
								isBusy = true;

								count--;
								if (count <= 0)
									throw;
								Thread.Sleep(2000);
								// In a do-while, continue jumps to the while test, which is true
								// here, so the add is attempted again.
								continue;
							}
							else
							{
								isBusy = false;
								throw;
							}
						}
					}
					while (isBusy == true);

					m_Logger.WriteLn("Image file added", LogSeverity.Trace);

					// Set only after the add succeeds, so a failed attempt leaves later calls free
					// to try again.
					m_ImageLoaded = true;
				}
			}
            catch (Exception e)
            {
                // Wraps every failure, including a final busy error, keeping the original as
                // InnerException and its message in the new one.
                throw new Exception("Failed to add image for OCR: " + e.Message, e);
            }
        }

        /// <summary>
        /// Same logic as AddImageFile_12, but for m_Doc11. Creating the PrepareImageMode and the
        /// add itself each also go through GOcr.DoActionWithFREngine, and compression is set
        /// through ImageCompression.
        /// </summary>
        private void AddImageFile_11(GOcrConfig config, string filePath)
        {
            PrepareImageMode pim;
            try
            {
				if (m_ImageLoaded == false)
				{
					pim = null;
					GOcr.DoActionWithFREngine(() => { pim = m_Engine.Engine_11.CreatePrepareImageMode(); }, 15000);
					pim.CorrectSkew = false;
					pim.ImageCompression = ImageCompressionEnum.ICE_Auto;
					pim.KeepOriginalCoordinatesInfo = false;
					pim.UseFastBinarization = config.UseFastBinarization;

					if (config.NewPictureResolution > 0)
					{
						pim.OverwriteResolution = true;
						pim.XResolutionToOverwrite = pim.YResolutionToOverwrite = config.NewPictureResolution;
					}
					else
						pim.AutoOverwriteResolution = true;

					pim.DiscardColorImage = config.BlackWhiteOutput;

					bool isBusy = false;
					int count = 5;
					do
					{
						try
						{
							m_Logger.WriteLn("Adding image file for processing", LogSeverity.Trace);

							GOcr.DoActionWithFREngine(() => { m_Doc11.AddImageFile(filePath, pim, null); }, 15000);
							isBusy = false;
						}
						catch (Exception e)
						{
							if (e.Message.Contains("0x8001010A"))
							{
								isBusy = true;

								count--;
								if (count <= 0)
									throw;
								Thread.Sleep(2000);
								continue;
							}
							else
							{
								isBusy = false;
								throw;
							}
						}
					}
					while (isBusy == true);

					m_Logger.WriteLn("Image file added", LogSeverity.Trace);

					m_ImageLoaded = true;
				}
            }
            catch (Exception e)
            {
                throw new Exception("Failed to add image for OCR: " + e.Message, e);
            }
        }

        /// <summary>
        /// dynamic binds the call at runtime to the Process method of whichever document is held.
        /// ProcessingParams must be of the matching interop type, or the call fails at runtime.
        /// </summary>
        public void Process(GFRDocumentProcessingParams procParams)
        {
            GOcr.DoActionWithFREngine(() =>
            {
                dynamic dynDoc = GetFRDocument();
                dynDoc.Process(procParams.ProcessingParams);

            }, 15000);
        }

        private dynamic GetFRDocument()
        {
            if (m_Doc11 != null)
            {
                return m_Doc11;
            }
            if (m_Doc12 != null)
            {
                return m_Doc12;
            }
            // Reached only when neither document field is set.
            throw new GException(29500042, 29550053);
        }

        /// <summary>
        /// preprocessingParams is cast to the held version's PagePreprocessingParams, so an object
        /// of the other version fails the cast. Unlike Export, both blocks run if both fields are
        /// set.
        /// </summary>
        public void Preprocess(object preprocessingParams)
        {
            if (m_Doc11 != null)
            {
                GOcr.DoActionWithFREngine(() =>
                {
                    m_Doc11.Preprocess((PagePreprocessingParams)preprocessingParams, null, null, null);
                }, 15000);
            }
            if (m_Doc12 != null)
            {
                GOcr.DoActionWithFREngine(() =>
                {
                    m_Doc12.Preprocess((Interop.Abbyy12.PagePreprocessingParams)preprocessingParams, null, null, null);

                }, 15000);
            }
        }

        /// <summary>
        /// Does nothing when both document fields are null. exportFormat is cast to the held
        /// version's FileExportFormatEnum.
        /// </summary>
        public void Export(string path, int exportFormat, object exportParams)
        {
            if (m_Doc11 != null)
            {
                GOcr.DoActionWithFREngine(() =>
                {
                    m_Doc11.Export(path, (FileExportFormatEnum)exportFormat, exportParams);
                }, 15000);
            }
            else if (m_Doc12 != null)
            {
                GOcr.DoActionWithFREngine(() =>
                {
                    m_Doc12.Export(path, (Interop.Abbyy12.FileExportFormatEnum)exportFormat, exportParams);
                }, 15000);
            }
        }

        /// <summary>
        /// Creates the collection through the engine, then adds each page index in array order. An
        /// empty array yields an empty collection.
        /// </summary>
        private IntsCollection GetPagesToExport_11(int[] pagesToExport)
        {
            IntsCollection pagesCollection = null;
            GOcr.DoActionWithFREngine(() => { pagesCollection = m_Engine.CreateIntsCollection_11(); }, 15000);

            foreach (var p in pagesToExport)
                pagesCollection.Add(p);
            return pagesCollection;
        }

        /// <summary>
        /// Same as GetPagesToExport_11, using the m_Doc12 interop types.
        /// </summary>
        private Interop.Abbyy12.IIntsCollection GetPagesToExport_12(int[] pagesToExport)
        {
            Interop.Abbyy12.IIntsCollection pagesCollection = null;
            GOcr.DoActionWithFREngine(() => { pagesCollection = m_Engine.CreateIIntsCollection_12(); }, 15000);

            foreach (var p in pagesToExport)
                pagesCollection.Add(p);
            return pagesCollection;
        }

        /// <summary>
        /// Requires m_Doc11 to be set. The page and password collections returned through the out
        /// parameters are discarded.
        /// </summary>
        public void ExportPages_11(string destFilePath, int exportFormat, object exportParams, int[] pagesToExport)
        {
            GOcr.DoActionWithFREngine(() =>
            {
                StringsCollection Pages;
                StringsCollection Passwords;
                m_Doc11.ExportPages(destFilePath, (FileExportFormatEnum)exportFormat, exportParams, GetPagesToExport_11(pagesToExport), out Pages, out Passwords);

            }, 15000);
        }

        /// <summary>
        /// m_Doc12 counterpart of ExportPages_11, with the same precondition and discarded outputs.
        /// </summary>
        public void ExportPages_12(string destFilePath, int exportFormat, object exportParams, int[] pagesToExport)
        {
            GOcr.DoActionWithFREngine(() =>
            {
                Interop.Abbyy12.IStringsCollection Pages;
                Interop.Abbyy12.IStringsCollection Passwords;
                m_Doc12.ExportPages(destFilePath, (Interop.Abbyy12.FileExportFormatEnum)exportFormat, exportParams, GetPagesToExport_12(pagesToExport), out Pages, out Passwords);

            }, 15000);
        }
    }
}
