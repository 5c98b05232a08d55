/*
 * Wraps one OCR engine page from either the Abbyy11 or the Abbyy12 interop library behind a single
 * API, so callers can preprocess, inspect, save and test a page without knowing which version
 * produced it. Each constructor fills only its own version's field and leaves the other null.
 * Methods that need no version-specific types go through the dynamic accessor GetFRPage. Methods
 * that pass version-specific enums or parameter objects branch on the fields explicitly. Engine
 * work runs through GOcr.DoActionWithFREngine, and Dispose flushes the page without saving and
 * then releases its COM reference.
 */
using System;
using System.Runtime.InteropServices;

using Telvovio.DocConv.Common;
using Telvovio.Interop.Abbyy12;
using Telvovio.Interop.Abbyy11;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GFRPage : IDisposable
    {
        private GDocConvLog m_Logger;

        private Telvovio.Interop.Abbyy12.FRPage m_Page12;

        private Telvovio.Interop.Abbyy11.FRPage m_Page11;

        /// <summary>
        /// A null page is logged at Info level but still stored. Both fields then stay null, so
        /// SaveImageDocument and IsEmpty throw GException, GetLayoutBlock returns null, and dynamic
        /// calls on the missing page fail.
        /// </summary>
        public GFRPage(Telvovio.Interop.Abbyy12.FRPage page, GDocConvLog logger)
		{
			m_Logger = logger;
			if (page == null)
			{
				m_Logger.WriteLn("PAGE IS NULL", LogSeverity.Info);
			}
			m_Page12 = page;
		}

        public GFRPage(Telvovio.Interop.Abbyy11.FRPage page, GDocConvLog logger)
        {
            m_Logger = logger;
            if (page == null)
            {
                m_Logger.WriteLn("PAGE IS NULL", LogSeverity.Info);
            }
            m_Page11 = page;
        }

        /// <summary>
        /// Each page is flushed without saving before its runtime-callable wrapper is released.
        /// After the release, the object must not be used through this wrapper.
        /// </summary>
        public void Dispose()
        {
            if (m_Page11 != null)
            {
                m_Page11.Flush(false);
                Marshal.ReleaseComObject(m_Page11);
            }
            if (m_Page12 != null)
            {
                m_Page12.Flush(false);
                Marshal.ReleaseComObject(m_Page12);
            }
        }

        /// <summary>
        /// Returning dynamic lets callers bind Layout, ImageDocument and Flush at runtime against
        /// whichever interop type is held. The Abbyy11 page is checked first.
        /// </summary>
        private dynamic GetFRPage()
        {
            if (m_Page11 != null)
            {
                return m_Page11;
            }
            if (m_Page12 != null)
            {
                return m_Page12;
            }
            return null;
        }

        /// <summary>
        /// The image document is fetched once and captured by every delegate. Enabled steps run one
        /// engine action at a time in a fixed order: skew, crop, garbage, local contrast,
        /// brightness, texture, then noise and dithering. Each call passes the same arguments,
        /// 15000 and null.
        /// </summary>
        public void SetImageDocumentByConfig(GOcrConfig config)
        {
            dynamic l_ImgDoc = GetFRPage().ImageDocument;
            if (config.CorrectSkew)
            {
                m_Logger.WriteLn("CorrectSkew", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.CorrectSkew(16);
                }, 15000, null);
            }
            if (config.CropImage)
            {
                m_Logger.WriteLn("CropImage", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.CropImage();
                }, 15000, null);
            }
            if (config.RemoveGarbage)
            {
                m_Logger.WriteLn("RemoveGarbage", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.RemoveGarbage();
                }, 15000, null);
            }
            if (config.EnhanceLocalContrast)
            {
                m_Logger.WriteLn("EnhanceLocalContrast", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.EnhanceLocalContrast();
                }, 15000, null);
            }
            if (config.EqualizeBrightness)
            {
                m_Logger.WriteLn("EqualizeBrightness", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.EqualizeBrightness(true);
                }, 15000, null);
            }
            if (config.SmoothTexture)
            {
                m_Logger.WriteLn("SmoothTexture", LogSeverity.Info);
                GOcr.DoActionWithFREngine(delegate
                {
                    l_ImgDoc.SmoothTexture();
                }, 15000, null);
            }
            // RemoveNoise and DitherImage take enum values whose types belong to one interop
            // version. The enum must therefore match the page held, so this branch picks the
            // Abbyy11 types and the else branch the Abbyy12 ones.
            if (m_Page11 != null)
            {
                if (config.RemoveNoise)
                {
                    m_Logger.WriteLn("RemoveNoise", LogSeverity.Info);
                    GOcr.DoActionWithFREngine(delegate
                    {
                        l_ImgDoc.RemoveNoise(Telvovio.Interop.Abbyy11.NoiseModelEnum.nmAreaFilter, false);
                    }, 15000, null);
                }
                if (config.DitherImage)
                {
                    m_Logger.WriteLn("DitherImage", LogSeverity.Info);
                    GOcr.DoActionWithFREngine(delegate
                    {
                        l_ImgDoc.DitherImage(Telvovio.Interop.Abbyy11.DitheringMethodEnum.dmDefaultDithering);
                    }, 15000, null);
                }
                
            }
            else
            {
                if (config.RemoveNoise)
                {
                    m_Logger.WriteLn("RemoveNoise", LogSeverity.Info);
                    GOcr.DoActionWithFREngine(delegate
                    {
                        l_ImgDoc.RemoveNoise(Telvovio.Interop.Abbyy12.NoiseModelEnum.nmAreaFilter, false);
                    }, 15000, null);
                }
                if (config.DitherImage)
                {
                    m_Logger.WriteLn("DitherImage", LogSeverity.Info);
                    GOcr.DoActionWithFREngine(delegate
                    {
                        l_ImgDoc.DitherImage(Telvovio.Interop.Abbyy12.DitheringMethodEnum.dmDefaultDithering);
                    }, 15000, null);
                }
                
            }
        }

        /// <summary>
        /// With blackWhite true, the bilevel image is written as TIFF G4. Otherwise the color image
        /// is written as TIFF with JPEG compression. Each branch returns at once, so exactly one
        /// file write is attempted.
        /// </summary>
        public void SaveImageDocument(string filePath, bool blackWhite)
        {
            if (m_Page11 != null)
            {
                if (blackWhite)
                {
                    GOcr.DoActionWithFREngine(delegate
                    {
                        m_Page11.ImageDocument.BlackWhiteImage.WriteToFile(filePath, Telvovio.Interop.Abbyy11.ImageFileFormatEnum.ifeTIFFG4, null, null);
                    }, 15000, null);
                    return;
                }
                GOcr.DoActionWithFREngine(delegate
                {
                    m_Page11.ImageDocument.ColorImage.WriteToFile(filePath, Telvovio.Interop.Abbyy11.ImageFileFormatEnum.ifeTIFFJPEG, null, null);
                }, 15000, null);
                return;
            }
            else
            {
                if (m_Page12 != null)
                {
                    if (blackWhite)
                    {
                        GOcr.DoActionWithFREngine(delegate
                        {
                            m_Page12.ImageDocument.BlackWhiteImage.WriteToFile(filePath, Telvovio.Interop.Abbyy12.ImageFileFormatEnum.ifeTIFFG4, null, null);
                        }, 15000, null);
                        return;
                    }
                    GOcr.DoActionWithFREngine(delegate
                    {
                        m_Page12.ImageDocument.ColorImage.WriteToFile(filePath, Telvovio.Interop.Abbyy12.ImageFileFormatEnum.ifeTIFFJPEG, null, null);
                    }, 15000, null);
                    return;
                }
                // Reached only when neither page is set.
                throw new GException(29500041, 29550053, new object[0]);
            }
        }

		/// <summary>
		/// Width and height come from the page layout through the dynamic accessor, in whatever
		/// units the engine reports.
		/// </summary>
		public int GetLayoutWidth()
		{
			return GetFRPage().Layout.Width;
		}

		public int GetLayoutHeight()
		{
			return GetFRPage().Layout.Height;
		}

        /// <summary>
        /// Gives the upper bound for GetLayoutBlock: valid indexes run from 0 to count minus one.
        /// For example, a count of 3 allows indexes 0, 1 and 2.
        /// </summary>
        public int GetLayoutBlocksCount()
        {
            return GetFRPage().Layout.Blocks.Count;
        }

        /// <summary>
        /// Wraps the i-th layout block of the page that is held. The index is passed straight to
        /// the engine's Blocks collection with no range check here. Unlike the other accessors,
        /// this one returns null when no page is set.
        /// </summary>
        internal GFRLayoutBlock GetLayoutBlock(int i)
        {
            if (m_Page11 != null)
            {
                return new GFRLayoutBlock(m_Page11.Layout.Blocks[i]);
            }
            if (m_Page12 != null)
            {
                return new GFRLayoutBlock(m_Page12.Layout.Blocks[i]);
            }
            return null;
        }

        /// <summary>
        /// Forwards to the engine page's Flush, passing on whether changes must be saved.
        /// </summary>
        public void Flush(bool isSaveRequired)
        {
            GetFRPage().Flush(isSaveRequired);
        }

        /// <summary>
        /// The parameters are typed object so one signature can serve both versions. Each is cast
        /// to the held version's type, so the caller must supply objects from the same interop
        /// library or the cast throws. The Abbyy11 call ignores emptyPageDetectionParams and passes
        /// false instead.
        /// </summary>
        public bool IsEmpty(object objExtractionParams, object recognizerParams, object emptyPageDetectionParams)
        {
            if(m_Page11 != null)
                return m_Page11.IsEmpty((Telvovio.Interop.Abbyy11.ObjectsExtractionParams)objExtractionParams, (Telvovio.Interop.Abbyy11.RecognizerParams)recognizerParams, false);
            if (m_Page12 != null)
                return m_Page12.IsEmpty((Telvovio.Interop.Abbyy12.ObjectsExtractionParams)objExtractionParams, (Telvovio.Interop.Abbyy12.RecognizerParams)recognizerParams, (Telvovio.Interop.Abbyy12.EmptyPageDetectionParams)emptyPageDetectionParams);
            // Thrown only when neither page is set.
            throw new GException(29500040, 29550053, new object[0]);
        }
    }
}
