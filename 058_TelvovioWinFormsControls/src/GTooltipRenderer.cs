using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Draws and measures the parts of a tooltip window (background, header, text).
    /// Normal and Balloon are the renderers GToolTipService picks for plain and balloon hints.
    /// </summary>
    public abstract class GTooltipRenderer
    {
        public static readonly GTooltipRenderer Normal = new GTooltipSystemRenderer();
        public static readonly GTooltipRenderer Balloon = new GTooltipSystemRenderer();

        /// <summary>Whether the tooltip window casts a drop shadow.</summary>
        public virtual bool DropShadowEnabled
        {
            get { return true; }
        }

        /// <summary>True when visual styles are on and the theme defines the element.</summary>
        protected static bool IsDefined(VisualStyleElement element)
        {
            return Application.RenderWithVisualStyles && VisualStyleRenderer.IsElementDefined(element);
        }

        public abstract void PaintHeader(Graphics graphics, Font font, ref Rectangle rect, string Header);
        public abstract void PaintText(Graphics graphics, Font font, Rectangle rect, GTextWrapper wrap);
        public abstract void PaintBackGround(Graphics graphics, Rectangle rect);
        public abstract Size MeasureText(Graphics graphics, GTextWrapper wrap, Font font, Rectangle rect);
        public abstract void MeasureHeader(Graphics graphics, string title, Font font, ref Size s);
    }
}
