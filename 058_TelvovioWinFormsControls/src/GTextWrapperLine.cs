/*
 * Presents one line of text laid out by a GTextWrapper as a read-only view over the layout record
 * it is given (its start index, length and rectangle). Positions come out in the wrapper's
 * coordinates by adding the wrapper's LocationF to the stored rectangle. The text is cut from the
 * wrapper's current Text on each read. Two instances count as equal when they carry the same
 * index.
 */
using System;
using System.Linq;
using System.Drawing;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    #region GTextWrapperLine
    public class GTextWrapperLine
    {
        GTextWrapper w;
        s_GTextWrapperLine l;
        int i;

        internal GTextWrapperLine(int index, GTextWrapper w, s_GTextWrapperLine l)
        {
            this.i = index;
            this.w = w;
            this.l = l;
        }

        // IDENT
        public int Index { get { return i; } }
        public override bool Equals(object obj)
        {
            return ((GTextWrapperLine)obj) == this;
        }
        public override int GetHashCode()
        {
            return this.Index;
        }
        public static bool operator ==(GTextWrapperLine a, GTextWrapperLine b)
        {
            // Equal when both are the same reference or both are non-null with the same Index; the
            // wrapper is not compared, so lines with the same index from different wrappers
            // compare equal.
            return Object.ReferenceEquals(a, b) || ((object)a != null && (object)b != null && a.Index == b.Index);
        }
        public static bool operator !=(GTextWrapperLine a, GTextWrapperLine b)
        {
            return !(a == b);
        }

        // FIELDS
        public int StartChar { get { return l.index; } }
        public int Length { get { return l.length; } }
        public int EndChar { get { return this.StartChar + this.Length; } }
        /// <summary>
        /// Only position-bearing values get the wrapper offset; Size, Width and Height stay as
        /// stored because an offset does not change them.
        /// </summary>
        public PointF Location { get { return new PointF(l.rect.X + w.LocationF.X, l.rect.Y + w.LocationF.Y); } }
        public RectangleF Rect { get { RectangleF r = l.rect; r.Offset(w.LocationF); return r; } }
        public SizeF Size { get { return l.rect.Size; } }
        public float Width { get { return l.rect.Width; } }
        public float Height { get { return l.rect.Height; } }
        /// <summary>
        /// Read from the wrapper's text at each call, e.g. index 5 and length 3 give characters 5,
        /// 6 and 7.
        /// </summary>
        public string Text { get { return w.Text.Substring(l.index, l.length); } }



        public override string ToString()
        {
            // EndChar is one past the last character, so 1 is subtracted; StartChar 5 and Length 3
            // print as "chars 5-7".
            return String.Format("WrapLine {0}: chars {1}-{2} at {3}: Text={4}", this.Index, this.StartChar, this.EndChar - 1, this.Rect, this.Text);
        }
    }
    #endregion
}
