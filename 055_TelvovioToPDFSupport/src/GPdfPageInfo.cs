/*
 * Holds one PDF page's number, rotation and size; ToString formats number 3, width 595, height
 * 842, rotation 90 as 3 - 595;842 (90).
 */
namespace Telvovio.ToPDF.Support
{
    public class GPdfPageInfo
    {
        public int Number;
        public int Rotation;
        public double Width;
        public double Height;

        public override string ToString()
        {
            return string.Format("{0} - {1};{2} ({3})",Number,Width,Height,Rotation);
        }
    }
}
