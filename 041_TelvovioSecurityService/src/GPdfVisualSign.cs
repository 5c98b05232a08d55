/*
 * Works out where visible PDF signature boxes go and fills each box with text, a background image
 * and an embedded font. AddVisualSignature is the entry point: it takes positions from the config
 * or computes them with GetNextSignaturePositions, which starts each box at a page corner adjusted
 * for page rotation and steps it past existing visible signatures with GetNewOffsets and one of
 * four corner strategies. SetPositions then stores the positions, document, config and text in
 * instance fields and subscribes PdfDoc_OnPrepareSignatureWidget. That handler hands out one
 * stored position per widget request through m_LastPosIndex and runs SetWidgetProps, AddInfoText
 * and AddBackgroundImage in that order. Font handling finds or unpacks the FreeSerif files,
 * subsets the TrueType data to the signature text and builds a composite font from the metric
 * files, while the document's output intents, read through a late-bound engine, decide whether the
 * background is stored as CMYK or RGB.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using SBCert;
using SBPDF;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Windows.Media;
using System.Xml.Linq;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Instance fields carry state from SetPositions to the widget event handler, so the placement
    /// state of an instance belongs to the last SetPositions call made on it.
    /// </summary>
    public class GPdfVisualSign : GSBBObject
    {
        #region Const

        public const int C_DEFAULT_PIC_WIDTH = 100;
        public const int C_DEFAULT_PIC_HEIGHT = 50;

        /// <summary>
        /// Base name of the font family; the .ttf path, the .ctg path, the fallback descriptor name
        /// and a warning message are all built from it.
        /// </summary>
        private const string C_FREESERIFFONTNAME = "FreeSerif";

        #endregion Const

        #region Private Fields

        /// <summary>
        /// Positions handed out one per widget by PdfDoc_OnPrepareSignatureWidget, in list order;
        /// SetPositions replaces the whole list.
        /// </summary>
        private List<GPdfVisualSignPositionDto> m_Positions = new List<GPdfVisualSignPositionDto>();
        /// <summary>
        /// Index of the last position handed out; -1 means none yet, so the first widget event
        /// moves it to 0. Nothing in the class decrements it.
        /// </summary>
        private int m_LastPosIndex = -1;

        /// <summary>
        /// Set together by SetPositions; while m_Doc is null the widget event handler does nothing,
        /// and AddBackgroundImage reads m_Doc for its colour-space check.
        /// </summary>
        private GPdfVisualSignConfig m_VisSgnConfig;
        private TElPDFDocument m_Doc;
        private GVisualSgnText m_VisualSgnText;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// The logger may be null and is passed to the base constructor unchanged.
        /// </summary>
        public GPdfVisualSign(IGDocConvLog logger = null) : base(logger)
        {
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Returns TrueType bytes cut down to the glyphs of sourceText: each UTF-16 unit is looked
        /// up in the font's character map and the collected glyph indices go to ComputeSubset. A
        /// glyph index is added once per occurrence of its character, and characters the font lacks
        /// are logged and dropped, so they are missing from the subset instead of failing the call.
        /// AddFreeSerifFont embeds the whole font file if this method throws.
        /// </summary>
        public byte[] CreateSubSet(string sourceText, Uri fontURI)
        {
            //Create a new glyph typeface.
            GlyphTypeface gt = new GlyphTypeface(fontURI);
            List<ushort> glyghIndex = new List<ushort>();
            for (int i = 0; i < sourceText.Length; i++)
            {
                char currentChar = sourceText.ElementAt(i);
                try
                {
                    // The map is keyed by code point and a char widens to its UTF-16 value, so a
                    // character outside the Basic Multilingual Plane is looked up as two separate
                    // surrogate halves.
                    ushort g = gt.CharacterToGlyphMap[currentChar];
                    glyghIndex.Add(g);
                } catch(KeyNotFoundException)
                {
                    Logger.WriteLn("Key '{0}' not found in font typeface.", currentChar);
                }
            }
            return gt.ComputeSubset(glyghIndex);
        }

        /// <summary>
        /// Nastavi dto velikost podle strany pdf
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="pdfDoc"></param>
        /// <param name="pageIndex"></param>
        private void SetPageInfo(ref GPdfVisualSignPositionDto dto, TElPDFDocument pdfDoc, int pageIndex)
        {
            // Fills the page part of dto for the page at pageIndex. A null page info only logs and
            // returns, leaving Rotate, PageIndex and both page sizes as they were in dto.
            TElPDFPageInfo pageInfo = pdfDoc.PageInfos[pageIndex];

            if (pageInfo == null)
            {
                Logger.WriteLn("Page info of page {0} is null", pageIndex);
                return;
            }

            // Rotate is copied first because GetNewOffsets, GetShift and the corner strategies all
            // branch on it.
            dto.Rotate = pageInfo.Rotate;

            // swap x and y
            if (pageInfo.Rotate == 90 || pageInfo.Rotate == 270)
            {
                dto.PageIndex = pageIndex;
                dto.PageHeight = pageInfo.Width;
                dto.PageWidth = pageInfo.Height;
            }
            else
            {
                dto.PageIndex = pageIndex;
                dto.PageHeight = pageInfo.Height;
                dto.PageWidth = pageInfo.Width;
            }
        }

        /// <summary>
        /// Nastavi dto velikost podle obrazku
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="visSgnConfig"></param>
        private void SetImageInfo(ref GPdfVisualSignPositionDto dto, GPdfVisualSignConfig visSgnConfig)
        {
            // Copies the configured image size without swapping; rotation is handled later, where
            // GetNewOffsets and the corner strategies choose Width or Height by Rotate.
            dto.Width = visSgnConfig.ImageWidth;
            dto.Height = visSgnConfig.ImageHeight;
        }

        /// <summary>
        /// Returns the document's existing visible signatures as dtos, sorted so that the list
        /// begins at the configured corner and runs in the shift direction. A signature is skipped
        /// when it is null, invisible, has no widget properties or has a negative page.
        /// </summary>
        public List<GPdfVisualSignPositionDto> GetVisibleSignaturesOrdered(TElPDFDocument pdfDoc, GPdfVisualSignConfig.ShiftNextSgnToEnum order, GPdfVisualSignConfig.PageCornerEnum position, TElPDFSignature exclude, bool doTransform)
        {
            Logger.WriteLn("Reading existing visible signatures");

            List<GPdfVisualSignPositionDto> visSignatures = new List<GPdfVisualSignPositionDto>();

            if (pdfDoc.SignatureCount > 0)
            {
                for (int i = 0; i < pdfDoc.SignatureCount; i++)
                {
                    //projdi existujici podpisy a zjisti jejich velikost
                    TElPDFSignature sgn = pdfDoc.Signatures[i];
                    if (sgn == null)
                    {
                        continue;
                    }

                    Logger.WriteLn("Existing signature, visible?{0} Widget props={1} page={2} [{3}]", !sgn.Invisible, sgn.WidgetProps != null, sgn.Page, sgn.SigningTime);
                    if (sgn.Invisible || sgn.WidgetProps == null || sgn.Page < 0)
                        continue;
                    // Matching is by SigningTime alone, so every signature whose time equals that
                    // of exclude is left out together with it.
                    if (exclude != null && exclude.SigningTime == sgn.SigningTime)
                        continue;
                    TElPDFPageInfo pageInfo = pdfDoc.PageInfos[sgn.Page];
                    Logger.WriteLn("Added - {0}", sgn.SigningTime);
                    var dto = new GPdfVisualSignPositionDto(sgn.WidgetProps, pageInfo, sgn.Page);

                    visSignatures.Add(dto);
                }
            }

            if (visSignatures.Count == 0)
            {
                return visSignatures;
            }

            // Horizontal shifting sorts by X, ascending from a left corner and descending from a
            // right one. Any other direction, None included, sorts by Y: descending for bottom
            // corners and ascending for top corners.
            if (order == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
            {
                if (position == GPdfVisualSignConfig.PageCornerEnum.LeftBottom || position == GPdfVisualSignConfig.PageCornerEnum.LeftTop)
                {
                    return visSignatures.OrderBy(item => item.X).ToList();
                }
                else
                {
                    return visSignatures.OrderByDescending(item => item.X).ToList();
                }
            }
            else
            {
                if (position == GPdfVisualSignConfig.PageCornerEnum.LeftBottom || position == GPdfVisualSignConfig.PageCornerEnum.RightBottom)
                {
                    return visSignatures.OrderByDescending(item => item.Y).ToList();
                }else
                {
                    return visSignatures.OrderBy(item => item.Y).ToList();
                }
            }
        }

        /// <summary>
        /// Builds the collision box from the dto's X, Y, Width and Height as stored;
        /// System.Drawing's downward y axis does not matter here because only overlap is tested.
        /// </summary>
        private System.Drawing.Rectangle GetSigRectangle(GPdfVisualSignPositionDto sig)
        {
            return new System.Drawing.Rectangle(sig.X, sig.Y, sig.Width, sig.Height);
        }

        /// <summary>
        /// Opens the stream as a document for the duration of the call and computes positions with
        /// no signature excluded; the document is disposed before the caller gets the result.
        /// </summary>
        public List<GPdfVisualSignPositionDto> GetNextSignaturePositions(Stream pdfFile, GPdfVisualSignConfig visSgnConfig)
        {
            using (GTElPDFDocument doc = new GTElPDFDocument(pdfFile, Logger))
            {
                return GetNextSignaturePositions(doc.PdfDocument, visSgnConfig, null);
            }
        }

        /// <summary>
        /// Rectangle.IntersectsWith needs a real overlap, so boxes that only share an edge do not
        /// count: X 0 width 100 against X 100 width 100 gives false. The caller passes the new box
        /// with its rotation-adjusted size.
        /// </summary>
        private bool NeedsToShiftVisualSig(int xFromLeft, int yFromBottom, int width, int height, GPdfVisualSignPositionDto prevSig)
        {
            System.Drawing.Rectangle newSig = new System.Drawing.Rectangle(xFromLeft, yFromBottom, width, height);
            System.Drawing.Rectangle signal = GetSigRectangle(prevSig);
            return newSig.IntersectsWith(signal);
        }

        /// <summary>
        /// Zakladni hledani volneho mista pro umisteni podpisu.
        /// </summary>
        /// <param name="startXFromLeft">vychozi pozice</param>
        /// <param name="startYFromBottom">vychozi pozice</param>
        /// <param name="visSgnConfig">nastaveni</param>
        /// <param name="dto">dto</param>
        /// <param name="otherVisSignatures">podpisy testovane</param>
        /// <param name="newOffsetsDel">vyhledavaci delegat pomoci parametru =></param>
        private void GetNewOffsets(ref int startXFromLeft, ref int startYFromBottom, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto dto, List<GPdfVisualSignPositionDto> otherVisSignatures, GetNewOffsetsDelegate newOffsetsDel)
        {
            // Moves the candidate from its start position until it overlaps no listed signature on
            // its page. Each pass tests every signature in order, and on an overlap newOffsetsDel
            // moves the candidate; passes repeat until one finishes without a move. With
            // ShiftNextSgnTo None nothing is tested, so the start position is kept even if it
            // overlaps. The ref parameters are written only when the loop completes; any exception
            // is logged and rethrown wrapped in a GException.
            try
            {
                int maxIterations = 0;//tvrda pojistka proti zacykleni
                bool moved;
                int counter = 0;
                // The collision box turns with the page: a 100 × 50 image on a page with Rotate 90
                // or 270 is tested as 50 wide and 100 tall.
                int width = (dto.Rotate == 90 || dto.Rotate == 270) ? dto.Height : dto.Width;
                int height = (dto.Rotate == 90 || dto.Rotate == 270) ? dto.Width : dto.Height;

                int x = startXFromLeft;
                int y = startYFromBottom;

                do
                {
                    moved = false;
                    foreach (var sig in otherVisSignatures)
                    {
                        if (sig.PageIndex.Equals(dto.PageIndex) && visSgnConfig.ShiftNextSgnTo != GPdfVisualSignConfig.ShiftNextSgnToEnum.None)
                        {
                            if (NeedsToShiftVisualSig(x, y, width, height, sig))
                            {
                                // counter counts moves since the last line break, and the move
                                // made when it equals PicturesPerLine - 1 forces a new line and
                                // resets it. With PicturesPerLine 3 the first two moves stay on
                                // the line and the third wraps; with 1 every move wraps; with 0 or
                                // less no move is ever forced.
                                bool forceNewLine = counter == visSgnConfig.PicturesPerLine - 1;
                                counter++;
                                if (forceNewLine)
                                {
                                    counter = 0;
                                }
                                moved = true;
                                newOffsetsDel(ref x, ref y, dto, sig, visSgnConfig, forceNewLine);
                                // Every move after the thousandth clears moved again, so the do
                                // loop ends after the pass in which the count goes past 1000 and
                                // keeps whatever position it has reached.
                                maxIterations++;
                                if (maxIterations > 1000)
                                {
                                    //hardcoded protection if infinite loop.
                                    moved = false;
                                }
                            }
                        }
                    }
                } while (moved);
                startXFromLeft = x;
                startYFromBottom = y;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(29500017, 29550064, ex);
            }
        }

        /// <summary>
        /// offset signatury pro umisteni
        /// </summary>
        /// <param name="prevSig"></param>
        /// <param name="visSgnConfig"></param>
        /// <returns></returns>
        private int GetYForBottom(GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto newVisSgn)
        {
            // Y that puts the next box above prevSig: the top edge of prevSig plus the gap.
            // prevSig at Y 20 with Height 50 and a vertical shift of 5 gives 75. On a page rotated
            // 90 or 270 the horizontal shift is used as the gap, because the page axes are
            // swapped.
            if (newVisSgn.Rotate == 90 || newVisSgn.Rotate == 270)
                return prevSig.Y + prevSig.Height + visSgnConfig.NextSgnHorizontalShift;
            else
                return prevSig.Y + prevSig.Height + visSgnConfig.NextSgnVerticalShift;
        }

        /// <summary>
        /// Y for the next box below prevSig: its Y minus its own extent and the gap, so with equal
        /// heights the new box's top ends one gap below prevSig's bottom. Y 700, Height 50 and
        /// shift 5 give 645, and a 50-high box there spans 645 to 695. On rotated pages prevSig's
        /// Width and the horizontal shift take those roles.
        /// </summary>
        private int GetYForTop(GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto newVisSgn)
        {
            if (newVisSgn.Rotate == 90 || newVisSgn.Rotate == 270)
                return prevSig.Y - prevSig.Width - visSgnConfig.NextSgnHorizontalShift;
            else
                return prevSig.Y - prevSig.Height - visSgnConfig.NextSgnVerticalShift;
        }

        /// <summary>
        /// X to the right of prevSig: its X plus its width and the horizontal gap, for example X
        /// 30, Width 100 and shift 10 give 140. On rotated pages its Height and the vertical gap
        /// take those roles.
        /// </summary>
        private int GetXForLeft(GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto newVisSgn)
        {
            if (newVisSgn.Rotate == 90 || newVisSgn.Rotate == 270)
                return prevSig.X + prevSig.Height + visSgnConfig.NextSgnVerticalShift;
            else
                return prevSig.X + prevSig.Width + visSgnConfig.NextSgnHorizontalShift;
        }

        /// <summary>
        /// X to the left of prevSig: its X minus its extent and the gap, which leaves exactly one
        /// gap between the boxes when both are equally wide. X 400, Width 100 and shift 10 give
        /// 290.
        /// </summary>
        private int GetXForRight(GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto newVisSgn)
        {
            if (newVisSgn.Rotate == 90 || newVisSgn.Rotate == 270)
                return prevSig.X - prevSig.Height - visSgnConfig.NextSgnVerticalShift;
            else
                return prevSig.X - prevSig.Width - visSgnConfig.NextSgnHorizontalShift;
        }

        /// <summary>
        /// Strategy for the left-top corner. It moves right along a row or down a column. A row
        /// that would pass PageWidth, or a forced break, restarts at HorizontalOffset one image
        /// height plus gap lower. A column that goes below y 0, or a forced break, moves one width
        /// plus gap right and restarts near the top: PageHeight 842, VerticalOffset 20, Height 50
        /// and shift 5 give y 767.
        /// </summary>
        private void LeftTopNewOffsets(ref int x, ref int y, GPdfVisualSignPositionDto dto, GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, bool forceNewLine)
        {
            // The direction comes from GetShift, which swaps it on pages rotated 90.
            GPdfVisualSignConfig.ShiftNextSgnToEnum shift = GetShift(visSgnConfig, dto);
            if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
            {
                x = GetXForLeft(prevSig, visSgnConfig, dto);

                if (x + dto.Width > dto.PageWidth || forceNewLine)
                {
                    x = visSgnConfig.HorizontalOffset;
                    y = y - (dto.Height + visSgnConfig.NextSgnVerticalShift);
                }
            }
            else if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Vertical)
            {
                y = GetYForTop(prevSig, visSgnConfig, dto);
                if (y < 0 || forceNewLine)
                {
                    x = x + (dto.Width + visSgnConfig.NextSgnHorizontalShift);
                    y = dto.PageHeight - visSgnConfig.VerticalOffset - dto.Height - visSgnConfig.NextSgnVerticalShift;
                }
            }
        }

        /// <summary>
        /// Works like the left-top strategy, but rows stack upward. A wrapped row returns to
        /// HorizontalOffset with y raised by one height plus gap. A column climbs with
        /// GetYForBottom until y passes PageHeight or a break is forced, then moves one width plus
        /// gap right and drops back to VerticalOffset.
        /// </summary>
        private void LeftBottomNewOffsets(ref int x, ref int y, GPdfVisualSignPositionDto dto, GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, bool forceNewLine)
        {
            GPdfVisualSignConfig.ShiftNextSgnToEnum shift = GetShift(visSgnConfig, dto);
            if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
            {
                x = GetXForLeft(prevSig, visSgnConfig, dto);
                if (x + dto.Width > dto.PageWidth || forceNewLine)
                {
                    x = visSgnConfig.HorizontalOffset;
                    y = y + (dto.Height + visSgnConfig.NextSgnVerticalShift);
                }
            }
            else if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Vertical)
            {
                y = GetYForBottom(prevSig, visSgnConfig, dto);
                if (y > dto.PageHeight || forceNewLine)
                {
                    x = x + (dto.Width + visSgnConfig.NextSgnHorizontalShift);
                    y = visSgnConfig.VerticalOffset;
                }
            }
        }

        /// <summary>
        /// Strategy for the right-top corner. Rows run leftward with GetXForRight and wrap when x
        /// drops below 0 or a break is forced, restarting one row lower at PageWidth -
        /// HorizontalOffset - Width (595 - 20 - 100 = 475). Columns run downward and wrap when y
        /// drops below 0. On pages rotated 90 or 270 the column step uses Height and the vertical
        /// gap, and the restart y is measured from PageWidth with HorizontalOffset, because the
        /// dto's page sizes are swapped for those pages.
        /// </summary>
        private void RighTopNewOffsets(ref int x, ref int y, GPdfVisualSignPositionDto dto, GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, bool forceNewLine)
        {
            var shift = GetShift(visSgnConfig, dto);
            if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
            {
                x = GetXForRight(prevSig, visSgnConfig, dto);

                if (x < 0 || forceNewLine)
                {
                    x = dto.PageWidth - visSgnConfig.HorizontalOffset - dto.Width;
                    y = y - (dto.Height + visSgnConfig.NextSgnVerticalShift);
                }
            }
            else if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Vertical)
            {
                y = GetYForTop(prevSig, visSgnConfig, dto);
                if (y < 0 || forceNewLine)
                {
                    if (dto.Rotate == 90 || dto.Rotate == 270)
                    {
                        x = x - (dto.Height + visSgnConfig.NextSgnVerticalShift);
                        y = dto.PageWidth - visSgnConfig.HorizontalOffset - dto.Width - visSgnConfig.NextSgnHorizontalShift;
                    }
                    else
                    {
                        x = x - (dto.Width + visSgnConfig.NextSgnHorizontalShift);
                        y = dto.PageHeight - visSgnConfig.VerticalOffset - dto.Height - visSgnConfig.NextSgnVerticalShift;
                    }
                }
            }
        }

        /// <summary>
        /// Only Rotate 90 swaps the direction: Horizontal becomes Vertical and any other value
        /// becomes Horizontal, while 0, 180 and 270 keep the configured direction. The strategies
        /// are the only callers, and GetNewOffsets calls them only when the direction is not None.
        /// </summary>
        private GPdfVisualSignConfig.ShiftNextSgnToEnum GetShift(GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto dto)
        {
            var shift = visSgnConfig.ShiftNextSgnTo;

            if (dto.Rotate == 90)
            {
                if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
                    shift = GPdfVisualSignConfig.ShiftNextSgnToEnum.Vertical;
                else
                    shift = GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal;
            }

            return shift;
        }

        /// <summary>
        /// Strategy for the right-bottom corner. Rows run leftward and a wrapped row restarts at
        /// the right margin one height plus gap higher. Columns climb with GetYForBottom and, once
        /// past PageHeight or on a forced break, move one width plus gap left and restart at
        /// VerticalOffset.
        /// </summary>
        private void RightBottomNewOffsets(ref int x, ref int y, GPdfVisualSignPositionDto dto, GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, bool forceNewLine)
        {
            var shift = GetShift(visSgnConfig, dto);
            if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal)
            {
                x = GetXForRight(prevSig, visSgnConfig, dto);

                if (x < 0 || forceNewLine)
                {
                    x = dto.PageWidth - visSgnConfig.HorizontalOffset - dto.Width;
                    y = y + (visSgnConfig.NextSgnVerticalShift + dto.Height);
                }
            }
            else if (shift == GPdfVisualSignConfig.ShiftNextSgnToEnum.Vertical)
            {
                y = GetYForBottom(prevSig, visSgnConfig, dto);

                if (y > dto.PageHeight || forceNewLine)
                {
                    x = x - (dto.Width + visSgnConfig.NextSgnHorizontalShift);
                    y = visSgnConfig.VerticalOffset;
                }
            }
        }

        /// <summary>
        /// Transformuje pouzity roh na strane (je dan rotaci ale je potreba ho transformovat podle ni)
        /// </summary>
        /// <param name="rotate"></param>
        /// <param name="originalPosition"></param>
        /// <returns></returns>
        private GPdfVisualSignConfig.PageCornerEnum GetTransformedCornerPositionByRotation(int rotate, GPdfVisualSignConfig.PageCornerEnum originalPosition)
        {
            // Maps the configured corner to the corner of the unrotated page that shows in that
            // place once the rotation is applied. With Rotate 90, LeftTop becomes LeftBottom,
            // LeftBottom becomes RightBottom and so on around the page; 180 swaps opposite
            // corners; 270 turns the other way. Any other rotation, and any value that is not one
            // of the four corners, is returned unchanged.
            switch (rotate)
            {
                case 90:
                    switch (originalPosition)
                    {
                        case GPdfVisualSignConfig.PageCornerEnum.LeftTop:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftBottom;

                        case GPdfVisualSignConfig.PageCornerEnum.LeftBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.RightBottom;

                        case GPdfVisualSignConfig.PageCornerEnum.RightBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.RightTop;

                        case GPdfVisualSignConfig.PageCornerEnum.RightTop:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftTop;

                        default:
                            break;
                    }
                    break;

                case 180:
                    switch (originalPosition)
                    {
                        case GPdfVisualSignConfig.PageCornerEnum.LeftTop:
                            return GPdfVisualSignConfig.PageCornerEnum.RightBottom;

                        case GPdfVisualSignConfig.PageCornerEnum.LeftBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.RightTop;

                        case GPdfVisualSignConfig.PageCornerEnum.RightBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftTop;

                        case GPdfVisualSignConfig.PageCornerEnum.RightTop:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftBottom;

                        default:
                            break;
                    }
                    break;

                case 270:
                    switch (originalPosition)
                    {
                        case GPdfVisualSignConfig.PageCornerEnum.LeftBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftTop;

                        case GPdfVisualSignConfig.PageCornerEnum.LeftTop:
                            return GPdfVisualSignConfig.PageCornerEnum.RightTop;

                        case GPdfVisualSignConfig.PageCornerEnum.RightBottom:
                            return GPdfVisualSignConfig.PageCornerEnum.LeftBottom;

                        case GPdfVisualSignConfig.PageCornerEnum.RightTop:
                            return GPdfVisualSignConfig.PageCornerEnum.RightBottom;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }

            return originalPosition;
        }

        /// <summary>
        /// Start position for the corner chosen by GetTransformedCornerPositionByRotation. On an
        /// unrotated page left corners start at HorizontalOffset and right ones at PageWidth -
        /// Width - HorizontalOffset, bottom ones at VerticalOffset and top ones at PageHeight -
        /// Height - VerticalOffset. On 90 and 270 pages the dto's sizes are already swapped, so
        /// left corners take x = VerticalOffset, right corners take x = PageHeight - Height -
        /// VerticalOffset and top corners take y = PageWidth - Width - HorizontalOffset. Any other
        /// corner value leaves 0, 0.
        /// </summary>
        private void GetRotatedPosition(GPdfVisualSignConfig config, GPdfVisualSignPositionDto dto, out int x, out int y)
        {
            x = 0;
            y = 0;
            switch (GetTransformedCornerPositionByRotation(dto.Rotate, config.PositionOnPageCorner))
            {
                case GPdfVisualSignConfig.PageCornerEnum.LeftTop:
                    if (dto.Rotate == 90)
                    {
                        x = config.VerticalOffset;
                        y = dto.PageWidth - dto.Width - config.HorizontalOffset;
                        return;
                    }

                    if (dto.Rotate == 270)
                    {
                        x = config.VerticalOffset;
                        y = dto.PageWidth - dto.Width - config.HorizontalOffset;
                        return;
                    }

                    x = config.HorizontalOffset;
                    y = dto.PageHeight - dto.Height - config.VerticalOffset;
                    return;

                case GPdfVisualSignConfig.PageCornerEnum.LeftBottom:
                    if (dto.Rotate == 90)
                    {
                        x = config.VerticalOffset;
                        y = config.HorizontalOffset;
                        return;
                    }

                    if (dto.Rotate == 270)
                    {
                        x = config.VerticalOffset;
                        y = config.HorizontalOffset;
                        return;
                    }

                    x = config.HorizontalOffset;
                    y = config.VerticalOffset;
                    return;

                case GPdfVisualSignConfig.PageCornerEnum.RightTop:
                    if (dto.Rotate == 90)
                    {
                        // With a 595 × 842 page at Rotate 90 (dto PageWidth 842, PageHeight 595),
                        // a 100 × 50 image, VerticalOffset 10 and HorizontalOffset 20, this gives
                        // x 535 and y 722. That places a 50-wide, 100-tall box 10 in from the
                        // unrotated page's right edge and 20 below its top.
                        x = dto.PageHeight - dto.Height - config.VerticalOffset;
                        y = dto.PageWidth - dto.Width - config.HorizontalOffset;
                        return;
                    }

                    if (dto.Rotate == 270)
                    {
                        x = dto.PageHeight - dto.Height - config.VerticalOffset;
                        y = dto.PageWidth - dto.Width - config.HorizontalOffset;
                        return;
                    }

                    x = dto.PageWidth - dto.Width - config.HorizontalOffset;
                    y = dto.PageHeight - dto.Height - config.VerticalOffset;
                    return;

                case GPdfVisualSignConfig.PageCornerEnum.RightBottom:
                    if (dto.Rotate == 90)
                    {
                        x = dto.PageHeight - dto.Height - config.VerticalOffset;
                        y = config.VerticalOffset;

                        return;
                    }

                    if (dto.Rotate == 270)
                    {
                        x = dto.PageHeight - dto.Height - config.VerticalOffset;
                        y = config.HorizontalOffset;
                        return;
                    }

                    x = dto.PageWidth - dto.Width - config.HorizontalOffset;
                    y = config.VerticalOffset;
                    return;
            }
        }

        /// <summary>
        /// Builds one dto for each target page, which is every page when VisibleOnAllPages is set
        /// and otherwise only the last or the first, then places each dto. Existing visible
        /// signatures, minus excludeSig, are read once and shared by all pages; GetNewOffsets tests
        /// only those on the same page. The result is written to each dto's X and Y. Failures are
        /// logged and rethrown wrapped in a GException.
        /// </summary>
        private List<GPdfVisualSignPositionDto> GetNextSignaturePositions(TElPDFDocument pdfDoc, GPdfVisualSignConfig visSgnConfig, TElPDFSignature excludeSig)
        {
            try
            {
                List<GPdfVisualSignPositionDto> allDtos = new List<GPdfVisualSignPositionDto>();

                if (visSgnConfig.VisibleOnAllPages)
                {
                    Logger.WriteLn("Visible on all pages [{0}]", pdfDoc.PageInfoCount);
                    for (int i = 0; i < pdfDoc.PageInfoCount; i++)
                    {
                        var newDto = new GPdfVisualSignPositionDto();
                        SetPageInfo(ref newDto, pdfDoc, i);
                        SetImageInfo(ref newDto, visSgnConfig);

                        allDtos.Add(newDto);
                    }
                }
                else
                {
                    Logger.WriteLn("Visible on {0} page", visSgnConfig.PutSignToLastPage ? "last" : "first");

                    var newDto = new GPdfVisualSignPositionDto();

                    // PageInfoCount - 1 selects the last page; with the flag clear, page 0 is
                    // used.
                    SetPageInfo(ref newDto, pdfDoc, visSgnConfig.PutSignToLastPage ? pdfDoc.PageInfoCount - 1 : 0);
                    SetImageInfo(ref newDto, visSgnConfig);

                    allDtos.Add(newDto);
                }

                var visSignatures = GetVisibleSignaturesOrdered(pdfDoc, visSgnConfig.ShiftNextSgnTo, visSgnConfig.PositionOnPageCorner, excludeSig, true);

                foreach (var visSgn in allDtos)
                {
                    int newX = 0, newY = 0;
                    Logger.WriteLn("Visible on all pages [{0}]", pdfDoc.PageInfoCount);
                    GetRotatedPosition(visSgnConfig, visSgn, out newX, out newY);

                    // The corner chooses the strategy that walks past overlaps, so it has to match
                    // the corner GetRotatedPosition started from; both calls use the same
                    // transform with the same arguments.
                    switch (GetTransformedCornerPositionByRotation(visSgn.Rotate, visSgnConfig.PositionOnPageCorner))
                    {
                        case GPdfVisualSignConfig.PageCornerEnum.LeftTop:
                            GetNewOffsets(ref newX, ref newY, visSgnConfig, visSgn, visSignatures, new GetNewOffsetsDelegate(LeftTopNewOffsets));
                            break;

                        case GPdfVisualSignConfig.PageCornerEnum.RightTop:
                            GetNewOffsets(ref newX, ref newY, visSgnConfig, visSgn, visSignatures, new GetNewOffsetsDelegate(RighTopNewOffsets));
                            break;

                        case GPdfVisualSignConfig.PageCornerEnum.LeftBottom:
                            GetNewOffsets(ref newX, ref newY, visSgnConfig, visSgn, visSignatures, new GetNewOffsetsDelegate(LeftBottomNewOffsets));
                            break;

                        case GPdfVisualSignConfig.PageCornerEnum.RightBottom:
                            GetNewOffsets(ref newX, ref newY, visSgnConfig, visSgn, visSignatures, new GetNewOffsetsDelegate(RightBottomNewOffsets));
                            break;

                        default:
                            break;
                    }
                    visSgn.X = newX;
                    visSgn.Y = newY;
                }

                return allDtos;
            }
            catch (Exception e)
            {
                Logger.WriteLn(e);
                throw new GException(29500016, 29550063, e);
            }
        }

        /// <summary>
        /// Nastavi umisteni dle posledni dostupne from generika
        /// </summary>
        /// <param name="pdfDoc"></param>
        /// <param name="props"></param>
        /// <param name="visSgnConfig"></param>
        /// <param name="pos"></param>
        private void SetWidgetProps(TElPDFDocument pdfDoc, TElPDFSignatureWidgetProps props, GPdfVisualSignConfig visSgnConfig, GPdfVisualSignPositionDto pos)
        {
            // Applies one dto to the widget properties. It marks the dto's page, sets the size,
            // turns on AutoRotate for rotated pages and writes the offsets, scaled by the page's
            // stored width divided by the dto's PageWidth, or by its PageHeight on 90 and 270
            // pages. For a dto filled by SetPageInfo from the same page the ratio is 1, because
            // the sizes were swapped there. It differs for positions measured against another page
            // size: a dto with PageWidth 595 placed on an 842-wide page scales X 100 to 141. The
            // casts truncate toward zero.
            Logger.WriteLn("Setting visual signature position [{0}, {1}, {2}, {3}, {4}]", pos.PageIndex, pos.X, pos.Y, pos.Width, pos.Height);

            props.set_PagesToPlaceOn(pos.PageIndex, true);//ano je well-done protoze jinak se rotuje a na 4 stranu
            // A non-positive size leaves the widget's value as it was; width and height are set
            // again below, scaled, whenever the dto carries page sizes.
            if (pos.Width > 0)
            {
                props.Width = pos.Width;
            }

            if (pos.Height > 0)
            {
                props.Height = pos.Height;
            }

            TElPDFPageInfo pageInfoForSig = pdfDoc.PageInfos[pos.PageIndex];

            //umoznuje si pamatovat otoceni jako v libovolne citecce pokud je libovolna strana s podpisem jako portrait
            if (pageInfoForSig.Rotate != 0)
            {
                Logger.WriteLn($"Setting autorotate for {pageInfoForSig.Rotate}");
                props.AutoRotate = true;
            }

            //umisteni stranek na stejny pomer x pro vsechny strany PDF
            if (pos.PageWidth > 0)
            {
                double koefizientX;

                if (pageInfoForSig.Rotate == 90 || pageInfoForSig.Rotate == 270)
                {
                    koefizientX = (double)pageInfoForSig.Width / pos.PageHeight;
                }
                else
                {
                    koefizientX = (double)pageInfoForSig.Width / pos.PageWidth;
                }
                props.OffsetX = (int)(pos.X * koefizientX);
                props.Width = (int)(pos.Width * koefizientX);
            }
            else
            {
                // Without a page width the offset is copied unscaled, which is the case for a dto
                // that SetPageInfo left empty for a null page.
                props.OffsetX = pos.X;
            }
            //umisteni stranek na stejny pomer y pro vsechny strany PDF
            if (pos.PageHeight > 0)
            {
                // Y and Height are scaled by the same width-based ratio as X, so the box keeps its
                // aspect ratio.
                double koeficientY = 1;

                if (pageInfoForSig.Rotate == 90 || pageInfoForSig.Rotate == 270)
                {
                    koeficientY = (double)pageInfoForSig.Width / pos.PageHeight;
                }
                else
                {
                    koeficientY = (double)pageInfoForSig.Width / pos.PageWidth;
                }

                props.OffsetY = (int)(pos.Y * koeficientY);
                props.Height = (int)(pos.Height * koeficientY);
            }
            else
            {
                props.OffsetY = pos.Y;
            }

            Logger.WriteLn("Final visual signature position [{0}, {1}, {2}, {3}]", props.OffsetX, props.OffsetY, props.Width, props.Height);
        }

        /// <summary>
        /// Prepares a signature for per-page widgets: it turns off automatic placement, clears
        /// every page flag, subscribes the widget event and stores what the handler needs. The
        /// handler reads only the fields set here, so this must run before the document asks for
        /// widgets. Each call adds one more subscription to pdfDoc.
        /// </summary>
        protected void SetPositions(TElPDFDocument pdfDoc, TElPDFSignature signature, GPdfVisualSignConfig visSgnConfig, GVisualSgnText visualSgnText, List<GPdfVisualSignPositionDto> positions)
        {
            signature.WidgetProps.AutoPos = false; // takze jednoduche se musi pouzit SetPage() atd protoze jinak ty widgety polohuje jako sveho casu cokoliv nez je umisteni podpisu

            for (int i = 0; i < pdfDoc.PageInfoCount; i++)
            {
                // v dulezitych (automatizovanych jak plynou z testu) je VelkeDIL potreba pouziti widgetu na kazdou stranu dokumentu.
                signature.WidgetProps.set_PagesToPlaceOn(i, false);
            }

            pdfDoc.OnPrepareSignatureWidget += new TSBPDFPrepareSignatureWidgetEvent(PdfDoc_OnPrepareSignatureWidget);

            m_Positions = positions;
            m_Doc = pdfDoc;
            m_VisSgnConfig = visSgnConfig;
            m_VisualSgnText = visualSgnText;
        }

        /// <summary>
        /// Runs once per widget request. Each call takes the next stored position, clears the page
        /// flags so only that position's page stays set, and then applies position, text and
        /// background in that order; AddBackgroundImage stretches to the width and height that
        /// SetWidgetProps has just set. With three positions the calls use indices 0, 1 and 2, the
        /// third reports the last widget, and any later call finds the index at 3 and does nothing.
        /// An empty list makes the first call do nothing.
        /// </summary>
        private void PdfDoc_OnPrepareSignatureWidget(object Sender, TElPDFSignature Signature, ref bool IsLastSignatureWidget)
        {
            if ((m_Doc != null) && (m_LastPosIndex < m_Positions.Count))
            {
                m_LastPosIndex++;
                if (m_LastPosIndex < m_Positions.Count)
                {
                    var item = m_Positions[m_LastPosIndex];

                    for (int i = 0; i < m_Doc.PageInfoCount; i++)
                    {
                        // v dulezitych (automatizovanych jak plynou z testu) je VelkeDIL potreba pouziti widgetu na kazdou stranu dokumentu.
                        Signature.WidgetProps.set_PagesToPlaceOn(i, false);
                    }

                    SetWidgetProps(m_Doc, Signature.WidgetProps, m_VisSgnConfig, item);

                    // The text is fitted to the dto's size, not to the scaled widget size that
                    // SetWidgetProps wrote.
                    int tW = item.Width;
                    int tH = item.Height;

                    this.AddInfoText(Signature, m_VisSgnConfig, m_VisualSgnText, tW, tH);

                    this.AddBackgroundImage(Signature, m_VisSgnConfig.PictureContent, m_VisSgnConfig.LoadedImageWidth, m_VisSgnConfig.LoadedImageHeight, m_VisSgnConfig.EmptyBackground);

                    IsLastSignatureWidget = m_LastPosIndex == (m_Positions.Count - 1);
                }
            }
        }

        /// <summary>
        /// GetFontFolder calls this on each candidate directory in turn; a null or empty argument
        /// checks the current working directory.
        /// </summary>
        private bool FreeSherifFontExists(string FontDirectory)
        {
            var dir = GetFreeSherifFontDir(FontDirectory);
            WriteLn(" Checking FreeSherif font exists in '{0}'", dir ?? "<null>");

            // All four files must be present. dir always ends with a separator, so the names are
            // joined straight on.
            if ((File.Exists(dir + @"FreeSerif.ttf")) &&
                (File.Exists(dir + @"FreeSerif.ufm")) &&
                (File.Exists(dir + @"FreeSerif.w")) &&
                (File.Exists(dir + @"FreeSerif.ctg")))
            {
                WriteLn("All font files are present in directory.");
                return true;
            }

            WriteLn($"Warning! NOT All font files are present ({C_FREESERIFFONTNAME} .ttf, .ufm, .w, .ctg)");

            return false;
        }

        //GIO-733 prevod do dir aplikace a pro adresare bez prav mensi
        private string GetFreeSherifFontDir(string FontDirectory)
        {
            // Uses the argument when it is non-empty and otherwise the process's current working
            // directory, which depends on how the process was started.
            string FontDir = "";
            if (!string.IsNullOrEmpty(FontDirectory))
            {
                FontDir = FontDirectory;
            }
            else
            {
                FontDir = Directory.GetCurrentDirectory();
            }
            // Adds a trailing separator (a backslash on Windows), because callers join file names by plain string
            // concatenation.
            if (!FontDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                FontDir = FontDir + Path.DirectorySeparatorChar;
            }
            return FontDir;
        }

        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(IntPtr hdc, DeviceCaps nIndex);

        [DllImport("shcore.dll", EntryPoint = "GetDpiForMonitor")]
        private static extern uint GetDpiForMonitor(IntPtr hmonitor, int dpiType, out uint dpiX, out uint dpiY);

        [DllImport("user32.dll", EntryPoint = "MonitorFromWindow")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, uint dwFlags);

        private enum DeviceCaps
        {
            /// <summary>
            /// Logical pixels inch in X
            /// </summary>
            LOGPIXELSX = 88,

            /// <summary>
            /// Horizontal width in pixels
            /// </summary>
            HORZRES = 8,

            /// <summary>
            /// Horizontal width of entire desktop in pixels
            /// </summary>
            DESKTOPHORZRES = 118
        }

        private static int GetSystemDpi()
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                System.IntPtr desktop = g.GetHdc();
                int LogicalScreenWidth = GetDeviceCaps(desktop, DeviceCaps.HORZRES);
                int PhysicalScreenWidth = GetDeviceCaps(desktop, DeviceCaps.DESKTOPHORZRES);
                g.ReleaseHdc(desktop);
                return (int)(96f * ((float)PhysicalScreenWidth / (float)LogicalScreenWidth));
            }
        }
     

        private static int SystemDpi => GetSystemDpi();

        /// <summary>
        /// Converts a GDI+ measurement to 96-dpi units by dividing by DpiX / 96; the height is
        /// divided by the horizontal dpi too. At 144 dpi the scale is 1.5, so a measured 30 × 15
        /// becomes 20 × 10.
        /// </summary>
        private System.Drawing.SizeF MeasureString(System.Drawing.Graphics graphics, string text, System.Drawing.Font font)
        {
            System.Drawing.SizeF size = graphics.MeasureString(text, font);

            const float systemScale = 96f;

            float dpiScaleX = graphics.DpiX / systemScale;

            size.Width /= dpiScaleX;
            size.Height /= dpiScaleX;

            return size;
        }

        /// <summary>
        /// Fits the text lines to a box of the given size. It drops empty lines from the end, gives
        /// each remaining line an equal band of height, tunes each font size against that band and
        /// the box width, then sets each line's Y. Fonts are measured with FreeSerif loaded from
        /// the font folder, so GetFontFolder may unpack files here. Changes are made on the list
        /// that is passed in.
        /// </summary>
        private void AdjustTextLines(GPdfVisualSignConfig config, List<GVisualSgnTextLine> lines, int vizualizationWidth, int vizualizationHeight)
        {
            List<int> toRemove = new List<int>();
            bool allWhiteSpaceFromTop = true;

            // Walks from the end and stops collecting at the first line that has text, so only
            // trailing null or empty lines are removed and empty lines between text lines stay.
            // The indices are collected in descending order, which keeps every later RemoveAt
            // index valid.
            for (int i = lines.Count - 1; i >= 0; i--)
            {
                if (lines[i] == null || lines[i].sText.IsNullOrEmpty())
                {
                    if (allWhiteSpaceFromTop)
                    {
                        toRemove.Add(i);
                    }
                }
                else
                {
                    allWhiteSpaceFromTop = false;
                }
            }

            foreach (int j in toRemove)
            {
                lines.RemoveAt(j);
            }

            if (lines.Count == 0)
            {
                return;
            }

            const float acceptedFactor = 0.6f;
            const float step = 0.1f;

            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(vizualizationWidth, vizualizationHeight));
            string path = GetFreeSerifFontPath(GetFontFolder(config.FontFolder));
            System.Drawing.Text.PrivateFontCollection privateFonts = new System.Drawing.Text.PrivateFontCollection();
            privateFonts.AddFontFile(path);

            // Each line gets an equal share of the box height, and integer division drops the
            // remainder. Height 50 with 4 lines gives 12. An empty list returns before this point.
            double fontOkHeight = vizualizationHeight / lines.Count;

            for (int i = lines.Count - 1; i >= 0; i--)
            {
                GVisualSgnTextLine line = lines[i];
                // An empty line kept between text lines gets size 6 and is not measured.
                if (line.sText.IsNullOrEmpty())
                {
                    line.FontSize = 6;
                }
                else
                {
                    // Sizing runs in three loops with steps of 0.1. The first grows the font while
                    // 0.6 of the measured height is below the band; with a band of 12 that goes on
                    // until the line measures 20 units high. The second shrinks it while the text
                    // is wider than the box. The third shrinks it while 0.6 of the height is above
                    // the band.
                    System.Drawing.Font font = new System.Drawing.Font(privateFonts.Families[0], line.FontSize, System.Drawing.FontStyle.Regular);
                    System.Drawing.SizeF size = MeasureString(graphics, line.sText, font);

                    //increase font size for small font sizes
                    while (fontOkHeight > (size.Height * acceptedFactor))
                    {
                        font = new System.Drawing.Font(privateFonts.Families[0], font.Size + step, System.Drawing.FontStyle.Regular);
                        size = MeasureString(graphics, line.sText, font);
                        if (fontOkHeight > (size.Height * acceptedFactor))
                        {
                            // Only sizes still below the band mark are stored, so FontSize keeps
                            // the last size before the mark was crossed.
                            line.FontSize = font.Size;
                        }
                    }
                    //if text is bigger than acceptable width, then decrease font size
                    while (vizualizationWidth < size.Width)
                    {
                        font = new System.Drawing.Font(privateFonts.Families[0], line.FontSize - step, System.Drawing.FontStyle.Regular);
                        size = MeasureString(graphics, line.sText, font);
                        line.FontSize = font.Size;
                    }
                    //#GIO- 4714 - muze se stat ze uz je moc velky font size a zvetsuje se na stale velku a ma se zmensovat
                    while (size.Height * acceptedFactor > fontOkHeight)
                    {
                        font = new System.Drawing.Font(privateFonts.Families[0], line.FontSize - step, System.Drawing.FontStyle.Regular);
                        size = MeasureString(graphics, line.sText, font);
                        line.FontSize = font.Size;
                    }
                }
            }

            for (int i = 0; i < lines.Count; i++)
            {
                lines[i].Y = vizualizationHeight - (fontOkHeight * (i + 1)) + 2;
            }
        }

        /// <summary>
        /// nastavi info o visualni signature
        /// </summary>
        /// <param name="Sgn"></param>
        /// <param name="VisSgnConfigParam"></param>
        private void AddInfoText(TElPDFSignature Sgn, GPdfVisualSignConfig VisSgnConfigParam, GVisualSgnText vissgntext, int vizualizationWidth, int vizualizationHeight)
        {
            // Replaces the widget caption with the signature text lines. A null text object raises
            // GArgumentNullException. The lines come from GetTextLines, are fitted to the given
            // size by AdjustTextLines and are then added to the widget's custom text one by one
            // with their own position and font size.
            if (vissgntext == null)
            {
                throw new GArgumentNullException(29500014, nameof(vissgntext));
            }

            Sgn.WidgetProps.SignerCaption = "";

            Logger.WriteLn("Creating text widget.");
            TElPDFSignatureWidgetText CaptionText = new TElPDFSignatureWidgetText();
            Sgn.WidgetProps.CustomText.Add(CaptionText);
            var fontcolortouse = VisSgnConfigParam.GetPFGTextColor;
            if (fontcolortouse != null)
            {
                CaptionText.CustomData = fontcolortouse;
            }

            var lines = GetTextLines(vissgntext, VisSgnConfigParam);

            AdjustTextLines(VisSgnConfigParam, lines, vizualizationWidth, vizualizationHeight);

            Sgn.WidgetProps.CustomText.Clear();
            foreach (var i in lines)
            {
                Sgn.WidgetProps.CustomText.Add(i.sText, i.X, i.Y, i.FontSize);
            }
        }

        private List<GVisualSgnTextLine> GetTextLines(GVisualSgnText vissgntext, GPdfVisualSignConfig VisSgnConfigParam)
        {
            // Without custom text, builds the default block: an optional signature line, the
            // signer title line, which is added even when it is empty, and optional subject,
            // issuer and expiry lines, each with fixed arguments offset from ImageHeight.
            // AdjustTextLines later replaces Y and FontSize, and AddFreeSerifFont reads only the
            // text. With custom text the configured lines are returned.
            if (!vissgntext.IsCustom)
            {
                List<GVisualSgnTextLine> lines = new List<GVisualSgnTextLine>();

                string separator;

                if (CanAddLine(vissgntext.ElSignatureCaption, vissgntext.ElSignatureValue, out separator))
                {
                    lines.Add(new GVisualSgnTextLine(vissgntext.ElSignatureCaption + separator + vissgntext.ElSignatureValue, 6, VisSgnConfigParam.ImageHeight - 13, 6));
                }

                lines.Add(new GVisualSgnTextLine(vissgntext.SignerTitle + separator, 6, VisSgnConfigParam.ImageHeight - 22, 6));//vzdy zobrazen..ale medzera

                if (CanAddLine(vissgntext.SubjectCaption, vissgntext.SubjectValue, out separator))
                {
                    lines.Add(new GVisualSgnTextLine(vissgntext.SubjectCaption + separator + vissgntext.SubjectValue, 6, VisSgnConfigParam.ImageHeight - 31, 5));
                }

                if (CanAddLine(vissgntext.IssuerCaption, vissgntext.IssuerValue, out separator))
                {
                    lines.Add(new GVisualSgnTextLine(vissgntext.IssuerCaption + separator + vissgntext.IssuerValue, 6, VisSgnConfigParam.ImageHeight - 37, 5));
                }

                if (CanAddLine(vissgntext.NotAfter, vissgntext.NotAfterStr, out separator))
                {
                    lines.Add(new GVisualSgnTextLine(vissgntext.NotAfter + separator + vissgntext.NotAfterStr, 6, VisSgnConfigParam.ImageHeight - 43, 5));
                }

                return lines;
            }
            else
            {
                return vissgntext.CustomTextLines;
            }
        }

        /// <summary>
        /// A pair is kept unless both parts are null or empty, and the separator is ": " only when
        /// the caption has text: caption "Issuer" with an empty value gives "Issuer: ", while an
        /// empty caption with value "X" gives just "X".
        /// </summary>
        private bool CanAddLine(string firstPhrase, string secondPhrase, out string separator)
        {
            separator = GetSeparator(firstPhrase);//nepridavat oddelovac
            return !(firstPhrase.IsNullOrEmpty() && secondPhrase.IsNullOrEmpty());//takhle prazdne strany nepridavat
        }

        private string GetSeparator(string wordBeforeSep)
        {
            if (!wordBeforeSep.IsNullOrEmpty())
            {
                return ": ";
            }

            return "";
        }

        private static GPdfVisualSignPositionDto TransformPositionFromSbbToView(GPdfVisualSignPositionDto posForView, TElPDFPageInfo pageInfo)
        {
            GPdfVisualSignPositionDto result = new GPdfVisualSignPositionDto()
            {
                Rotate = pageInfo.Rotate,

                Width = posForView.Width,
                Height = posForView.Height,
                Y = posForView.Y,
                X = posForView.X,
                PageIndex = posForView.PageIndex,
                ID = posForView.ID,
                PageHeight = posForView.PageHeight,
                PageWidth = posForView.PageWidth
            };

            if (pageInfo.Rotate == 90)
            {
                result.Y = pageInfo.Width - posForView.Y - posForView.Height;
                result.X = posForView.X;
            }

            if (pageInfo.Rotate == 180)
            {
                result.Y = pageInfo.Width - posForView.Y;
                result.X = pageInfo.Width - posForView.X;
            }

            if (pageInfo.Rotate == 270)
            {
                result.Y = posForView.Y;
                result.X = pageInfo.Width - posForView.X;
            }

            return result;
        }

        private static GPdfVisualSignPositionDto TransformPositionForSbb(GPdfVisualSignPositionDto posForView, TElPDFPageInfo pageInfo)
        {
            GPdfVisualSignPositionDto result = new GPdfVisualSignPositionDto()
            {
                Rotate = pageInfo.Rotate,

                Width = posForView.Width,
                Height = posForView.Height,
                Y = posForView.Y,
                X = posForView.X,
                PageIndex = posForView.PageIndex,
                ID = posForView.ID,
                PageHeight = posForView.PageHeight,

                PageWidth = posForView.PageWidth
            };

            if (pageInfo.Rotate == 90)
            {
                result.Y = pageInfo.Width - posForView.Y - posForView.Height;
                result.X = posForView.X;
            }

            if (pageInfo.Rotate == 180)
            {
                result.Y = pageInfo.Width - posForView.Y;
                result.X = pageInfo.Width - posForView.X;
            }

            if (pageInfo.Rotate == 270)
            {
                result.Y = posForView.Y;
                result.X = pageInfo.Width - posForView.X;
            }

            return result;
        }

        /// <summary>
        /// Holds the page count and the first and last page sizes; a null page info leaves its
        /// width and height at 0.
        /// </summary>
        public class DocPagesInfo
        {
            public int PagesCount;
            public int FirstPageWidth;
            public int FirstPageHeight;
            public int LastPageWidth;
            public int LastPageHeight;

            public DocPagesInfo(TElPDFPageInfo pgInfoFirst, TElPDFPageInfo pgInfoLast, int pagecount)
            {
                if (pgInfoFirst != null)
                {
                    FirstPageWidth = pgInfoFirst.Width;
                    FirstPageHeight = pgInfoFirst.Height;
                }

                if (pgInfoLast != null)
                {
                    LastPageWidth = pgInfoLast.Width;
                    LastPageHeight = pgInfoLast.Height;
                }

                PagesCount = pagecount;
            }
        }

        #endregion Public Methods

        #region DLL Processing

        /// <summary>
        /// Loads the assembly by name and creates the type whose full name is the assembly name, a
        /// dot and className, using its public parameterless constructor, so the type must sit in a
        /// namespace named like the assembly. A missing type or constructor ends in an exception,
        /// not in a null result.
        /// </summary>
        public static object CreateObjectInstance(string assemblyName, string className)
        {
            return Assembly.Load(assemblyName).GetType(assemblyName + "." + className).GetConstructor(System.Type.EmptyTypes).Invoke(null);
        }

        /// <summary>
        /// Makes a late-bound call. It loads AssemblyName + ".dll" from a path, picks the public
        /// method whose parameter types equal the runtime types of the arguments, creates an
        /// instance with the parameterless constructor and invokes the method on it. A null
        /// argument leaves a null entry in the type array, which GetMethod rejects, so every
        /// argument must be non-null, and overloads are matched exactly on runtime types.
        /// </summary>
        public static object Process(string AssemblyName, string className, string methodName, object[] parameterForTheMethod)
        {
            object rv = null;

            MethodInfo theMethod = null;
            object theConstructor = null;
            Type type = null;
            Type[] typeofParameterForTheMethod;

            int i = 0;

            try
            {
                type = Assembly.LoadFrom(AssemblyName + ".dll").
                        GetType(AssemblyName + "." + className);

                typeofParameterForTheMethod = new Type[parameterForTheMethod.GetUpperBound(0) + 1];

                foreach (object o in parameterForTheMethod)
                {
                    if (o != null)
                        typeofParameterForTheMethod[i] = o.GetType();
                    i++;
                }

                theMethod = type.GetMethod(methodName, typeofParameterForTheMethod);
                theConstructor = type.GetConstructor(Type.EmptyTypes).Invoke(null);

                rv = theMethod.Invoke(theConstructor, parameterForTheMethod);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                theMethod = null;
                theConstructor = null;
                type = null;
                typeofParameterForTheMethod = null;
            }

            return rv;
        }

        #endregion DLL Processing

        #region PDFA2

        /// <summary>
        /// Finds the colour spaces named by the document's output intents. The current PDF bytes go
        /// to a temporary file, a late-bound engine opens a new PDF/A-2 target, merges that file in
        /// and returns its output intents, and each intent's Info text is classified. Both
        /// temporary files are deleted in finally blocks. Any failure is logged and the list
        /// gathered so far is returned, possibly empty, which AddBackgroundImage treats as no CMYK.
        /// The method runs once per background image, so every widget repeats the file round trip.
        /// </summary>
        internal List<TSBPDFColorSpaceType> GetUsedColorSpaces(TElPDFDocument pdfDoc) // COLORS 
        {
            List<TSBPDFColorSpaceType> resultColorSpaces = new List<TSBPDFColorSpaceType>();
            string tempFile = GTempFiles.CreateRegisteredTempFile(SYSALIXCommon.GetTempDirectory(), ".pdf");
            try
            {
                GIOSupport.StreamToFile(pdfDoc.PDFFile.Stream, tempFile);
                string resultFIle = GTempFiles.CreateRegisteredTempFile(SYSALIXCommon.GetTempDirectory(), ".pdf");
                try
                {
                    // The engine is created by name from another assembly, and the using block
                    // requires the created object to implement IDisposable at run time.
                    dynamic engine = CreateObjectInstance("Telvovio.Report.Interface", "GPdfEngine");
                    using (engine)
                    {
                        engine.NewPdfA2(resultFIle);
                        engine.MergeIn(tempFile);

                        var intents = engine.GetOutputIntents();
                        if (intents != null)
                        {
                            foreach (dynamic info in intents)
                            {
                                // The tests run in order, so Info that contains both RGB and CMYK
                                // counts as RGB, and Info that matches none adds nothing.
                                // Upper-casing makes the matching ignore case.
                                if (info.Info.ToUpper().Contains("RGB"))
                                    resultColorSpaces.Add(TSBPDFColorSpaceType.ctRGB);
                                else if (info.Info.ToUpper().Contains("CMYK") || info.Info.ToUpper().Contains("U.S. WEB COATED (SWOP) V2") ||
                                        info.Info.ToUpper().Contains("U.S. WEB UNCOATED V2"))
                                    resultColorSpaces.Add(TSBPDFColorSpaceType.ctCMYK);
                                else if (info.Info.ToUpper().Contains("GRAY"))
                                    resultColorSpaces.Add(TSBPDFColorSpaceType.ctGRAY);
                            }
                        }
                    }
                }
                finally
                {
                    SYSALIXCommon.TryDeleteFile(resultFIle);
                }
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to get output intents");
            }
            finally
            {
                SYSALIXCommon.TryDeleteFile(tempFile);
            }

            return resultColorSpaces;
        }

        #endregion PDFA2

        #region Public Methods

        /// <summary>
        /// Makes a signature visible and sets up its widgets. Without a config a default left-top
        /// config is used. Positions come from the config when set and are otherwise computed with
        /// this signature excluded. SetPositions hooks the per-widget handler, then the remaining
        /// widget flags and default font sizes are set, and FreeSerif is embedded as a subset for
        /// the full signature text. Errors are logged and rethrown wrapped in a GException.
        /// </summary>
        public void AddVisualSignature(TElPDFSignature signature, TElPDFDocument pdfDoc, GVisualSgnText visualSgnText, GPdfVisualSignConfig visSgnConfig)
        {
            try
            {
                GPdfVisualSignConfig signConfig;

                if (visSgnConfig != null)
                {
                    signConfig = visSgnConfig;
                }
                else
                {
                    signConfig = new GPdfVisualSignConfig(GPdfVisualSignConfig.PageCornerEnum.LeftTop);
                }

                List<GPdfVisualSignPositionDto> positions = signConfig.SignaturePositions;

                if (positions == null)
                {
                    // Passing signature excludes it, by SigningTime, so the signature being set up
                    // here is not treated as an obstacle.
                    positions = GetNextSignaturePositions(pdfDoc, signConfig, signature);
                }

                signature.Invisible = false;
                signature.WidgetProps.AutoSize = false;
                signature.WidgetProps.UseLegacyVisualStyle = false;

                SetPositions(pdfDoc, signature, signConfig, visualSgnText, positions);

                signature.WidgetProps.NoView = false;
                signature.WidgetProps.Print = true;
                signature.WidgetProps.ToggleNoView = false;
                signature.WidgetProps.ShowTimestamp = false;
                signature.WidgetProps.AlgorithmCaption = "";
                signature.WidgetProps.AlgorithmInfo = "";
                signature.WidgetProps.AutoFontSize = false;
                signature.WidgetProps.TitleFontSize = 6;
                signature.WidgetProps.SectionTitleFontSize = 6;
                signature.WidgetProps.SectionTextFontSize = 5;
                signature.WidgetProps.HideDefaultText = true;


                // GetTextLines is called again here, and only the text is used, to choose which
                // glyphs the font subset keeps.
                AddFreeSerifFont(signConfig.FontFolder, signature.WidgetProps, GetTextLines(visualSgnText, signConfig));
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(29500015, 29550062, ex);
            }
        }

        /// <summary>
        /// Sets the widget background; emptyBackground turns it off. Otherwise the image is
        /// stretched to the widget's current width and height, which SetWidgetProps set just
        /// before. It is stored as CMYK when the document's output intents include CMYK, or as
        /// given with an RGB colour space otherwise, and in both cases it is labelled TIFF with the
        /// loaded image size.
        /// </summary>
        private void AddBackgroundImage(TElPDFSignature Sgn, byte[] picdata, int imageWidth, int imageHeight, bool emptyBackground)
        {
            Logger.WriteLn("    ");

            if (emptyBackground)
            {
                Sgn.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.bsNone;
                return;
            }

            Sgn.WidgetProps.StretchX = Sgn.WidgetProps.Width;
            Sgn.WidgetProps.StretchY = Sgn.WidgetProps.Height;
            Sgn.WidgetProps.AutoStretchBackground = false;

            if (this.GetUsedColorSpaces(m_Doc).Contains(TSBPDFColorSpaceType.ctCMYK))
            {
                // The CMYK path renders picdata to a bitmap at the loaded size, saves it as TIFF
                // into memory and passes that stream to GetCMYK for the final data.
                System.Drawing.Bitmap picture = GPdfVisualSignConfig.GetBitmap(picdata, imageWidth, imageHeight);
                using (Stream cmyk = new MemoryStream())
                {
                    picture.Save(cmyk, ImageFormat.Tiff);// nastavuje zalohu v cmyk formatu kterou akceptuji od verze 2
                    Sgn.WidgetProps.Background.Data = GPdfVisualSignConfig.GetCMYK(cmyk);
                }
                Sgn.WidgetProps.Background.ImageType = TSBPDFImageType.itTIFF;//GIO-22197
                Sgn.WidgetProps.Background.ColorSpaceType = TSBPDFColorSpaceType.ctCMYK;//GIO-22197
            }
            else
            {
                Sgn.WidgetProps.Background.Data = picdata;// bere jako RGB a tim padem by den pozdeji zahazen pravdepodobne se v transformaci formatu
                Sgn.WidgetProps.Background.ImageType = TSBPDFImageType.itTIFF;//GIO-22197
                Sgn.WidgetProps.Background.ColorSpaceType = TSBPDFColorSpaceType.ctRGB;//GIO-22197
            }
            Sgn.WidgetProps.Background.Width = imageWidth;
            Sgn.WidgetProps.Background.Height = imageHeight;
            Sgn.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.bsImageOnly;
        }

        //http://stackoverflow.com/questions/19414238/pdf-11-fonts-type0-ttf info o vnorenych fontech

        private string GetFreeSerifFontPath(string dir)
        {
            // Path.Combine works whether or not dir ends with a separator.
            return Path.Combine(dir, C_FREESERIFFONTNAME + ".ttf");
        }

        /// <summary>
        /// Returns the first directory that holds all four FreeSerif files, trying the given
        /// directory (or the working directory when it is empty) and then three fixed install
        /// locations. If none has them, it uses a FONT folder under the temp directory, creating it
        /// when needed and writing each missing file from the calling assembly's embedded
        /// resources; a missing resource raises GException. Files already in that folder are kept
        /// as they are.
        /// </summary>
        private string GetFontFolder(string FontDirectory)
        {
            string fontFolder;

            if (FreeSherifFontExists(FontDirectory)) //inak zkopiruj adresar
            {
                fontFolder = GetFreeSherifFontDir(FontDirectory);
            }
            else if (FreeSherifFontExists(@"C:\PROGRAM FILES (X86)\TELVOVIO"))
            {
                fontFolder = GetFreeSherifFontDir(@"C:\PROGRAM FILES (X86)\TELVOVIO");
            }
            else if (FreeSherifFontExists(@"C:\PROGRAM FILES\TELVOVIO"))
            {
                fontFolder = GetFreeSherifFontDir(@"C:\PROGRAM FILES\TELVOVIO");
            }
            else if (FreeSherifFontExists(@"C:\Windows\Downloaded Program Files"))
            {
                fontFolder = GetFreeSherifFontDir(@"C:\Windows\Downloaded Program Files");
            }
            else
            {
                string tempFolder = GTempFiles.GetTempDirectory();
                fontFolder = Path.Combine(tempFolder, "FONT");
                if (!Directory.Exists(fontFolder))
                {
                    try
                    {
                        // Creation first tries to give the new folder the temp folder's access
                        // rules and falls back to a plain create. Errors are logged, and one last
                        // plain create runs if the folder still does not exist, which can throw.
                        DirectorySecurity directorySecurity = null;
                        if (Directory.Exists(tempFolder))
                        {
                            directorySecurity = new DirectoryInfo(tempFolder).GetAccessControl();
                        }
                        WriteLn($"Creating Font Folder: {fontFolder}");

                        if (directorySecurity != null)
                        {
                            try
                            {
                                Directory.CreateDirectory(fontFolder, directorySecurity);
                            }
                            catch
                            {
                                Directory.CreateDirectory(fontFolder);
                            }
                        }
                        else
                        {
                            Directory.CreateDirectory(fontFolder);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLn(ex, "Failed to create font folder");
                    }
                    if (!Directory.Exists(fontFolder))
                    {
                        Directory.CreateDirectory(fontFolder);
                    }
                }

                string[] fontsToUnpack = new string[]
                {
                    "FreeSerif.ctg",
                    "FreeSerif.ttf",
                    "FreeSerif.ufm",
                    "FreeSerif.w"
                };

                foreach (string fontName in fontsToUnpack)
                {
                    string fontPath = Path.Combine(fontFolder, fontName);
                    if (!File.Exists(fontPath))
                    {
                        using (Stream s = Assembly.GetCallingAssembly().GetManifestResourceStream($"Telvovio.Security.Service.Font.{fontName}"))
                        {
                            if (s != null)
                            {
                                GIOSupport.StreamToFile(s, fontPath, true);
                            }
                            else
                            {
                                throw new GException(29500013, 23420054);
                            }
                        }
                    }
                }
            }
            return fontFolder;
        }

        /// <summary>
        /// Embeds FreeSerif in the widget as a Type0 composite font with a CIDFontType2 descendant.
        /// All line texts are joined, and an empty result adds no font. The font program is a
        /// subset for those characters, or the whole .ttf when subsetting fails. Metrics, widths
        /// and the CID-to-glyph map come from the .ufm file when it exists, and otherwise from
        /// fixed metrics plus the .w and .ctg files.
        /// </summary>
        private void AddFreeSerifFont(string FontDirectory, TElPDFSignatureWidgetProps Wid, List<GVisualSgnTextLine> textLines)
        {
            TElPDFCompositeFont FF0 = new TElPDFCompositeFont();
            TElPDFCIDFont PF2 = new TElPDFCIDFont();
            TElPDFCIDSystemInfo PSI2 = new TElPDFCIDSystemInfo();
            TElPDFCIDFontDescriptor PFD2 = new TElPDFCIDFontDescriptor();

            // GetFontFolder runs before the empty-text check, so it can unpack files even when no
            // font is added.
            string fontFolder = GetFontFolder(FontDirectory);
            string textSum = "";

            foreach (var textLine in textLines)
            {
                textSum += textLine.sText;
            }

            if (textSum.IsNullOrEmpty())
            {
                return;
            }

            byte[] subsetFont;

            try
            {
                subsetFont = CreateSubSet(textSum, new Uri(Path.Combine(fontFolder, "FreeSerif.ttf")));
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to create font subset");

                using (FileStream fs = new FileStream(Path.Combine(fontFolder, "FreeSerif.ttf"), FileMode.Open, FileAccess.Read))
                {
                    subsetFont = new byte[fs.Length];
                    fs.Read(subsetFont, 0, subsetFont.Length);
                }
            }

            PFD2.FontFile2 = subsetFont;

            if (File.Exists(Path.Combine(fontFolder, "FreeSerif.ufm")))
            {
                // The map holds two bytes per CID for 65,536 CIDs, with the glyph index
                // big-endian, and unlisted CIDs stay 0. Flags starts at 32, the nonsymbolic flag.
                byte[] cidTOgidMap = new byte[131072];
                PFD2.Flags = 32;

                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";

                StreamReader fr = new StreamReader(Path.Combine(fontFolder, "FreeSerif.ufm"));
                while (true)
                {
                    string line = fr.ReadLine();
                    if (line == null)
                        break;
                    line = line.Trim();
                    if (line == "")
                        continue;
                    // Fields are split on single spaces, so each .ufm line must have exactly one
                    // space between fields.
                    string[] arr = line.Split(' ');
                    if (arr.Length < 2)
                        continue;

                    // On a U line, arr[1] is the CID, arr[4] the width, arr[7] the glyph name,
                    // arr[10] the glyph index and arr[13] the value taken as XHeight for CID 88;
                    // these positions are fixed.
                    if (arr[0] == "U")
                    {
                        //char metrics line, process W and CID
                        if (arr.Length < 11)
                            continue;
                        // int.Parse throws on a malformed field, which ends this method, and
                        // AddVisualSignature wraps the error.
                        int cid = int.Parse(arr[1]);
                        int width = int.Parse(arr[4]);
                        if (cid >= 0)
                        {
                            int gid = int.Parse(arr[10]);
                            if (cid >= 0 && cid < 65535)
                                if (gid > 0)
                                {
                                    // Stores the glyph index high byte first: CID 65 with glyph 36
                                    // sets bytes 130 and 131 to 0 and 36. Only CIDs below 65535
                                    // with a glyph above 0 get a map entry and a width.
                                    cidTOgidMap[cid * 2] = (byte)(gid >> 8);
                                    cidTOgidMap[cid * 2 + 1] = (byte)(gid & 255);
                                    PF2.W.Add(cid, width);
                                }

                            //calculate xheight
                            if (arr.Length > 13)
                                if (cid == 88) //X
                                    PFD2.XHeight = int.Parse(arr[13]);
                        }
                        // The first .notdef width becomes MissingWidth; 600 is used when no line
                        // supplies one.
                        if (arr[7] == ".notdef")
                            if (PFD2.MissingWidth == 0)
                                PFD2.MissingWidth = width;
                    }
                    else if (arr[0] == "FontName")
                    {
                        PFD2.FontName = arr[1];
                    }
                    else if (arr[0] == "Weight")
                    {
                        // Weight sets StemV only while it is still 0, and a StdVW line always
                        // overwrites it, so StdVW takes precedence whatever the line order.
                        if (PFD2.StemV == 0)
                        {
                            line = arr[1].ToLower();
                            if (line == "bold" || line == "black")
                                PFD2.StemV = 120;
                            else
                                PFD2.StemV = 70;
                        }
                    }
                    else if (arr[0] == "ItalicAngle")
                    {
                        // Parsed with "." as the decimal separator whatever the thread culture,
                        // then truncated to an integer; a non-zero angle adds the italic flag 64.
                        PFD2.ItalicAngle = (int)double.Parse(arr[1], nfi);
                        if (PFD2.ItalicAngle != 0)
                            PFD2.Flags = PFD2.Flags | 64;
                    }
                    else if (arr[0] == "Ascender")
                    {
                        PFD2.Ascent = int.Parse(arr[1]);
                    }
                    else if (arr[0] == "Descender")
                    {
                        PFD2.Descent = int.Parse(arr[1]);
                    }
                    else if (arr[0] == "IsFixedPitch")
                    {
                        if (arr[1] == "true")
                            PFD2.Flags = PFD2.Flags | 1;
                    }
                    else if (arr[0] == "FontBBox")
                    {
                        if (arr.Length >= 5)
                        {
                            PFD2.FontBBoxX1 = int.Parse(arr[1]);
                            PFD2.FontBBoxY1 = int.Parse(arr[2]);
                            PFD2.FontBBoxX2 = int.Parse(arr[3]);
                            PFD2.FontBBoxY2 = int.Parse(arr[4]);
                        }
                    }
                    else if (arr[0] == "CapHeight")
                    {
                        PFD2.CapHeight = int.Parse(arr[1]);
                    }
                    else if (arr[0] == "StdVW")
                    {
                        PFD2.StemV = int.Parse(arr[1]);
                    }
                }
                fr.Close();
                if (PFD2.MissingWidth == 0)
                    PFD2.MissingWidth = 600;

                PF2.CIDToGIDMapData = cidTOgidMap;
            }
            else
            {
                // Without a .ufm file the descriptor gets fixed fallback metrics and a default
                // width, and the widths and glyph map are read from the other two files.
                PFD2.FontName = C_FREESERIFFONTNAME;
                PFD2.Ascent = 1166;
                PFD2.Descent = -446;
                PFD2.CapHeight = 1166;
                PFD2.Flags = 32;
                PFD2.FontBBoxX1 = -672;
                PFD2.FontBBoxY1 = -446;
                PFD2.FontBBoxX2 = 1588;
                PFD2.FontBBoxY2 = 1166;
                PFD2.ItalicAngle = 0;
                PFD2.StemV = 70;
                PFD2.MissingWidth = 700;
                PF2.DW = 700;

                StreamReader fr = new StreamReader(Path.Combine(fontFolder, "FreeSerif.w"));
                while (true)
                {
                    string line = fr.ReadLine();
                    if (line == null)
                        break;
                    line = line.Trim();
                    if (line == "")
                        continue;
                    // Each .w line is either "cid width" or "first last width": "65 722" adds one
                    // width, and "32 126 500" gives CIDs 32 to 126 a width of 500.
                    int p1 = line.IndexOf(' ');
                    if (p1 < 0)
                        continue;
                    int r1 = int.Parse(line.Substring(0, p1));
                    line = line.Substring(p1 + 1).Trim();
                    p1 = line.IndexOf(' ');
                    if (p1 >= 0)
                    {
                        int r2 = int.Parse(line.Substring(0, p1));
                        int width = int.Parse(line.Substring(p1 + 1));
                        PF2.W.AddRange(r1, r2, width);
                    }
                    else
                    {
                        int width = int.Parse(line);
                        PF2.W.Add(r1, width);
                    }
                }
                fr.Close();

                //FreeSerif.ctg
                using (FileStream fs = new FileStream(Path.Combine(fontFolder, C_FREESERIFFONTNAME + ".ctg"), FileMode.Open, FileAccess.Read))
                {
                    // The whole .ctg file becomes the CID-to-glyph map.
                    byte[] gtc = new byte[fs.Length];
                    fs.Read(gtc, 0, gtc.Length);
                    PF2.CIDToGIDMapData = gtc;
                }
            }
            FF0.BaseFont = PFD2.FontName;
            // Identity-H makes each two-byte code in the content equal to its CID, and the
            // descendant font maps CIDs to glyphs through CIDToGIDMapData.
            FF0.Encoding = "Identity-H";
            FF0.ResourceName = "T1_0";
            FToUnic(ref FF0);
            FF0.DescendantFonts = PF2;
            // The CID system info names Registry Adobe and Ordering UCS, the same pair declared in
            // the ToUnicode CMap that FToUnic sets.
            PSI2.Registry = "Adobe";
            PSI2.Ordering = "UCS";
            PF2.Subtype = "CIDFontType2";
            PF2.BaseFont = PFD2.FontName;
            PF2.CIDSystemInfo = PSI2;
            PF2.FontDescriptor = PFD2;

            // All four objects go to the widget: the two fonts plus the system info and descriptor
            // objects that they refer to.
            Wid.AddFont(FF0);
            Wid.AddFont(PF2);
            Wid.AddFontObject(PSI2);
            Wid.AddFontObject(PFD2);
        }

        /// <summary>
        /// Sets a ToUnicode CMap that maps every code from 0000 to FFFF to the Unicode value with
        /// the same number, so text extracted from the widget reads back as the codes that were
        /// written.
        /// </summary>
        private void FToUnic(ref TElPDFCompositeFont Font0)
        {
            Font0.ToUnicode = SBUtils.__Global.BytesOfString(
                        "%!PS-Adobe-3.0 Resource-CMap\r\n" +
                        "%%BeginResource: CMap Test-Map-Name\r\n" +
                        "%%Title: (Test-Map-Name Adobe UCS 0)\r\n" +
                        "%%Version: 1\r\n" +
                        "/CIDInit /ProcSet findresource begin\r\n" +
                        "12 dict begin\r\n" +
                        "begincmap\r\n" +
                        "/CIDSystemInfo 3 dict dup begin\r\n" +
                        "/Registry (Adobe) def\r\n" +
                        "/Ordering (UCS) def\r\n" +
                        "/Supplement 0 def\r\n" +
                        "end def\r\n" +
                        "/CMapName /Test-Map-Name def\r\n" +
                        "/CMapVersion 1 def\r\n" +
                        "/CMapType 0 def\r\n" +
                        "/WMode 0 def\r\n" +
                        "1 begincodespacerange\r\n" +
                        "<0000> <FFFF>\r\n" +
                        "endcodespacerange\r\n" +
                        "1 beginbfrange\r\n" +
                        "<0000> <FFFF> <0000>\r\n" +
                        "endbfrange\r\n" +
                        "endcmap\r\n" +
                        "CMapName currentdict /CMap defineresource pop\r\n" +
                        "end\r\n" +
                        "end\r\n" +
                        "%%EndResource\r\n" +
                        "%%EOF");
        }

        /// <summary>
        /// Shared signature of the four corner strategies: each reads the candidate through x and
        /// y, writes the moved position back in place and receives forceNewLine from GetNewOffsets.
        /// </summary>
        delegate void GetNewOffsetsDelegate(ref int x, ref int y, GPdfVisualSignPositionDto dto, GPdfVisualSignPositionDto prevSig, GPdfVisualSignConfig visSgnConfig, bool forceNewLine);

        private string LookupGlyphName(object sender, int UCS)
        {
            return GPDFGlyph.GetValue(UCS);
        }

        #endregion Public Methods
    }
}
