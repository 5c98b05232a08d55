/*
 * Draws tooltip content in the current Windows visual style when the balloon elements are
 * available, and in classic system info colors when they are not. Each public override asks
 * IsDefined about the element it needs. The header and drop shadow check BalloonTitle, while text,
 * background and text measuring check Balloon. Each override then hands off to a themed static
 * helper or to a TextRenderer or GDI path. Header painting and header measuring follow one layout
 * rule: the header's height plus a 6-pixel gap comes off the top of the rectangle when painting
 * and is added to the total height when measuring. Because the rectangle is passed by ref, the
 * header must be painted before the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
    public class GTooltipSystemRenderer : GTooltipRenderer
    {
        /// <summary>
        /// The shadow is turned off whenever the theme defines the balloon title; in any other case
        /// the base class setting applies.
        /// </summary>
        public override bool DropShadowEnabled
        {
            get
            {
                if (IsDefined(VisualStyleElement.ToolTip.BalloonTitle.Normal))
                    return false;
                return base.DropShadowEnabled;
            }
        }
        /// <summary>
        /// Draws the header at the top of rect, then moves rect's top down and reduces its height
        /// by the header height plus 6 pixels, so that a later PaintText draws below it. Example: a
        /// 15 px header on Y=0, H=60 leaves Y=21, H=39.
        /// </summary>
        public override void PaintHeader(Graphics graphics, Font font, ref Rectangle rect, string Header)
        {
            if (IsDefined(VisualStyleElement.ToolTip.BalloonTitle.Normal))
            {
                PaintThemeHeader(graphics, ref rect, Header);
            }
            else
            {
                // The classic path uses a bold copy of the caller's font, and the using block
                // disposes it after drawing and measuring.
                using (Font f = new Font(font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(graphics, Header, f, rect.Location, SystemColors.InfoText,
                        GTextWrapperGdi.GetTextFormatFlags());
                    // The header is measured with the same bold font it was drawn with, so the
                    // offset matches the height actually drawn.
                    Size size = TextRenderer.MeasureText(Header, f);
                    rect.Y += size.Height + 6;
                    rect.Height -= size.Height + 6;
                }
            }
        }
        public override void PaintText(Graphics graphics, Font font, Rectangle rect, GTextWrapper wrap)
        {
            if (IsDefined(VisualStyleElement.ToolTip.Balloon.Normal))
            {
                PaintThemeText(graphics, rect, wrap);
            }
            else
            {
                // Without a theme the text is centered vertically and cut at a word with an
                // ellipsis rather than wrapped; only the wrapper's Text is used here.
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
                TextRenderer.DrawText(graphics, wrap.Text, font, rect, SystemColors.InfoText, flags);
            }
        }
        public override void PaintBackGround(Graphics graphics, Rectangle rect)
        {
            if (IsDefined(VisualStyleElement.ToolTip.Balloon.Normal))
            {
                PaintThemeBackGround(graphics, rect);
            }
            else
            {
                // The classic background is the system info color, outlined with an info-text pen.
                graphics.FillRectangle(SystemBrushes.Info, rect);
                graphics.DrawRectangle(SystemPens.InfoText, rect);
            }
        }
        /// <summary>
        /// Uses the same element check and flags as PaintText, so the measured size matches the way
        /// the text will be drawn.
        /// </summary>
        public override Size MeasureText(Graphics graphics, GTextWrapper wrap, Font font, Rectangle rect)
        {
            if (IsDefined(VisualStyleElement.ToolTip.Balloon.Normal))
            {
                return MeasureThemeText(graphics, rect, wrap);
            }
            else
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
                return TextRenderer.MeasureText(graphics, wrap.Text, font, rect.Size, flags);
            }
        }
        /// <summary>
        /// Both conditions are required: visual styles must be active for the application, and the
        /// current theme must define the element. The VisualStyleRenderer constructor throws for an
        /// undefined element, so the themed helpers run only after this check passes.
        /// </summary>
        static bool IsDefined(VisualStyleElement element)
        {
            return Application.RenderWithVisualStyles && VisualStyleRenderer.IsElementDefined(element);
        }
        static void PaintThemeHeader(Graphics graphics, ref Rectangle rect, string title)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.BalloonTitle.Normal);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
            renderer.DrawText(graphics, rect, title, false, flags);
            // The extent is measured with the same rect and flags used for drawing, so the shift
            // below matches the drawn title.
            Rectangle textRect = renderer.GetTextExtent(graphics, rect, title, flags);
            rect.Y += textRect.Height + 6;
            rect.Height -= textRect.Height + 6;
        }
        /// <summary>
        /// Measures the title without a bounding rectangle, so its width is not limited.
        /// </summary>
        static Size MeasureThemeHeader(Graphics graphics, string title)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.BalloonTitle.Normal);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            return renderer.GetTextExtent(graphics, title, flags).Size;
        }
        static void PaintThemeText(Graphics graphics, Rectangle rect, GTextWrapper wrap)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.Balloon.Normal);
            renderer.DrawText(graphics, rect, wrap.Text, false, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
        static Size MeasureThemeText(Graphics graphics, Rectangle rect, GTextWrapper wrap)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.Balloon.Normal);
            return renderer.GetTextExtent(graphics, rect, wrap.Text, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak).Size;
        }
        void PaintThemeBackGround(Graphics graphics, Rectangle rect)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.Balloon.Normal);
            renderer.DrawBackground(graphics, rect);
        }

        /// <summary>
        /// On entry s holds the text size. The width becomes the larger of the text and header
        /// widths, and the height becomes the header height plus 6 plus the text height. Example:
        /// text 200x40 with a header of 120x18 gives 200x64.
        /// </summary>
        public override void MeasureHeader(Graphics graphics, string title, Font font, ref Size s)
        {
            // A null or empty header resets s to empty, discarding the text size passed
            // in.
            if (string.IsNullOrEmpty(title))
            {
                s = Size.Empty;
                return;
            }

            Size sHead;
            if (IsDefined(VisualStyleElement.ToolTip.BalloonTitle.Normal))
            {
                sHead = MeasureThemeHeader(graphics, title);
            }
            else
            {
                using (Font f = new Font(font, FontStyle.Bold))
                {
                    sHead = TextRenderer.MeasureText(title, f);
                }
            }

            s.Width = Math.Max(s.Width, sHead.Width);
            s.Height = sHead.Height + 6 + s.Height;
        }
    }
}
