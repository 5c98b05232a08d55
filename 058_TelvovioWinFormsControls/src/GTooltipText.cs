/*
 * Tooltip content objects that measure and paint themselves through a GTooltipRenderer supplied by
 * the caller. A plain string converts implicitly to a hint: an empty string yields null, and any
 * other string yields a plain-text hint. The plain hint holds an optional header and a GDI text
 * wrapper that stores the label, word wrap and alignment. It measures within a width limit taken
 * from the control's screen, and it paints the header first and then the text into whatever
 * rectangle remains. The image variant adds a 24-pixel icon on the left, picks its image from
 * several sources in a fixed order, and reserves the icon's width before the base text layout
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.WinForms.Controls.Properties;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Resources;

namespace Telvovio.WinForms.Controls
{
    [TypeConverter(typeof(GHintTextConverter))]
    [DesignerSerializer(typeof(GHintTextSerializer), typeof(CodeDomSerializer))]
    [TypeDescriptionProvider(typeof(GContainsWordWrapProperty))]
    public abstract class GHintText
    {
        [Browsable(false)]
        public abstract bool IsEmpty { get; }
        public abstract Size MeasureSize(Control c, GTooltipRenderer renderer);
        public abstract void Paint(Graphics graphics, GTooltipRenderer renderer, Font Font, Rectangle rect);
        /// <summary>
        /// Because an empty string yields null, assigning "" leaves no hint at all instead of an
        /// empty hint object.
        /// </summary>
        public static implicit operator GHintText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            else
                return new GHintPlainText(text);
        }
    }
    public class GHintPlainText : GHintText
    {
        string m_header;
        GTextWrapper m_wrap;
        public GHintPlainText(string text)
        {
            // The wrapper starts with word wrapping by words and left alignment, which are also
            // the defaults that the serialization rules below assume.
            m_wrap = new GTextWrapperGdi(null);
            m_wrap.WordWrap = GTextWordWrap.words;
            m_wrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            m_wrap.Text = text;
        }
        [Localizable(true)]
        [DefaultValue(null)]
        public string Header
        {
            get { return m_header; }
            set { m_header = value; }
        }
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Label
        {
            get { return m_wrap.Text; }
            set { m_wrap.Text = value; }
        }
        [Localizable(false)]
        public GTextWordWrap WordWrap
        {
            get { return m_wrap.WordWrap; }
            set { m_wrap.WordWrap = value; }
        }
        /// <summary>
        /// Follows the designer's ShouldSerialize convention: WordWrap is written only when it
        /// differs from the words mode that the constructor sets.
        /// </summary>
        bool ShouldSerializeWordWrap()
        {
            return m_wrap.WordWrap != GTextWordWrap.words;
        }
        [Localizable(false)]
        [DefaultValue(System.Windows.Forms.HorizontalAlignment.Left)]
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get { return m_wrap.TextAlign; }
            set { m_wrap.TextAlign = value; }
        }
        public override string ToString()
        {
            return Label;
        }
        public static explicit operator string(GHintPlainText text)
        {
            return text.Label;
        }

        public override bool IsEmpty
        {
            get { return Label.Length == 0; }
        }
        /// <summary>
        /// Measures with a graphics object created from the control and with the control's own
        /// Font, while Paint uses the font its caller passes in.
        /// </summary>
        public override Size MeasureSize(Control c, GTooltipRenderer renderer)
        {
            Rectangle r = Screen.FromControl(c).WorkingArea;
            r.Width = (r.Width * 3) / 4; // maximum text width is three quarters of screen width
            using (Graphics graph = c.CreateGraphics())
            {
                Size size = renderer.MeasureText(graph, m_wrap, c.Font, r);
                // Only a null header is skipped here; an empty header reaches MeasureHeader,
                // which then resets the size to empty.
                if (Header != null)
                {
                    renderer.MeasureHeader(graph, Header, c.Font, ref size);
                }
                size.Width += 1;
                return size;
            }
        }
        /// <summary>
        /// rect is a copy, so any shift PaintHeader makes to its top affects only the text drawn
        /// here and not the caller's rectangle.
        /// </summary>
        public override void Paint(Graphics graphics, GTooltipRenderer renderer, Font font, Rectangle rect)
        {
            if (Header != null)
            {
                renderer.PaintHeader(graphics, font, ref rect, Header);
            }

            renderer.PaintText(graphics, font, rect, m_wrap);
        }
    }
    public class GHintTextWithImage : GHintPlainText
    {
        public GHintTextWithImage(string text, TipStyle tip)
            : base(text)
        {
            TipStyle = tip;
            ImageSpace = 6;
        }
        public GHintTextWithImage(string text, Bitmap image)
            : base(text)
        {
            Image = image;
            ImageSpace = 6;
        }
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GImageId ImageId { get; set; }
        /// <summary>
        /// ImageId is written by the designer only when it is not empty.
        /// </summary>
        bool ShouldSerializeImageId()
        {
            return !ImageId.IsEmpty();
        }
        [Localizable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bitmap Image { get; set; }
        [Localizable(false)]
        [DefaultValue(TipStyle.None)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipStyle TipStyle { get; set; }
        [Localizable(false)]
        [DefaultValue(6)]
        public int ImageSpace { get; set; }
        /// <summary>
        /// One fixed side length used for both layout and drawing; Paint scales any source image to
        /// this size.
        /// </summary>
        int ImageSize = 24;
        /// <summary>
        /// Maps each tip style to an embedded icon resource; None and any unlisted value give null.
        /// </summary>
        private Image GetImage(TipStyle tipStyle)
        {
            switch (tipStyle)
            {
                case TipStyle.Ok:
                    return Resources.Icons__Gin__validace_v_poradku;
                case TipStyle.Error:
                    return Resources.Icons__Gin__validace_chyba;
                case TipStyle.Warning:
                    return Resources.Icons__Gin__validace_varovani;
                case TipStyle.Question:
                    return Resources.Icons__Gin__validace_dotaz;
            }
            return null;
        }
        /// <summary>
        /// Chooses the image in this order: the explicit Image, then ImageId rendered at ImageSize,
        /// then the icon for TipStyle when the style is above None. Example: with Image null,
        /// ImageId empty and TipStyle Error, the result is the error icon.
        /// </summary>
        private Image GetImage()
        {
            Image img = Image;
            if (img == null)
            {
                if (!ImageId.IsEmpty())
                    img = ImageId.Image(ImageSize);
            }
            if ((img == null) && (TipStyle > TipStyle.None))
                img = GetImage(TipStyle);
            return img;
        }
        public bool EmptyImage
        {
            get
            {
                return (Image == null) && (TipStyle == TipStyle.None) && (ImageId.IsEmpty());
            }
        }
        public override bool IsEmpty
        {
            get
            {
                // The hint counts as empty only when it has no label text and no image source has
                // been set.
                return base.IsEmpty && EmptyImage;
            }
        }
        /// <summary>
        /// Example: a base size of 200x18 with an icon becomes 200+6+24 = 230 wide and max(18, 24)
        /// = 24 high.
        /// </summary>
        public override Size MeasureSize(Control c, GTooltipRenderer renderer)
        {
            Size size = base.MeasureSize(c, renderer);
            if (GetImage() != null)
            {
                size.Width += ImageSpace + ImageSize;
                size.Height = Math.Max(size.Height, ImageSize);
            }
            return size;
        }
        public override void Paint(Graphics graphics, GTooltipRenderer renderer, Font font, Rectangle rect)
        {
            Image img = GetImage();
            if (img != null)
            {
                // An image that is not already 24x24 is resized into a temporary copy, which is
                // disposed after drawing. Either image is drawn at the left edge and centered
                // vertically; a rect 40 high places it 8 pixels down.
                if ((ImageSize > 0) && ((img.Width != ImageSize) || (img.Height != ImageSize)))
                {
                    using (Image imgRes = GImageTool.ResizeImage(img, ImageSize, true))
                    {
                        graphics.DrawImage(imgRes, rect.X, rect.Y + ((rect.Height - ImageSize) / 2));
                    }
                }
                else
                {
                    graphics.DrawImage(img, rect.X, rect.Y + ((rect.Height - ImageSize) / 2));
                }
                // The text area starts after the icon and the gap, which matches the width that
                // MeasureSize added.
                rect.X += ImageSize + ImageSpace;
                rect.Width -= (ImageSize + ImageSpace);
            }

            base.Paint(graphics, renderer, font, rect);
        }
    }
}
