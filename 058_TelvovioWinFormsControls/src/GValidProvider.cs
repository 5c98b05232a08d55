/*
 * Lets designer settings or code attach a status icon with a tooltip to any Control. The
 * per-control settings are icon image, tip style, text, alignment, move and padding, and each
 * lives in its own dictionary where a missing key means the default value. Every per-control
 * setter ends in UpdatePictureBoxVisible, which creates, refreshes or destroys a PictureBox on the
 * nearest ancestor TabPage, IGTab panel or GUserControl. The box shows a resized icon, cut to its
 * non-transparent pixels by a Region and cached per control by tip style and icon size, and its
 * tooltip shows the text. Handlers on the control and on the box's parent keep position,
 * visibility and z-order current until Dispose unhooks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.WinForms.Controls.Properties;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Each provided property name pairs with a GetX/SetX method below; the Get methods carry the
    /// designer attributes, and their DefaultValue matches the value returned for a control with no
    /// entry, so defaults are not serialized.
    /// </summary>
    [ProvideProperty("IconImage", typeof(Control))]
    [ProvideProperty("TipStyle", typeof(Control))]
    [ProvideProperty("Text", typeof(Control))]
    [ProvideProperty("IconAlignment", typeof(Control))]
    [ProvideProperty("IconMove", typeof(Control))]
    [ProvideProperty("IconPadding", typeof(Control))]
    [ToolboxBitmap(typeof (ErrorProvider))]
    public class GValidProvider : Component, IExtenderProvider, IGObject
    {
        /// <summary>
        /// Default icon size in pixels, shared by the field initializer and ShouldSerializeIconSize
        /// so both agree on what counts as the default.
        /// </summary>
        private const int m_cnDefaultSizeWidth = 18;
        private const int m_cnDefaultSizeHeight = 18;

        /// <summary>
        /// Created lazily by the ToolTip property, so it stays null until a first picture box needs
        /// a tooltip; RemovePictureBox and Dispose check for null before using it.
        /// </summary>
        private GToolTip m_oToolTip;

        /// <summary>
        /// Fraction of the icon size by which EditTopRighCorner shifts the icon left and up, so the
        /// corner point lands at the icon's centre: an 18x18 icon moves by (-9, -9).
        /// </summary>
        private const double m_cnImageFraction = 0.5;

        /// <summary>
        /// One picture box per control whose icon is currently shown; an entry is added in
        /// CreatePictureBox and removed in RemovePictureBox, so a key here means the box exists.
        /// </summary>
        private Dictionary<Control, PictureBox> m_oInnerPictureBoxes = new Dictionary<Control, PictureBox>();
        /// <summary>
        /// Size applied to every picture box and to the resized image; also part of the cache key
        /// so a size change forces new images.
        /// </summary>
        private Size m_oIconSize = new Size(m_cnDefaultSizeWidth, m_cnDefaultSizeHeight);
        
        /// <summary>
        /// Per-control property stores. A control is present only while its value differs from the
        /// default, since each setter removes the entry when given the default.
        /// </summary>
        private Dictionary<Control, Image> m_oIconImages = new Dictionary<Control, Image>();
        private Dictionary<Control, TipStyle> m_oTipStyles = new Dictionary<Control, TipStyle>();
        private Dictionary<Control, string> m_oTexts = new Dictionary<Control, string>();
        private Dictionary<Control, IconAlignment> m_oIconAlignments = new Dictionary<Control, IconAlignment>();
        private Dictionary<Control, Size> m_oIconMoves = new Dictionary<Control, Size>();
        private Dictionary<Control, int> m_oIconPaddings = new Dictionary<Control, int>();
        /// <summary>
        /// Per-control cache of the resized image and its Region, tagged with the tip style and
        /// icon size used to build them; TryGetFromCache treats a mismatch on either as a miss.
        /// </summary>
        private Dictionary<Control, Tuple<Image, Region, TipStyle, Size>> m_oCacheImage = new Dictionary<Control, Tuple<Image, Region, TipStyle, Size>>();

        /// <summary>
        /// Set at the start of Dispose so any handler raised while unhooking and clearing returns
        /// at once instead of touching dictionaries that are being nulled.
        /// </summary>
        private bool m_bStopEvents;

        private IContainer components;

        /// <summary>
        /// Both constructors end in InitializeComponent; the second first registers the provider in
        /// a container, the designer's way of tying its disposal to the form.
        /// </summary>
        public GValidProvider()
        {
            InitializeComponent();
        }

        public GValidProvider(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Changing the size resizes, relocates and re-renders every existing picture box through
        /// OnIconSizeChanged; assigning the same size again does nothing.
        /// </summary>
        public Size IconSize
        {
            get { return m_oIconSize; }
            set
            {
                if (m_oIconSize == value) return;

                m_oIconSize = value;
                OnIconSizeChanged();
            }
        }

        /// <summary>
        /// Designer convention method: IconSize is written to generated code only when it differs
        /// from 18x18.
        /// </summary>
        private bool ShouldSerializeIconSize()
        {
            return (m_oIconSize != new Size(m_cnDefaultSizeWidth, m_cnDefaultSizeHeight));
        }

        /// <summary>
        /// Creates the tooltip on first access with ShowAlways set, and hands back the same
        /// instance afterwards.
        /// </summary>
        private GToolTip ToolTip
        {
            get
            {
                if (m_oToolTip == null)
                {
                    m_oToolTip = new GToolTip();
                    m_oToolTip.ShowAlways = true;
                }

                return m_oToolTip;
            }
        }

        #region No documented public API

        /// <summary>
        /// A null result means no custom image, in which case UpdateImage falls back to the
        /// built-in image for the control's tip style.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(null), Description("Umožňuje nastavit/získat obrázek ikony")]
        public Image GetIconImage(Control control)
        {
            if (control == null) throw new GArgumentNullException(23400250);
            
            Image l_oImage;
            if (m_oIconImages.TryGetValue(control, out l_oImage)) return l_oImage;

            return null;
        }

        /// <summary>
        /// A non-null image stores it, drops the cached render (the cache key does not include the
        /// image) and hooks VisibleChanged/ParentChanged. Null removes the entry and unhooks both
        /// event groups, but only if an entry existed. Either way visibility is then re-evaluated.
        /// </summary>
        public void SetIconImage(Control control, Image iconImage)
        {
            if (control == null) throw new GArgumentNullException(23400251);

            Image l_oTempImage;
            bool l_bDictionaryContainsKey = m_oIconImages.TryGetValue(control, out l_oTempImage);

            if (iconImage == null)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oIconImages.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oIconImages[control] = iconImage;
                TryRemoveCacheItem(control);
                RegisterControlPermanentEvents(control);
            }

            // Re-evaluated even when nothing changed, so a repeated call can still create or
            // remove the picture box if the control's state moved meanwhile.
            UpdatePictureBoxVisible(control);
        }

        /// <summary>
        /// TipStyle.None is the stored-nothing default; a style alone shows nothing, as visibility
        /// also needs a non-empty text.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(TipStyle.None), Description("Umožňuje nastavit/získat druh zobrazovaného tipu (určuje ikonu). Ikona a tooltip se zobrazí v případě, že bude nastaven neprázdný text.")]
        public TipStyle GetTipStyle(Control control)
        {
            if (control == null) throw new GArgumentNullException(23400258);

            TipStyle l_eTipStyle;
            if (m_oTipStyles.TryGetValue(control, out l_eTipStyle)) return l_eTipStyle;

            return TipStyle.None;
        }

        public void SetTipStyle(Control control, TipStyle tipStyle)
        {
            if (control == null) throw new GArgumentNullException(23400259);

            TipStyle l_eTempTipStyle;
            bool l_bDictionaryContainsKey = m_oTipStyles.TryGetValue(control, out l_eTempTipStyle);

            // No cache removal on the set branch: the cache is keyed by tip style, so a new style
            // already misses it.
            if (tipStyle == TipStyle.None)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oTipStyles.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oTipStyles[control] = tipStyle;
                RegisterControlPermanentEvents(control);
            }

            UpdatePictureBoxVisible(control);
        }

        /// <summary>
        /// Returns string.Empty, never null, for a control without text, which
        /// UpdatePictureBoxVisible relies on when reading Length.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(""), Localizable(true), Description("Umožňuje nastavit/získat stavový text (bude zobrazen při najetí myši). Ikona a tooltip se zobrazí v případě, že bude nastaven neprázdný text.")]
        public string GetText(Control control)
        {
            if (control == null) throw new GArgumentNullException(23400252);

            string l_sText;
            if (m_oTexts.TryGetValue(control, out l_sText)) return l_sText;

            return string.Empty;
        }

        public void SetText(Control control, string text)
        {
            if (control == null) throw new GArgumentNullException(23400253);

            // Null is normalized to empty, so clearing and passing null behave the same and the
            // dictionary never holds null or empty strings.
            if (text == null) text = string.Empty;

            string l_sTempText;
            bool l_bDictionaryContainsKey = m_oTexts.TryGetValue(control, out l_sTempText);

            if (text == string.Empty)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oTexts.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oTexts[control] = text;
                RegisterControlPermanentEvents(control);
            }

            UpdatePictureBoxVisible(control);
        }

        /// <summary>
        /// EditTopRighCorner is the default, so a control with no entry still gets the corner
        /// placement computed by GetTopRightCornerAlignment.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(IconAlignment.EditTopRighCorner), Description("Určuje pozici ikony na prvku")]
        public IconAlignment GetIconAlignment(Control control)
        {
            if (control == null) throw new GArgumentNullException(23400254);

            IconAlignment l_eIconAlignment;
            if (m_oIconAlignments.TryGetValue(control, out l_eIconAlignment)) return l_eIconAlignment;

            return IconAlignment.EditTopRighCorner;
        }

        public void SetIconAlignment(Control control, IconAlignment iconAlignment)
        {
            if (control == null) throw new GArgumentNullException(23400255);

            IconAlignment l_eTempIconAlignment;
            bool l_bDictionaryContainsKey = m_oIconAlignments.TryGetValue(control, out l_eTempIconAlignment);

            // Setting the default removes the entry, and the event and cache clean-up runs just as
            // in the other setters.
            if (iconAlignment == IconAlignment.EditTopRighCorner)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oIconAlignments.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oIconAlignments[control] = iconAlignment;
                RegisterControlPermanentEvents(control);
            }

            UpdatePictureBoxVisible(control);
        }
        /// <summary>
        /// Extra (x, y) offset added after alignment and padding in UpdatePictureBoxLocation;
        /// Size.Empty (0, 0) is the default and is not stored.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(typeof(Size), "0, 0"), Description("Určuje volitelný posun obrázku v ose x a y navíc proti pozici určené vlastností IconAlignment.")]
        public Size GetIconMove(Control control)
        {
            if (control == null) throw new GArgumentNullException(23300004);

            Size l_oIconMove;
            if (m_oIconMoves.TryGetValue(control, out l_oIconMove)) return l_oIconMove;

            return Size.Empty;
        }
        public void SetIconMove(Control control, Size move)
        {
            if (control == null) throw new GArgumentNullException(23300005);

            Size l_oTempIconMove;
            bool l_bDictionaryContainsKey = m_oIconMoves.TryGetValue(control, out l_oTempIconMove);

            // A zero offset counts as unset and removes the entry.
            if (move == Size.Empty)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oIconMoves.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oIconMoves[control] = move;
                RegisterControlPermanentEvents(control);
            }

            UpdatePictureBoxVisible(control);
        }


        /// <summary>
        /// Padding is applied only on the x axis, its sign chosen by GetPaddingVector from the
        /// alignment side.
        /// </summary>
        [Category("_GValidProvider"), DefaultValue(0), Description("Určuje prostor navíc (v pixelech) mezi ikonou a prvkem. Může být i záporné (posune ikonu směrem k prvku).")]
        public int GetIconPadding(Control control)
        {
            if (control == null) throw new GArgumentNullException(23400256);

            int l_nIconPadding;
            if (m_oIconPaddings.TryGetValue(control, out l_nIconPadding)) return l_nIconPadding;

            return 0;
        }

        /// <summary>
        /// Stores the padding like the other setters; zero removes the entry.
        /// </summary>
        [Obsolete("Umí posun jen v ose x, nahraďte za SetIconMove typu Size, která umí posun v x, y!")]
        public void SetIconPadding(Control control, int padding)
        {
            if (control == null) throw new GArgumentNullException(23400257);

            int l_nTempIconPadding;
            bool l_bDictionaryContainsKey = m_oIconPaddings.TryGetValue(control, out l_nTempIconPadding);

            if (padding == 0)
            {
                if (l_bDictionaryContainsKey)
                {
                    m_oIconPaddings.Remove(control);
                    UnregisterControlPermanentEvents(control);
                    UnregisterControlEvents(control);
                    TryRemoveCacheItem(control);
                }
            }
            else
            {
                m_oIconPaddings[control] = padding;
                RegisterControlPermanentEvents(control);
            }

            UpdatePictureBoxVisible(control);
        }

        #endregion

        #region Public interface

        /// <summary>
        /// Collects the texts of controls whose current tip style equals the argument, in
        /// dictionary enumeration order; controls with text but no style match only TipStyle.None.
        /// </summary>
        public string[] GetAllTexts(TipStyle tipStyle)
        {
            var l_oTexts = new List<string>();
            foreach (var pair in m_oTexts)
            {
                if (pair.Value != null && pair.Value.Length > 0 && (GetTipStyle(pair.Key) == tipStyle))
                {
                    l_oTexts.Add(pair.Value);
                }
            }

            return l_oTexts.ToArray();
        }

        /// <summary>
        /// Text is set before the style, and each call re-evaluates visibility, so the box may be
        /// shown only after the second call once both conditions hold.
        /// </summary>
        public void SetStatus(Control control, string text, TipStyle tipStyle)
        {
            SetText(control, text);
            SetTipStyle(control, tipStyle);
        }

        /// <summary>
        /// Clears text and tip style of one control; a custom icon image, alignment, move or
        /// padding stays stored.
        /// </summary>
        public void ClearStatus(Control control)
        {
            SetText(control, null);
            SetTipStyle(control, TipStyle.None);
        }

        /// <summary>
        /// Walks only controls with a tip style set; a control that has text but no style keeps its
        /// text.
        /// </summary>
        public void ClearStatus()
        {
            // The keys are copied first because SetTipStyle with None removes entries from
            // m_oTipStyles, which would break enumeration of the live collection.
            foreach (var control in new List<Control>(m_oTipStyles.Keys))
            {
                if (control == null) continue;

                SetTipStyle(control, TipStyle.None);
                SetText(control, null);
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Returns null when the control currently has no picture box, which ShowPictureBox takes
        /// as the signal to create one.
        /// </summary>
        private PictureBox TryGetPictureBox(Control control)
        {
            PictureBox l_oPictureBox;
            return m_oInnerPictureBoxes.TryGetValue(control, out l_oPictureBox) ? l_oPictureBox : null;
        }

        /// <summary>
        /// Runs all three updates because size affects location (alignment uses the box size) and
        /// the image must be re-rendered at the new size.
        /// </summary>
        private void OnIconSizeChanged()
        {
            foreach (var pair in m_oInnerPictureBoxes)
            {
                if (pair.Value != null)
                {
                    UpdatePictureBoxSize(pair.Key, pair.Value);
                    UpdatePictureBoxLocation(pair.Key, pair.Value);
                    UpdateImage(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>
        /// Location helper that silently does nothing for controls without a visible picture box.
        /// </summary>
        private void TryUpdatePictureBoxLocation(Control control)
        {
            var l_oInnerPictureBox = TryGetPictureBox(control);
            if (l_oInnerPictureBox != null)
            {
                UpdatePictureBoxLocation(control, l_oInnerPictureBox);
            }
        }

        /// <summary>
        /// Called from the control's Layout handler; does nothing unless a picture box exists.
        /// </summary>
        private void TryUpdateInnerEditAlignment(Control control)
        {
            var l_oInnerPictureBox = TryGetPictureBox(control);
            if (l_oInnerPictureBox != null)
            {
                UpdateInnerEditAlignment(control, l_oInnerPictureBox);
            }
        }

        /// <summary>
        /// Only for EditTopRighCorner: when the control exposes an edit rectangle, the box is
        /// repositioned against it, otherwise the position from the last full update stays.
        /// </summary>
        private void UpdateInnerEditAlignment(Control control, PictureBox pictureBox)
        {
            if (GetIconAlignment(control) != IconAlignment.EditTopRighCorner) return;

            var l_oEditRectangle = FindEditScreenRectangle(control);
            if (l_oEditRectangle != Rectangle.Empty)
            {
                UpdatePictureBoxLocation(control, pictureBox, l_oEditRectangle);
            }
        }

        /// <summary>
        /// Returns the screen rectangle of the edit area for a GLabeledTextBox in vertical layout;
        /// for any other control, or a horizontal one, Rectangle.Empty means no edit area.
        /// </summary>
        private Rectangle FindEditScreenRectangle(Control parent)
        {
            var l_oLabeledTextBox = parent as GLabeledTextBox;
            if (l_oLabeledTextBox != null)
            {
                // With horizontal orientation the corner placement falls back to the whole
                // control's top-right corner.
                if (l_oLabeledTextBox.HorizontalOrientation) return Rectangle.Empty;

                // EditRect is used as the control's client coordinates; keeping its Y and height
                // but spanning the full control width puts the icon at the control's right edge
                // level with the edit area's top.
                var l_oEditRect = l_oLabeledTextBox.EditRect;
                l_oEditRect.Width = l_oLabeledTextBox.Width;
                l_oEditRect.X = 0;
                return parent.RectangleToScreen(l_oEditRect);
            }

            return Rectangle.Empty;
        }


        /// <summary>
        /// Takes the image and Region from the cache when the tip style and icon size still match,
        /// otherwise builds them and stores them before assigning to the box.
        /// </summary>
        private void UpdateImage(Control control, PictureBox pictureBox)
        {
            var l_eTipStyle = GetTipStyle(control);
            var l_oCachedItem = TryGetFromCache(control, l_eTipStyle, m_oIconSize);
            if (l_oCachedItem == null)
            {
                // A custom icon image wins over the tip style image; with neither, image and
                // region stay null.
                Image l_oImage = GetIconImage(control) ?? GetTipStyleImage(l_eTipStyle);
                Image l_oResizedImage = (l_oImage == null) ? null : GImageTool.ResizeImage(l_oImage, m_oIconSize, true);
                // Fully transparent black is the colour treated as cut away; the Region limits the
                // box's visible and clickable area to the remaining pixels.
                Region l_oRegion = (
                                       (l_oResizedImage == null) ? null :
                                            BitmapToRegion(l_oResizedImage as Bitmap, Color.FromArgb(0, 0, 0, 0)));

                // Cached even when the image is null, so a control without any image does not
                // rebuild on each update.
                SaveItemToCache(control, l_oResizedImage, l_oRegion, l_eTipStyle, m_oIconSize);
                l_oCachedItem = new Tuple<Image, Region>(l_oResizedImage, l_oRegion);
            }

            pictureBox.Image = l_oCachedItem.Item1;
            pictureBox.Region = l_oCachedItem.Item2;
        }

        /// <summary>
        /// Rebuilds a two-item tuple so callers see only image and region; null means a miss
        /// because of no entry, another tip style or another icon size.
        /// </summary>
        private Tuple<Image, Region> TryGetFromCache(Control control, TipStyle tipStyle, Size iconSize)
        {
            Tuple<Image, Region, TipStyle, Size> l_oCachedItem;
            if (m_oCacheImage.TryGetValue(control, out l_oCachedItem) &&
                (l_oCachedItem.Item3 == tipStyle) &&
                l_oCachedItem.Item4 == iconSize)
            {
                return new Tuple<Image, Region>(l_oCachedItem.Item1, l_oCachedItem.Item2);
            }

            return null;
        }

        /// <summary>
        /// Overwrites any previous entry for the control, so at most one rendering per control is
        /// kept.
        /// </summary>
        private void SaveItemToCache(Control control, Image image, Region region, TipStyle tipStyle, Size iconSize)
        {
            m_oCacheImage[control] = new Tuple<Image, Region, TipStyle, Size>(image, region, tipStyle, IconSize);
        }

        /// <summary>
        /// Builds a region row by row from horizontal runs of pixels that differ from the
        /// transparency colour. For a row where x = 2..5 are opaque and x = 6 is transparent, one
        /// rectangle (2, y, 4, 1) is added.
        /// </summary>
        private Region BitmapToRegion(Bitmap bitmap, Color transparencyColor)
        {
            var l_oPath = new System.Drawing.Drawing2D.GraphicsPath();
            int l_nPixelSpacingWidth = bitmap.Width;
            int l_nPixelSpacingHeight = bitmap.Height;

            int l_nRectX = 0;
            for (int l_nRectY = 0; l_nRectY < l_nPixelSpacingHeight; l_nRectY++)
            {
                l_nRectX = 0;
                // The outer scan looks for the first opaque pixel of a run; the inner loop below
                // finds where that run ends.
                for (int l_nIndex = 0; l_nIndex < l_nPixelSpacingWidth; l_nIndex++)
                {
                    if (bitmap.GetPixel(l_nIndex, l_nRectY) != transparencyColor)
                    {
                        l_nRectX = l_nIndex;

                        int l_nSpacingIndex;
                        // Stops at the first transparent pixel, or at the bitmap width when the
                        // run reaches the right edge.
                        for (l_nSpacingIndex = l_nRectX; l_nSpacingIndex < l_nPixelSpacingWidth; l_nSpacingIndex++)
                        {
                            if (bitmap.GetPixel(l_nSpacingIndex, l_nRectY) == transparencyColor)
                            {
                                break;
                            }
                        }

                        // Rectangle one pixel high covering the run, end exclusive: width = end
                        // index minus start index.
                        l_oPath.AddRectangle(new Rectangle(l_nRectX, l_nRectY, l_nSpacingIndex - l_nRectX, 1));
                        // Resumes after the run; the pixel at the end index is transparent (or
                        // past the edge), so the outer loop's increment skipping it loses nothing.
                        l_nIndex = l_nSpacingIndex;
                    }
                }
            }

            // The region is built from the path, after which the path is no longer needed and is
            // disposed here.
            var l_oRegion = new Region(l_oPath);
            l_oPath.Dispose();

            return l_oRegion;
        }

        /// <summary>
        /// Assigns the control's current text as the picture box tooltip; an empty text gives an
        /// empty tooltip.
        /// </summary>
        private void UpdateText(Control control, PictureBox pictureBox)
        {
            ToolTip.SetToolTip(pictureBox, GetText(control));
        }

        private void UpdatePictureBoxSize(Control control, PictureBox pictureBox)
        {
            pictureBox.Size = m_oIconSize;
        }

        /// <summary>
        /// Overload without an edit rectangle; for EditTopRighCorner the rectangle is then looked
        /// up again inside GetTopRightCornerAlignment.
        /// </summary>
        private void UpdatePictureBoxLocation(Control control, PictureBox pictureBox)
        {
            UpdatePictureBoxLocation(control, pictureBox, Rectangle.Empty);
        }
        /// <summary>
        /// Computes the position in the control's parent coordinates, converts it to screen and
        /// then to the picture box parent's coordinates, clips it to that parent and assigns it
        /// only when it changed.
        /// </summary>
        private void UpdatePictureBoxLocation(Control control, PictureBox pictureBox, Rectangle editScreenRectangle)
        {
            IconAlignment l_eIconAlignment = GetIconAlignment(control);
            int l_nIconPodding = GetIconPadding(control);
            Size l_nIconMove = GetIconMove(control);
            // Starting point is the control's top-left in its parent's client area.
            Point l_oAttachedPoint = control.Location;
            // Offsets are summed in order alignment, padding, move. Example: control at (100, 50)
            // sized 200x20, icon 18x18, MiddleRight, padding 3, move (0, 2): (100+200, 50+1) then
            // (303, 51) then (303, 53).
            l_oAttachedPoint += GetAlignmentVector(control, l_eIconAlignment, pictureBox.Size, editScreenRectangle);
            l_oAttachedPoint += GetPaddingVector(l_nIconPodding, l_eIconAlignment);
            l_oAttachedPoint += l_nIconMove;

            // The box usually sits on a higher ancestor than the control's own parent, so the
            // point goes through screen coordinates to switch coordinate systems.
            Point l_oScreenPoint = control.Parent.PointToScreen(l_oAttachedPoint);

            Control l_oPictureBoxParentNotNull = pictureBox.Parent;

            // A box with no parent (no TabPage, IGTab or GUserControl ancestor was found) keeps
            // its location unchanged.
            if (l_oPictureBoxParentNotNull != null)
            {
                Point l_nLocalPoint = l_oPictureBoxParentNotNull.PointToClient(l_oScreenPoint);
                // Keeps the whole icon inside the parent's client area even when alignment pushes
                // it past an edge.
                l_nLocalPoint = ClippedPoint(l_oPictureBoxParentNotNull, l_nLocalPoint, pictureBox.Size);
                
                // Assigning only on change avoids raising LocationChanged and relayout when the
                // position is already right.
                if (pictureBox.Location != l_nLocalPoint)
                {
                    pictureBox.Location = l_nLocalPoint;
                }
            }
        }

        /// <summary>
        /// Pulls a point back so a box of pictureSize stays inside parent. Example: parent width
        /// 300, x = 290, width 18 gives x = 282.
        /// </summary>
        private Point ClippedPoint(System.Windows.Forms.Control parent, Point localPoint, Size pictureSize)
        {
            Point result = localPoint;

            // Right and bottom overflow are fixed first and negative values last, so when the
            // parent is smaller than the icon the left or top edge wins and the result is 0.
            if (parent.Width < (localPoint.X + pictureSize.Width))
                result.X = parent.Width - pictureSize.Width;
            if (parent.Height < (localPoint.Y + pictureSize.Height))
                result.Y = parent.Height - pictureSize.Height;
            // Checks the original point, so a position that was negative only after the right-edge
            // correction is not reset here.
            if (localPoint.X < 0)
                result.X = 0;
            if (localPoint.Y < 0)
                result.Y = 0;

            return result;
        }

        /// <summary>
        /// Offset from the control's top-left to the icon's top-left. Left alignments place the
        /// icon outside the control by its width, right ones start at the control width, Inner ones
        /// stay inside, and Middle ones centre vertically with integer division.
        /// </summary>
        private Size GetAlignmentVector(Control control, IconAlignment iconAlignment, Size pictureSize, Rectangle editScreenRectangle)
        {
            switch (iconAlignment)
            {
                case IconAlignment.BottomLeft:
                    return new Size(-1 * pictureSize.Width, control.Height - pictureSize.Height);
                case IconAlignment.BottomRight:
                    return new Size(control.Width, control.Height - pictureSize.Height);
                case IconAlignment.MiddleLeft:
                    return new Size(-1 * pictureSize.Width, (control.Height - pictureSize.Height) / 2);
                case IconAlignment.MiddleRight:
                    return new Size(control.Width, (control.Height - pictureSize.Height) / 2);
                case IconAlignment.TopLeft:
                    return new Size(-1 * pictureSize.Width, 0);
                case IconAlignment.TopRight:
                    return new Size(control.Width, 0);
                case IconAlignment.InnerLeft:
                    return new Size(0, (control.Height - pictureSize.Height) / 2);
                case IconAlignment.InnerRight:
                    return new Size(control.Width - pictureSize.Width, (control.Height - pictureSize.Height) / 2);
                // Delegates to the corner calculation, which may use the edit rectangle passed in
                // or look it up.
                case IconAlignment.EditTopRighCorner:
                    return GetTopRightCornerAlignment(control, iconAlignment, pictureSize, editScreenRectangle);
                default:
                    return new Size(0, 0);
            } 
        }

        /// <summary>
        /// Places the icon's centre on a top-right corner: that of the edit area when
        /// FindEditScreenRectangle gives one, otherwise that of the whole control.
        /// </summary>
        private Size GetTopRightCornerAlignment(Control control, IconAlignment iconAlignment, Size imageSize, Rectangle editScreenRectangle)
        {
            if (editScreenRectangle == Rectangle.Empty)
            {
                editScreenRectangle = FindEditScreenRectangle(control);
            }

            // Half the icon size negated; the double product is truncated toward zero, so an odd
            // 17-pixel icon gives -8.
            var l_oAlignmentSize = new Size((int)(-1 * imageSize.Width * m_cnImageFraction), (int)(-1 * imageSize.Height * m_cnImageFraction));
            // Without an edit area the result is (control width - half width, -half height), e.g.
            // (191, -9) for a 200-wide control and an 18x18 icon.
            if (editScreenRectangle == Rectangle.Empty) return new Size(control.Width, 0) + l_oAlignmentSize;

            var l_oEditRectangle = control.RectangleToClient(editScreenRectangle);

            // The edit rectangle is converted back to control client coordinates; its X is 0 and
            // its width the control width, so the result is (width - half width, edit top - half
            // height).
            return new Size(l_oEditRectangle.Width, 0) + l_oAlignmentSize + new Size(l_oEditRectangle.Location);
        }

        /// <summary>
        /// Padding moves the icon away from the control on its side: negative x for left
        /// alignments, positive x for right ones and the edit corner; unknown values get no
        /// padding.
        /// </summary>
        private Size GetPaddingVector(int l_nIconPadding, IconAlignment iconAlignment)
        {
            switch (iconAlignment)
            {
                case IconAlignment.BottomLeft:
                case IconAlignment.MiddleLeft:
                case IconAlignment.TopLeft:
                case IconAlignment.InnerLeft:
                    return new Size(-1 * l_nIconPadding, 0);
                case IconAlignment.BottomRight:
                case IconAlignment.MiddleRight:
                case IconAlignment.TopRight:
                case IconAlignment.InnerRight:
                case IconAlignment.EditTopRighCorner:
                    return new Size(l_nIconPadding, 0);
                default:
                    return new Size(0, 0);
            } 
        }

        /// <summary>
        /// The icon is shown only when there is a style or a custom image, a non-empty text, and
        /// the control is visible and has a parent; Visible reads false while any ancestor is
        /// hidden, so hiding a container hides the icon too.
        /// </summary>
        private void UpdatePictureBoxVisible(Control control)
        {
            bool l_bIsVisible = (
                (GetTipStyle(control) != TipStyle.None || GetIconImage(control) != null) &&
                GetText(control).Length > 0 && control.Visible &&
                control.Parent != null);

            PictureBox l_oPictureBox = TryGetPictureBox(control);

            if (l_bIsVisible)
            {
                ShowPictureBox(control, l_oPictureBox);
            }
            else
            {
                HidePictureBox(control, l_oPictureBox);
            }
        }

        /// <summary>
        /// A new box is fully updated and events are hooked before it is made visible, so it never
        /// appears at a stale position; parent events are hooked only when the box is created.
        /// </summary>
        private void ShowPictureBox(Control control, PictureBox pictureBox)
        {
            if (pictureBox == null)
            {
                // CreatePictureBox cannot return null, so the check below always passes on this
                // path.
                pictureBox = CreatePictureBox(control);
                UpdateAll(control, pictureBox);
                RegisterControlEvents(control);
                RegisterParentEvents(pictureBox.Parent);
            }
            else
            {
                UpdateAll(control, pictureBox);
                RegisterControlEvents(control);
            }

            // Shown last, after size, image, tooltip and location are set.
            if (pictureBox != null)
            {
                pictureBox.Visible = true;
            }
        }

        /// <summary>
        /// Hiding destroys the box: events are unhooked, the box is removed and disposed, and its
        /// cached image is dropped, so the next show starts from scratch.
        /// </summary>
        private void HidePictureBox(Control control, PictureBox pictureBox)
        {
            if (pictureBox != null)
            {
                pictureBox.Visible = false;
            }

            if (pictureBox != null)
            {
                UnregisterControlEvents(control);
                UnregisterParentEvents(pictureBox.Parent);
                // Also removes the control from m_oInnerPictureBoxes, which is why the parent
                // events are unhooked just before while pictureBox.Parent is still readable.
                RemovePictureBox(control, pictureBox);
                TryRemoveCacheItem(control);
            }
        }

        /// <summary>
        /// Removes the control's cached rendering if one exists; calling it for a control without
        /// one is harmless.
        /// </summary>
        private void TryRemoveCacheItem(Control control)
        {
            if (m_oCacheImage.ContainsKey(control))
            {
                m_oCacheImage.Remove(control);
            }
        }

        /// <summary>
        /// Order matters: the image and size come before the location, because the location uses
        /// pictureBox.Size, and z-order comes last, once the box is in place.
        /// </summary>
        private void UpdateAll(Control control, PictureBox pictureBox)
        {
            UpdateImage(control, pictureBox);
            UpdateText(control, pictureBox);
            UpdatePictureBoxSize(control, pictureBox);
            UpdatePictureBoxLocation(control, pictureBox);
            // Keeps every picture box above the sibling controls of its parent.
            UpdatePictureBoxesZOrder();
        }

        /// <summary>
        /// The box is created hidden and registered in m_oInnerPictureBoxes right away, so later
        /// lookups find it even before it is shown.
        /// </summary>
        private PictureBox CreatePictureBox(Control control)
        {
            var l_oPictureBox = new PictureBox();
            l_oPictureBox.Visible = false;

            // Parent search order: nearest TabPage ancestor, else the PanelMain of the nearest
            // IGTab, else the nearest GUserControl; if none exists the box has no parent and stays
            // unplaced.
            l_oPictureBox.Parent = (
                FindParentTabPage(control) ??
                FindParentGTab(control) ??
                FindParentUserControl(control));

            // Add throws on a duplicate key; ShowPictureBox calls this only after TryGetPictureBox
            // returned null for the control.
            m_oInnerPictureBoxes.Add(control, l_oPictureBox);

            return l_oPictureBox;
        }

        /// <summary>
        /// Detaches the box from its parent and the map, clears its tooltip entry and disposes it;
        /// afterward the box must not be reused.
        /// </summary>
        private void RemovePictureBox(Control control, PictureBox pictureBox)
        {
            if (pictureBox.Parent != null)
            {
                pictureBox.Parent.Controls.Remove(pictureBox);
            }
            m_oInnerPictureBoxes.Remove(control);
            // Setting an empty tooltip releases the tooltip's association with the box before it
            // is disposed.
            if (m_oToolTip != null) m_oToolTip.SetToolTip(pictureBox, string.Empty);
            pictureBox.Dispose();
        }

        /// <summary>
        /// Recursively walks up the parent chain and returns the first TabPage found, or null at
        /// the top of the chain.
        /// </summary>
        private Control FindParentTabPage(Control control)
        {
            Control l_oControlParent = control.Parent;
            if (l_oControlParent == null) return null;

            var l_oTabPageParent = l_oControlParent as TabPage;
            if (l_oTabPageParent != null) return l_oControlParent;

            return FindParentTabPage(l_oControlParent);
        }

        /// <summary>
        /// Same upward walk for IGTab, but returns the tab's PanelMain rather than the tab itself,
        /// so the box is placed inside that panel.
        /// </summary>
        private Control FindParentGTab(Control control)
        {
            Control l_oControlParent = control.Parent;
            if (l_oControlParent == null) return null;

            var l_oGTabParent = l_oControlParent as IGTab;

            // PanelMain may be null, in which case the ?? chain in CreatePictureBox falls through
            // to the GUserControl search.
            if (l_oGTabParent != null) return l_oGTabParent.PanelMain;

            return FindParentGTab(l_oControlParent);
        }

        /// <summary>
        /// Upward walk returning the nearest GUserControl ancestor, used as the last fallback
        /// parent.
        /// </summary>
        private Control FindParentUserControl(Control control)
        {
            Control l_oControlParent = control.Parent;
            if (l_oControlParent == null) return null;

            var l_oUserControlParent = l_oControlParent as GUserControl;

            if (l_oUserControlParent != null) return l_oControlParent;

            return FindParentUserControl(l_oControlParent);
        }

        /// <summary>
        /// Permanent events stay hooked while the control has any stored setting, so showing or
        /// hiding the control, or moving it to another parent, re-evaluates the icon.
        /// </summary>
        private void RegisterControlPermanentEvents(Control control)
        {
            // Unhooking first keeps at most one handler subscription, since each setter may call
            // this repeatedly for the same control.
            UnregisterControlPermanentEvents(control);

            if (control != null)
            {
                control.VisibleChanged += Control_VisibleChanged;
                control.ParentChanged += Control_ParentChanged;
            }
        }

        private void UnregisterControlPermanentEvents(Control control)
        {
            if (control != null)
            {
                control.VisibleChanged -= Control_VisibleChanged;
                control.ParentChanged -= Control_ParentChanged;
            }
        }

        /// <summary>
        /// Location, size and layout events are hooked only while a picture box is shown; unhooking
        /// first again prevents double subscription.
        /// </summary>
        private void RegisterControlEvents(Control control)
        {
            UnregisterControlEvents(control);

            if (control != null)
            {
                control.LocationChanged += Control_LocationChanged;
                control.SizeChanged += Control_SizeChanged;
                control.Layout += Control_Layout;
            }
        }

        private void UnregisterControlEvents(Control control)
        {
            if (control != null)
            {
                control.LocationChanged -= Control_LocationChanged;
                control.SizeChanged -= Control_SizeChanged;
                control.Layout -= Control_Layout;
            }
        }

        /// <summary>
        /// Reorders boxes whenever the shared parent gains, loses or lays out children, so a
        /// control added later does not cover the icons.
        /// </summary>
        private void RegisterParentEvents(Control pictureBoxParent)
        {
            UnregisterParentEvents(pictureBoxParent);

            if (pictureBoxParent != null)
            {
                pictureBoxParent.ControlAdded += PictureBoxParent_ControlAdded;
                pictureBoxParent.ControlRemoved += PictureBoxParent_ControlRemoved;
                pictureBoxParent.Layout += PictureBoxParent_Layout;
            }
        }

        private void UnregisterParentEvents(Control pictureBoxParent)
        {
            if (pictureBoxParent != null)
            {
                pictureBoxParent.ControlAdded -= PictureBoxParent_ControlAdded;
                pictureBoxParent.ControlRemoved -= PictureBoxParent_ControlRemoved;
                pictureBoxParent.Layout -= PictureBoxParent_Layout;
            }
        }

        /// <summary>
        /// Moving the control re-runs the full visibility check, which updates the existing box's
        /// position through UpdateAll.
        /// </summary>
        private void Control_LocationChanged(object sender, EventArgs e)
        {
            if (m_bStopEvents) return;

            Control l_oControl = sender as Control;
            UpdatePictureBoxVisible(l_oControl);
        }

        private void Control_SizeChanged(object sender, EventArgs e)
        {
            if (m_bStopEvents) return;

            Control l_oControl = sender as Control;
            UpdatePictureBoxVisible(l_oControl);
        }

        private void Control_VisibleChanged(object sender, EventArgs e)
        {
            if (m_bStopEvents) return;

            Control l_oControl = sender as Control;
            UpdatePictureBoxVisible(l_oControl);
        }

        private void Control_ParentChanged(object sender, EventArgs e)
        {
            if (m_bStopEvents) return;

            Control l_oControl = sender as Control;
            UpdatePictureBoxVisible(l_oControl);
        }

        /// <summary>
        /// Layout only refreshes the edit-area corner placement, not the whole box.
        /// </summary>
        private void Control_Layout(object sender, LayoutEventArgs e)
        {
            if (m_bStopEvents) return;

            Control l_oControl = sender as Control;
            TryUpdateInnerEditAlignment(l_oControl);
        }

        /// <summary>
        /// A removed child may leave the boxes at wrong child indexes, so the z-order is
        /// recomputed.
        /// </summary>
        private void PictureBoxParent_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (m_bStopEvents) return;

            UpdatePictureBoxesZOrder();
        }

        private void PictureBoxParent_ControlAdded(object sender, ControlEventArgs e)
        {
            if (m_bStopEvents) return;

            UpdatePictureBoxesZOrder();
        }

        private void PictureBoxParent_Layout(object sender, LayoutEventArgs e)
        {
            if (m_bStopEvents) return;

            UpdatePictureBoxesZOrder();
        }

        /// <summary>
        /// For each distinct box parent, puts its boxes at child indexes 0, 1, 2 … in dictionary
        /// order; index 0 is the front of the WinForms z-order, so all icons end above other
        /// children.
        /// </summary>
        private void UpdatePictureBoxesZOrder()
        {
            // Distinct is taken over parents, and the inner query picks the boxes of each one;
            // parentless boxes are skipped below.
            foreach (var parent in m_oInnerPictureBoxes.Values.Select(pictureBox => pictureBox.Parent).Distinct())
            {
                if (parent == null) continue;

                var l_oPictureBoxes = from pair in m_oInnerPictureBoxes where (pair.Value.Parent == parent) select pair.Value;

                // Starts at -1 so the first box gets index 0 after the increment.
                int l_nZOrderControlIndex = -1;
                foreach (var l_oPictureBox in l_oPictureBoxes)
                {
                    l_nZOrderControlIndex++;
                    // SetChildIndex is called only for a box that is out of place, so a layout
                    // pass where all boxes are already ordered changes nothing.
                    if (parent.Controls.GetChildIndex(l_oPictureBox) != l_nZOrderControlIndex)
                    {
                        parent.Controls.SetChildIndex(l_oPictureBox, l_nZOrderControlIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Built-in image for each tip style from the project resources; None and unknown values
        /// give null, and then only a custom image can be shown.
        /// </summary>
        private Image GetTipStyleImage(TipStyle tipStyle)
        {
            switch (tipStyle)
            {
                case TipStyle.Error:
                    return Resources.Icons__Gin__dialog_chyba;
                case TipStyle.Warning:
                    return Resources.Icons__Gin__dialog_varovani;
                case TipStyle.Question:
                    return Resources.Icons__Gin__dialog_dotaz;
                case TipStyle.Ok:
                    return Resources.Icons__Gin__stav_overeni_pozitivni;
                case TipStyle.Information:
                    return Resources.Icons__Gin__dialog_info;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Offers the extender properties on every Control except the provider itself.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            if (extendee == this) return false;
            return (extendee is Control);
        }

        #endregion

        /// <summary>
        /// Sets the stop flag, unhooks events from every control that has a box or text, unhooks
        /// box parents, and clears and nulls all dictionaries before disposing the tooltip and
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Set before any clean-up, because unhooking and clearing can raise events whose
                // handlers would otherwise use the dictionaries as they are being nulled.
                m_bStopEvents = true;

                if (m_oInnerPictureBoxes != null)
                {
                    foreach (var pair in m_oInnerPictureBoxes)
                    {
                        UnregisterControlPermanentEvents(pair.Key);
                        UnregisterControlEvents(pair.Key);
                        if (pair.Value != null) UnregisterParentEvents(pair.Value.Parent);
                    }
                    m_oInnerPictureBoxes.Clear();
                    m_oInnerPictureBoxes = null;
                }

                if (m_oTexts != null)
                {
                    foreach (var pair in m_oTexts)
                    {
                        UnregisterControlPermanentEvents(pair.Key);
                        UnregisterControlEvents(pair.Key);

                    }
                    m_oTexts.Clear();
                    m_oTexts = null;
                }

                if (m_oCacheImage != null)
                {
                    m_oCacheImage.Clear();
                    m_oCacheImage = null;
                }

                if (m_oToolTip != null)
                {
                    m_oToolTip.Dispose();
                    m_oToolTip = null;
                }

                if (m_oIconImages != null)
                {
                    m_oIconImages.Clear();
                    m_oIconImages = null;
                }
                if (m_oTipStyles != null)
                {
                    m_oTipStyles.Clear();
                    m_oTipStyles = null;
                }
                if (m_oIconAlignments != null)
                {
                    m_oIconAlignments.Clear();
                    m_oIconAlignments = null;
                }
                if (m_oIconPaddings != null)
                {
                    m_oIconPaddings.Clear();
                    m_oIconPaddings = null;
                }
                if (m_oIconMoves != null)
                {
                    m_oIconMoves.Clear();
                    m_oIconMoves = null;
                }
            }
            
            // The designer container created in InitializeComponent is disposed only on explicit
            // disposal.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer container that Dispose releases; both constructors call it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
