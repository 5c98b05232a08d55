/*
 * Splits a text into display lines, caches them, and answers layout questions from that cache.
 * Compute walks each hard line, asks Break how many characters fit, aligns the piece and stacks
 * the lines at equal height. Every property that affects layout clears the cache, so the next
 * query lays the text out again. Painting, caret placement, hit testing and selection regions all
 * read the same line list, so they agree; derived classes supply only Measure and Draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Lays the text of a GLabeledTextBox out in lines inside Rect (hard breaks at '\n', soft
    /// breaks by WordWrap), measures, paints and maps between character indexes and points.
    /// The derived classes measure and paint with GDI (TextRenderer) or GDI+ (Graphics).
    /// </summary>
    public abstract class GTextWrapper
    {
        /// <summary>
        /// Supplies the Graphics used for measuring; when null, the Graphics of a 1×1 bitmap is
        /// used instead.
        /// </summary>
        readonly Func<Graphics> m_createGraphics;
        string m_text = string.Empty;
        Rectangle m_rect;
        Font m_font;
        GTextWordWrap m_wordWrap = GTextWordWrap.off;
        HorizontalAlignment m_textAlign = HorizontalAlignment.Left;
        /// <summary>
        /// Cached layout; null means it must be recomputed, and every setter that changes layout
        /// sets it to null.
        /// </summary>
        List<s_GTextWrapperLine> m_lines;

        protected GTextWrapper(Func<Graphics> createGraphics)
        {
            m_createGraphics = createGraphics;
        }

        /// <summary>
        /// Null is stored as an empty string, so layout never sees null text.
        /// </summary>
        public string Text { get { return m_text; } set { Set(ref m_text, value ?? string.Empty); } }
        public Rectangle Rect { get { return m_rect; } set { if (m_rect != value) { m_rect = value; m_lines = null; } } }
        public Font Font { get { return m_font ?? Control.DefaultFont; } set { if (!Equals(m_font, value)) { m_font = value; m_lines = null; } } }
        public GTextWordWrap WordWrap { get { return m_wordWrap; } set { if (m_wordWrap != value) { m_wordWrap = value; m_lines = null; } } }
        public HorizontalAlignment TextAlign { get { return m_textAlign; } set { if (m_textAlign != value) { m_textAlign = value; m_lines = null; } } }

        void Set(ref string field, string value)
        {
            if (field != value) { field = value; m_lines = null; }
        }

        /// <summary>Top left corner of the text; line rectangles are relative to it.</summary>
        public PointF LocationF { get { return m_rect.Location; } }

        protected abstract SizeF Measure(Graphics g, string text, Font font);
        protected abstract void Draw(Graphics g, string text, Font font, Brush brush, PointF location);

        Graphics CreateGraphics()
        {
            if (m_createGraphics != null)
                return m_createGraphics();
            return Graphics.FromImage(new Bitmap(1, 1));
        }

        public IList<GTextWrapperLine> Lines
        {
            get
            {
                var l = Compute();
                var res = new List<GTextWrapperLine>(l.Count);
                for (int i = 0; i < l.Count; i++)
                    res.Add(new GTextWrapperLine(i, this, l[i]));
                return res;
            }
        }

        /// <summary>Number of lines of the laid out text.</summary>
        public int Count { get { return Compute().Count; } }

        public GTextWrapperLine this[int index]
        {
            get { return new GTextWrapperLine(index, this, Compute()[index]); }
        }

        /// <summary>
        /// The line holding the character at charIndex, searched from line startLine on; null when
        /// no line holds it (past the end of the text).
        /// </summary>
        public GTextWrapperLine FindLine(int charIndex, int startLine)
        {
            // Empty lines and the '\r' or '\n' characters that end hard lines lie in no line's
            // range, so those indexes also yield null.
            var lines = Compute();
            for (int i = Math.Max(0, startLine); i < lines.Count; i++)
                if (charIndex >= lines[i].index && charIndex < lines[i].index + lines[i].length)
                    return new GTextWrapperLine(i, this, lines[i]);
            return null;
        }

        /// <summary>
        /// Every hard line yields at least one line, even when empty, because the inner loop runs
        /// once before testing. Example: "ab\r\ncd" gives the lines {0,2} and {4,2}, and the '\r'
        /// and '\n' belong to neither of them.
        /// </summary>
        List<s_GTextWrapperLine> Compute()
        {
            if (m_lines != null)
                return m_lines;
            var lines = new List<s_GTextWrapperLine>();
            using (var g = CreateGraphics())
            {
                float lineHeight = Measure(g, "X", Font).Height;
                float y = 0;
                int start = 0;
                while (true)
                {
                    int nl = m_text.IndexOf('\n', start);
                    int end = nl < 0 ? m_text.Length : nl;
                    // A '\r' before the '\n' is kept out of the visible range, so it is neither
                    // measured nor drawn.
                    int visEnd = end > start && m_text[end - 1] == '\r' ? end - 1 : end;
                    int s = start;
                    do
                    {
                        int len = Break(g, s, visEnd);
                        var w = len > 0 ? Measure(g, m_text.Substring(s, len), Font).Width : 0f;
                        float x = 0;
                        if (m_textAlign == HorizontalAlignment.Right) x = m_rect.Width - w;
                        else if (m_textAlign == HorizontalAlignment.Center) x = (m_rect.Width - w) / 2;
                        int taken = len;
                        // Spaces at a soft break belong to the line that ends there.
                        while (s + taken < visEnd && m_text[s + taken] == ' ' && m_wordWrap == GTextWordWrap.words) taken++;
                        lines.Add(new s_GTextWrapperLine { index = s, length = taken, rect = new RectangleF(x, y, w, lineHeight) });
                        y += lineHeight;
                        s += Math.Max(taken, 1);
                    } while (s < visEnd);
                    if (nl < 0)
                        break;
                    start = nl + 1;
                }
            }
            m_lines = lines;
            return lines;
        }

        /// <summary>Number of characters from start that fit on one line.</summary>
        int Break(Graphics g, int start, int end)
        {
            int len = end - start;
            if (m_wordWrap == GTextWordWrap.off || m_rect.Width <= 0 || len == 0)
                return len;
            if (Measure(g, m_text.Substring(start, len), Font).Width <= m_rect.Width)
                return len;
            // fit starts at one, so a line always takes at least one character, even when that
            // character is wider than Rect.
            int fit = 1;
            while (fit < len && Measure(g, m_text.Substring(start, fit + 1), Font).Width <= m_rect.Width)
                fit++;
            if (m_wordWrap == GTextWordWrap.words)
            {
                // Searches backward from the last fitting character, over the fitted range, for a
                // space. Example: in "hello world" where eight characters fit, fit is 8, the space
                // at 5 is found and 5 is returned, giving "hello"; Compute then absorbs the space,
                // and "world" starts the next line.
                int sp = m_text.LastIndexOf(' ', start + fit - 1, fit);
                if (sp > start)
                    return sp - start;
            }
            return fit;
        }

        public float ComputedHeight
        {
            get
            {
                var l = Compute();
                return l.Count == 0 ? 0 : l[l.Count - 1].rect.Bottom;
            }
        }

        public float MaxLineWidth
        {
            get
            {
                float w = 0;
                foreach (var l in Compute()) w = Math.Max(w, l.rect.Width);
                return w;
            }
        }

        /// <summary>
        /// Draws each non-empty line at LocationF plus that line's offset; the text drawn includes
        /// any trailing spaces the line absorbed.
        /// </summary>
        public void Paint(Graphics g, Brush brush)
        {
            var loc = LocationF;
            foreach (var l in Compute())
                if (l.length > 0)
                    Draw(g, m_text.Substring(l.index, l.length), Font, brush, new PointF(loc.X + l.rect.X, loc.Y + l.rect.Y));
        }

        int LineOf(List<s_GTextWrapperLine> lines, int charIndex, bool afterPrevChar)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                int e = lines[i].index + lines[i].length;
                if (charIndex < e || (charIndex == e && (afterPrevChar || i == lines.Count - 1 || lines[i + 1].index > e)))
                    return i;
            }
            return lines.Count - 1;
        }

        float XOf(Graphics g, s_GTextWrapperLine l, int charIndex)
        {
            // The prefix length is clamped to zero and to the end of the text, so an index out of
            // range cannot make Substring throw.
            int n = Math.Max(0, Math.Min(charIndex - l.index, m_text.Length - l.index));
            return l.rect.X + (n > 0 ? Measure(g, m_text.Substring(l.index, n), Font).Width : 0);
        }

        public PointF GetPositionFromCharIndex(int charIndex, bool caretAfterPrevChar)
        {
            var lines = Compute();
            var loc = LocationF;
            if (lines.Count == 0)
                return loc;
            var l = lines[LineOf(lines, charIndex, caretAfterPrevChar)];
            using (var g = CreateGraphics())
                return new PointF(loc.X + XOf(g, l, charIndex), loc.Y + l.rect.Y);
        }

        public void GetCharIndexFromPosition(PointF p, out int charIndex, out bool afterChar)
        {
            var lines = Compute();
            afterChar = false;
            charIndex = 0;
            if (lines.Count == 0)
                return;
            var loc = LocationF;
            int li = 0;
            while (li < lines.Count - 1 && p.Y - loc.Y >= lines[li].rect.Bottom) li++;
            var l = lines[li];
            using (var g = CreateGraphics())
            {
                charIndex = l.index;
                float prev = XOf(g, l, l.index);
                // Walks the character boundaries and stops at the first one whose midpoint with
                // the previous boundary lies right of the point, which picks the nearer boundary.
                // Example: with boundaries at 0, 10 and 20 and a point at 14, the result is index
                // 1, since 14 is past 5 but before 15.
                for (int i = 1; i <= l.length; i++)
                {
                    float x = XOf(g, l, l.index + i);
                    if (p.X - loc.X < (prev + x) / 2)
                        return;
                    charIndex = l.index + i;
                    prev = x;
                }
                // Reached only when the point lies past the midpoint of the line's last character;
                // passing this flag back as caretAfterPrevChar keeps the caret on the same line.
                afterChar = true;
            }
        }

        /// <summary>
        /// Unites one rectangle per line that [start, start+length) covers; line-break characters
        /// and empty lines add nothing. The caller owns the returned Region and disposes it.
        /// </summary>
        public Region GetRegion(Graphics g, int start, int length)
        {
            var region = new Region();
            region.MakeEmpty();
            var loc = LocationF;
            int end = start + length;
            foreach (var l in Compute())
            {
                int a = Math.Max(start, l.index), b = Math.Min(end, l.index + l.length);
                if (a >= b) continue;
                float x1 = XOf(g, l, a), x2 = XOf(g, l, b);
                region.Union(new RectangleF(loc.X + x1, loc.Y + l.rect.Y, x2 - x1, l.rect.Height));
            }
            return region;
        }
    }

    /// <summary>Measures and paints with GDI (TextRenderer), as a standard text box does.</summary>
    public class GTextWrapperGdi : GTextWrapper
    {
        public GTextWrapperGdi(Func<Graphics> createGraphics) : base(createGraphics) { }

        public static TextFormatFlags GetTextFormatFlags()
        {
            return TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.WordBreak
                | TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.PreserveGraphicsTranslateTransform;
        }

        const TextFormatFlags LineFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine
            | TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.PreserveGraphicsTranslateTransform;

        protected override SizeF Measure(Graphics g, string text, Font font)
        {
            // SingleLine and an unlimited size keep the renderer from wrapping, so Break alone
            // decides where lines end.
            return TextRenderer.MeasureText(g, text, font, new Size(int.MaxValue, int.MaxValue), LineFlags);
        }

        protected override void Draw(Graphics g, string text, Font font, Brush brush, PointF location)
        {
            // TextRenderer takes a color, not a brush, so any brush other than a SolidBrush falls
            // back to the window text color; the location is also rounded to whole pixels.
            var c = brush is SolidBrush ? ((SolidBrush)brush).Color : SystemColors.WindowText;
            TextRenderer.DrawText(g, text, font, Point.Round(location), c, LineFlags);
        }
    }

    /// <summary>Measures and paints with GDI+ (Graphics), which scales with a zoomed Graphics.</summary>
    public class GTextWrapperGdiPlus : GTextWrapper
    {
        public GTextWrapperGdiPlus(Func<Graphics> createGraphics) : base(createGraphics) { }

        public static StringFormat GetStringFormat()
        {
            // The typographic format drops the padding GDI+ adds around text; the clone gives a
            // copy whose flags can be changed and which the caller disposes.
            var sf = (StringFormat)StringFormat.GenericTypographic.Clone();
            // Without this flag, trailing spaces would measure as zero width, and caret positions
            // after spaces would not advance.
            sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            return sf;
        }

        /// <summary>
        /// GDI+ text starts a little left of GDI text; the rectangle is shifted by the font's
        /// left padding (a sixth of its height) so both paths line up.
        /// </summary>
        public static RectangleF OffsetTextPaintRectangle(Graphics g, Rectangle rect, Font font)
        {
            var r = (RectangleF)rect;
            // Example: a font 18 pixels high shifts the rectangle 3 pixels to the right.
            r.Offset(font.GetHeight(g) / 6f, 0);
            return r;
        }

        protected override SizeF Measure(Graphics g, string text, Font font)
        {
            using (var sf = GetStringFormat())
                return g.MeasureString(text, font, new PointF(0, 0), sf);
        }

        protected override void Draw(Graphics g, string text, Font font, Brush brush, PointF location)
        {
            using (var sf = GetStringFormat())
                g.DrawString(text, font, brush, location, sf);
        }
    }
}
