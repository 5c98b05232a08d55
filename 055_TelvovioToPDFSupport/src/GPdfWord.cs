/*
 * Models one extracted word as a text with a bounding box given by two corner points and the
 * character pieces it was built from. PointA holds the left edge and smallest top, and PointB
 * holds the right edge and largest bottom, so Width and Height are their differences. GPdfWordDto
 * is the flat form sent out with x, y, w, h, text and an optional redaction flag.
 */
using System;
using System.Drawing;
using Telvovio.General;
using Telvovio.Report.Interface;

namespace Telvovio.ToPDF.Support
{
	public class GPdfWordDto : IGDto
	{
		[GTypeScript(Type = "number")]
		public float x;
		[GTypeScript(Type = "number")]
		public float y;
		[GTypeScript(Type = "number")]
		public float w;
		[GTypeScript(Type = "number")]
		public float h;
		public string text;
		/// <summary>
		/// Left null unless the word was marked, so unmarked words carry no flag.
		/// </summary>
		public bool? isRedacted;
	}

	public class GPdfWord
    {
        private String m_sText;
        private Point m_oPointA;
        private Point m_oPointB;
        private GPdfWordPiece[] m_Pieces;

        public GPdfWordPiece[] Pieces
        {
            get { return m_Pieces; }
        }

        public Int16 Height
        {
            get { return (Int16) (m_oPointB.Y - m_oPointA.Y); }
        }

        public Int16 Width
        {
            get { return (Int16) (m_oPointB.X - m_oPointA.X); }
        }

        public String WordText
        {
            get { return m_sText; }
            set { m_sText = value; }
        }
        public Point PointA
        {
            get { return m_oPointA; }
            set { m_oPointA = value; }
        }
        public Point PointB
        {
            get { return m_oPointB; }
            set { m_oPointB = value; }
        }

        /// <summary>
        /// Excluded from Newtonsoft JSON serialization. Redaction templates set it, and the flag
        /// reaches the DTO through isRedacted.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsRedacted;

        public GPdfWord(Point pointA, Point pointB, String text, GPdfWordPiece[] pieces)
        {
            PointA = pointA;
            PointB = pointB;
            m_sText = text;
            m_Pieces = pieces;
        }

        public override string ToString()
        {
            return String.Format("{0}; {1}, {2}", WordText, PointA, PointB);
        }
    }

    /// <summary>
    /// A word piece that represents one character with its X, Y position and size
    /// </summary>
    public struct GPdfWordPiece
    {
        private GPdfEngine.TextAndPos m_TextAndPos;
        private Int16 m_X;
        private Int16 m_Y;
        private Int16 m_Height;
        private Int16 m_Width;

        public GPdfEngine.TextAndPos TextAndPos
        {
            get { return m_TextAndPos; }
        }

        public String Text
        {
            get { return m_TextAndPos.c.ToString(); }
        }

        public Int16 X
        {
            get { return m_X; }
        }

        public Int16 Y
        {
            get { return m_Y; }
        }

        public Int16 Width
        {
            get { return m_Width; }
        }

        public Int16 Height
        {
            get { return m_Height; }
        }

        /// <summary>
        /// The vertical bounds are normalized whatever their order: y = 30 and y2 = 18 give Y 18
        /// and Height 12.
        /// </summary>
        public GPdfWordPiece(GPdfEngine.TextAndPos tp, Int16 x, Int16 y, Int16 y2, Int16 width)
        {
            m_TextAndPos = tp;

            m_X = x;
            m_Y = y < y2 ? y : y2;
            m_Height = (Int16)(y > y2 ? y - y2 : y2 - y);
            m_Width = width;
        }

        public override String ToString()
        {
            return string.Format("{0} - {1};{2} {3}-{4}", Text, m_X, m_Y, m_Width, m_Height);
        }
    }
}
