/*
 * Wraps one page of an OCR-processed document. It records the barcodes found on the page, decides
 * whether the page is empty, and writes the page into a PDF as an image with invisible positioned
 * text. Every engine-side step first looks up the engine page through GetFrPage, which maps the
 * one-based page Number to a zero-based index in the owning document. IsEmpty caches its answer in
 * m_IsEmpty, combining the engine's empty-page detection with a walk over layout blocks in
 * IsEmptyByStructure. WriteToPdf saves the page image to a temporary PNG and inserts it, then
 * scales word rectangles from layout coordinates to PDF page coordinates through
 * AddTextBlockToExport.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Interop.Abbyy12;
using Telvovio.Report.Interface;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Holds a page number, its owning document, a log and an optional engine; the engine is set
    /// only by the internal constructor, and whether it is set decides how IsEmpty behaves.
    /// </summary>
    public class GOcrPage
    {
        #region Public members

        /// <summary>
        /// Returns a new list, so callers can change it without touching the page's own barcodes;
        /// with includeConstants false, barcodes whose IsConstant is true are left out, and the
        /// original order is kept.
        /// </summary>
        public List<GOcrBarcode> GetBarcodes(bool includeConstants)
        { 
            List<GOcrBarcode> list = new List<GOcrBarcode>();
            foreach (GOcrBarcode b in Barcodes)
            {
                if (includeConstants || !b.IsConstant())
                    list.Add(b);
            }
            return list;
        }

        /// <summary>
        /// Private backing list; AddBarcode keeps the barcode texts in it unique.
        /// </summary>
        List<GOcrBarcode> Barcodes { get { return m_Barcodes; } }
        List<GOcrBarcode> m_Barcodes = new List<GOcrBarcode>();

        /// <summary>
        /// Obsahuje nyní stránka nějaký konstantní čárový kód? (pokud ne, ale uvnitř je nekonstantní, pak jsou to mezivýstupy abbyy)
        /// </summary>
        public bool ContainsConstants()
        {
            // Stops at the first constant barcode; an empty list yields false.
            foreach(GOcrBarcode b in Barcodes)
            {
                if (b.IsConstant())
                    return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Formats the page number, a dash and the barcodes joined by semicolons, each through its
        /// own ToString, e.g. "3 - A;B".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}",Number, string.Join(";", Barcodes));
        }
        
        /// <summary>
        /// A page built with this constructor has no engine, so IsEmpty only reports a value
        /// already placed in m_IsEmpty.
        /// </summary>
        public GOcrPage(GOcrDocument doc, int number, GDocConvLog log)
        {
            m_Doc = doc;
            m_Number = number;
            m_Log = log;
        }

        internal GOcrPage(GOcrDocument doc, int number, GFREngine engine, GDocConvLog log)
            : this(doc, number, log)
        {
            m_Engine = engine;
        }
       
        /// <summary>
        /// Returns null when there is no document, no engine document or no pages; otherwise the
        /// one-based Number becomes a zero-based index, so page 1 maps to GetPage(0).
        /// </summary>
        internal GFRPage GetFrPage()
        {
            if (m_Doc == null || m_Doc.Document == null || m_Doc.Document.PageCount == 0)
                return null;
            return m_Doc.Document.GetPage(Number - 1);
        }

        /// <summary>
        /// Null until emptiness is known; internal so other code in the assembly can preset it, and
        /// IsEmpty uses it as a cache.
        /// </summary>
        internal bool? m_IsEmpty = null;


        /// <summary>
        /// Without an engine the answer is only the preset value, or false if none was set; with an
        /// engine the first call runs detection and later calls reuse the cached result.
        /// </summary>
        public bool IsEmpty()
        {
            if (m_Engine == null)
            {
                if (!m_IsEmpty.HasValue)
                    return false;
                return m_IsEmpty.Value;
            }

            if (m_IsEmpty == null)
            {
                // Each parameter object is created inside a lambda passed to
                // GOcr.DoActionWithFREngine with 15000 as the second argument; the dynamic
                // variables are filled from inside the lambdas.
                dynamic l_Params = null;
                GOcr.DoActionWithFREngine(() =>
                {
                    l_Params = m_Engine.CreateEmptyPageDetectionParams();
                }, 15000, null);


                // Allows zero text objects and a maximum black percentage of 1 in the engine's
                // detection.
                l_Params.MaxTextObjects = 0;
                l_Params.MaxBlackPercentage = 1;
                dynamic l_ObjExtParams = null;
                GOcr.DoActionWithFREngine(() =>
                {
                    l_ObjExtParams = m_Engine.CreateObjectsExtractionParams();
                }, 15000, null);

                l_ObjExtParams.RemoveGarbage = true;
                dynamic l_RecognizerParams = null;
                GOcr.DoActionWithFREngine(() =>
                {
                    l_RecognizerParams = m_Engine.CreateRecognizerParams();
                }, 15000, null);

                l_RecognizerParams.FastMode = false;

                m_Log.WriteLn("Get page"); 

                GFRPage l_Page = GetFrPage();
                try
                {
                    bool isEmpty = false;
                    // The page check takes a different third argument per engine version: FRE12
                    // gets the detection parameters and FRE11 gets false; for any other version
                    // isEmpty stays false, so only the structural check decides.
                    if (GOcr.FreVersion == GOcr.FREngineVersion.FRE12)
                    {
                        m_Log.WriteLn("Get page 12");
                        isEmpty = l_Page.IsEmpty(l_ObjExtParams, l_RecognizerParams, l_Params);
                    }
                    else if (GOcr.FreVersion == GOcr.FREngineVersion.FRE11)
                    {
                        m_Log.WriteLn("Get page 11");
                        isEmpty = l_Page.IsEmpty(l_ObjExtParams, l_RecognizerParams, false);
                    }
                    m_Log.WriteLn("Page {0} - {1}", Number, isEmpty ? "IS EMPTY" : "not empty"); 

                    // The page counts as empty if either check says so; because of
                    // short-circuiting, the structural walk runs only when the engine reports the
                    // page as not empty.
                    m_IsEmpty = isEmpty || IsEmptyByStructure();
                }
                finally
                {
                    // Drops the references, flushes the engine page and forces a collection and
                    // finalizer pass, so objects held only by these wrappers can be finalized even
                    // when detection throws.
                    l_Params = null;
                    l_ObjExtParams = null;
                    l_RecognizerParams = null;
                    GOcr.DoActionWithFREngine(() =>
                    {
                        l_Page.Flush(false);
                    }, 15000, null);

                    l_Page = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

            }
           
            // By this point m_IsEmpty normally has a value; GetValueOrDefault would give false
            // otherwise.
            return m_IsEmpty.GetValueOrDefault();
        }

        /// <summary>
        /// Zjisti zda je stránka prázdná podle jejích prvků
        /// </summary>
        private bool IsEmptyByStructure()
        {
            // Returns false at the first table, image, bookmark, line, borders, separator, barcode
            // or graphic block, or at the first text block with a non-empty paragraph or word; a
            // page with none of these, including one with no blocks at all, is empty.
            GFRPage l_Page = GetFrPage();
            try
            {
                for (int i = 0; i < l_Page.GetLayoutBlocksCount(); i++)
                {
                    BlockTypeEnum l_type = (BlockTypeEnum)l_Page.GetLayoutBlock(i).Type;
                    if (l_type == BlockTypeEnum.BT_Table || l_type == BlockTypeEnum.BT_IMAGE 
                        || l_type == BlockTypeEnum.BT_BOOKMARK || l_type == BlockTypeEnum.BT_LINE
                        || l_type == BlockTypeEnum.BT_BORDERS || l_type == BlockTypeEnum.BT_Separator
                        || l_type == BlockTypeEnum.BT_BarCode)
                    {
                        return false;
                    }
                    else if (l_type == BlockTypeEnum.BT_Graphic)
                    {
                        return false;
                    }
                    else if (l_type == BlockTypeEnum.BT_Text)
                    {
                        m_Log.WriteLn("GetAsTextBlock");
                        GFRTextBlock l_texBlock = l_Page.GetLayoutBlock(i).GetAsTextBlock();
                        m_Log.WriteLn("Text");
                        GFRText l_text = l_texBlock.Text;
                        m_Log.WriteLn("Paragraphs");
                        for(int p = 0; p< l_text.Paragraphs.Count;p++)
                        {
                            GFRParagraph l_para = l_text.Paragraphs[p];
                            // Newlines are removed first, so a paragraph made only of line breaks,
                            // e.g. "\n\n", counts as empty, while a space is kept and counts as
                            // content.
                            string txt = l_para.Text.Replace("\n","");
                            m_Log.WriteLn("after par");
                            if (!string.IsNullOrEmpty(txt))
                                return false;
                            m_Log.WriteLn("Words");
                            // Even when the paragraph text is empty, any word with text still
                            // marks the page as not empty.
                            for (int w = 0; w < l_para.Words.Count;w++)
                            {
                                if (l_para.Words[w].Text.Length > 0)
                                    return false;
                            }
                        }
                        l_text = null;
                    }
                }
            }
            finally
            {
                // Runs on every exit, including the early returns of false, so the page is flushed
                // and collected no matter which block decided the result.
                GOcr.DoActionWithFREngine(() =>
                {
                    l_Page.Flush(false);
                }, 15000, null);

                l_Page = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            return true;
        }

        public int Number { get { return m_Number; } }

        int m_Number;
        GFREngine m_Engine;
        GDocConvLog m_Log;
        GOcrDocument m_Doc;
        
        //Metoda konvertuje text block do seznamu
        internal void AddTextBlockToExport(List<GPdfEngine.TextAndPos> texts, float widthDif, float heightDif, GFRTextBlock texBlock)
        {
            // Nested try blocks wrap failures at three levels (word, paragraph and block), each in
            // a GException with its own pair of codes; an inner GException is wrapped again at
            // each outer level.
            try
            {
                GFRText txt = texBlock.Text;
                if (txt == null) return;
                GFRParagraph[] pars = txt.Paragraphs.ToArray();
                if (pars == null) return;
                for (int p = 0; p < pars.Length; p++)
                {
                    GFRParagraph par = pars[p];
                    try
                    {
                        GFRWord[] words = par.Words.ToArray();

                        for (int w = 0; w < words.Length; w++)
                        {
                            GFRWord word = words[w];
                            string t = word.Text;
                            // Checked before the replacement character is swapped: a word
                            // containing letters that reach below the baseline, or a comma, gets
                            // its bottom edge raised by a fifth of its height.
                            bool contaisDownLetters = t.IndexOfAny(new[] { 'g', 'j', 'p', 'q', 'y', 'ý', ',' }) >= 0;

                            // U+FFFD, the Unicode replacement character, becomes a space.
                            if (t.Contains('\uFFFD'))
                            {
                                t = t.Replace('\uFFFD',' ');
                            }
                            try
                            {
                                // Layout coordinates are divided by the layout-to-PDF ratios; e.g.
                                // Top 100, Bottom 150 and heightDif 2 give y1 50 and y2 75, or 75
                                // - 25*0.2 = 70 if the word contains 'g'.
                                GPdfEngine.TextAndPos tap = new GPdfEngine.TextAndPos()
                                {
                                    c = t,
                                    x1 = word.Region.BoundingRectangle.Left / widthDif,
                                    x2 = word.Region.BoundingRectangle.Right / widthDif,
                                    y1 = word.Region.BoundingRectangle.Top / heightDif,
                                    y2 = word.Region.BoundingRectangle.Bottom / heightDif - (contaisDownLetters
                                        ? ((word.Region.BoundingRectangle.Bottom - word.Region.BoundingRectangle.Top) /
                                           heightDif) * 0.2
                                        : 0),
                                };

                                // Words with empty text, or with any coordinate of zero or less,
                                // are dropped; a word whose left or top edge lies at 0 is
                                // therefore not exported.
                                if (!t.IsNullOrEmpty() && tap.x1 > 0 && tap.x2 > 0 && tap.y1 > 0 && tap.y2 > 0)
                                    texts.Add(tap);
                            }
                            catch (Exception ex)
                            {
                                throw new GException(29500054, 29550062, ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new GException(29500053, 29550061, ex);
                    }

                }
            }
            catch (Exception ex)
            {
                throw new GException(29500052, 29550060, ex);
            }
        }

        /// <summary>
        /// Needs a page whose engine document is loaded; imgTempFile receives the temporary PNG
        /// path and is handed to the caller, as nothing here deletes the file.
        /// </summary>
        internal void WriteToPdf(GPdfEngine pdf, GOcrConfig config, int pageNumber, out string imgTempFile)
        {
            GFRPage frPage = GetFrPage();
            try
            {
                imgTempFile = GSupportCommon.CreateTempFilePath(".png",m_Log);
                // Black-and-white output is used only when a config is given and asks for it.
                frPage.SaveImageDocument(imgTempFile, config != null && config.BlackWhiteOutput);

                SizeF preProcessingImgSize = new SizeF();
                m_Log.WriteLn("Export");
                // The image is opened only to read its size and is disposed at once, which
                // releases the file lock Image.FromFile holds.
                using (Image img = Image.FromFile(imgTempFile))
                {
                    preProcessingImgSize = new SizeF(img.Width, img.Height);
                }
                m_Log.WriteLn("InsertImage");
                pdf.InsertImage(imgTempFile, GPdfEngine.ImageEncoding.Flate);
                m_Log.WriteLn("calc page size");
                var pageDim = pdf.PageSize(pageNumber);
                m_Log.WriteLn("after calc page size");
                List<GPdfEngine.TextAndPos> texts = new List<GPdfEngine.TextAndPos>();
                // Ratios of layout size to PDF page size; e.g. a layout 2480 wide on a page 595
                // wide gives a widthDif of about 4.17, and dividing a layout x by it yields PDF
                // units.
                var widthDif = frPage.GetLayoutWidth() / (float)pageDim.Width;
                var heightDif = frPage.GetLayoutHeight() / (float)pageDim.Height;

                m_Log.WriteLn("importing from layout");

                int l_count = frPage.GetLayoutBlocksCount();
                for (int i = 0; i < l_count; i++)
                {
                    using (GFRLayoutBlock block = frPage.GetLayoutBlock(i))
                    {
                        // Tables contribute only the text blocks of their cells; other cell types
                        // are skipped.
                        if (BlockTypeEnum.BT_Table == (BlockTypeEnum)block.Type)
                        {
                            m_Log.WriteLn("Get as table block");
                            GFRTableCells cells = block.GetAsTableBlock().Cells;
                            if (cells != null)
                            {
                                int l_cellsCount = cells.GetCount();
                                for (int c = 0; c < l_cellsCount; c++)
                                {
                                    GFRBlock cellBlock = cells.GetItem(c).Block;
                                    if (BlockTypeEnum.BT_Text == cellBlock.Type)
                                    {
                                        GFRTextBlock texBlock = cellBlock.GetAsTextBlock();
                                        AddTextBlockToExport(texts, widthDif, heightDif, texBlock);
                                    }

                                }
                            }
                        }

                        // Plain text blocks are exported directly; blocks of any other type add no
                        // text.
                        if (BlockTypeEnum.BT_Text == (BlockTypeEnum)block.Type)
                        {
                            GFRTextBlock texBlock = block.GetAsTextBlock();
                            AddTextBlockToExport(texts, widthDif, heightDif, texBlock);
                        }
                    }

                }
                m_Log.WriteLn("InsertInvisibleTextAndPos. Page number {0}, texts count {1}",pageNumber,texts.Count);
                // All words of the page are inserted in one call, after the image has been placed.
                pdf.InsertInvisibleTextAndPos(pageNumber, texts);
                m_Log.WriteLn("after InsertInvisibleTextAndPos");
            }
            finally
            {
                // Unlike IsEmpty, this does not flush the engine page; it only drops the reference
                // and forces a collection.
                frPage = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Ignores text already present, compared by exact ordinal string equality, and tags a new
        /// barcode with this page's Number.
        /// </summary>
        public void AddBarcode(string text)
        {
            if(!ContainsBarcode(text))
                Barcodes.Add(new GOcrBarcode(text,Number));
        }

        private bool ContainsBarcode(string text)
        {
            foreach(GOcrBarcode b in Barcodes)
            {
                if (b.Text == text)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the engine page's image to filePath; black-and-white is used only for true, while
        /// null and false both give the default output.
        /// </summary>
        public void ExportToImage(string filePath, bool? blackWhite)
        {
            GFRPage frPage = GetFrPage();
            try
            {
                frPage.SaveImageDocument(filePath, blackWhite == true);
            }
            finally
            {
                frPage = null;
            }
        }
    }
}
