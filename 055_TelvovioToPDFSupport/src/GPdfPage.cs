/*
 * Holds the words extracted from one PDF page together with its 1-based number and its original
 * page size. GPdfPageDto is the serializable counterpart built by GRedactingUtils; its width and
 * height are marked for export as TypeScript numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GPdfPageDto : IGDto
    {
        public int pageNumber;
        [GTypeScript(Type = "number")]
        public Single width;
        [GTypeScript(Type = "number")]
        public Single height;
        public List<GPdfWordDto> words;
    }

    public class GPdfPage
    {
        private List<GPdfWord> m_oWords = new List<GPdfWord>();
        private int m_nNumber;
        private SizeF m_OriginalSize;

        public SizeF OriginalSize
        {
            get { return m_OriginalSize; }
            set { m_OriginalSize = value; }
        }
        public List<GPdfWord> Words
        {
            get { return m_oWords; }
            set { m_oWords = value; }
        }

        public int Number
        {
            get { return m_nNumber; }
            protected set { m_nNumber = value; }
        }

        /// <summary>
        /// The given list is stored as is, not copied, so redacting templates that set IsRedacted
        /// on its words change this page directly.
        /// </summary>
        public GPdfPage(List<GPdfWord> words, Int32 number,SizeF originalSize)
        {
            Words = words;
            Number = number;
            OriginalSize = originalSize;
        }
    }
}
