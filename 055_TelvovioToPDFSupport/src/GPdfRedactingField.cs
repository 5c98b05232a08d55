/*
 * Describes a rectangle to blacken on one page, with its top-left point, width and height in page
 * units. The DTO reuses the word DTO's x, y, w and h and adds the page number; GRedactingUtils
 * converts it into this class for GPdfEditor.
 */
using System;
using System.Drawing;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GPdfRedactingFieldDto : GPdfWordDto
    {
        public int pageNumber;
    }

    public class GPdfRedactingField
    {
        public int PageNumber { get; protected set; }

        public PointF StartingPoint { get; protected set; }

        public Single Width { get; protected set; }

        public Single Height { get; protected set; }

        public GPdfRedactingField(int pageNumber, PointF point, Single width, Single height)
        {
            PageNumber = pageNumber;
            StartingPoint = point;
            Width = width;
            Height = height;
        }
    }
}
