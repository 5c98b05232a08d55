using System;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Plain data holder for a PDF's file path and its title, author, dates and other metadata, as
    /// public fields with no logic.
    /// </summary>
    public class PdfInfo
    {
        public String FilePath;

        public String Title;
        public String Author;
        public String Creator;
        public DateTime CreationDate;
        public String Keywords;
        public DateTime ModificationDate;
        public String Owner;
        public String Producer;
        public String Reference;
        public String Subject;
    }
}
