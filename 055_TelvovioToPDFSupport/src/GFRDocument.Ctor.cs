using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// The constructors GFREngine.CreateFRDocument calls: the engine's document of either version, its progress
    /// reported through OnProgress.
    /// </summary>
    public partial class GFRDocument
    {
        public GFRDocument(GFREngine engine, Telvovio.Interop.Abbyy11.FRDocument document, GDocConvLog logger)
            : this(engine, logger)
        {
            m_Doc11 = document;
            m_Doc11.OnProgress += M_Doc11_OnProgress;
        }

        public GFRDocument(GFREngine engine, Telvovio.Interop.Abbyy12.FRDocument document, GDocConvLog logger)
            : this(engine, logger)
        {
            m_Doc12 = document;
            m_Doc12.OnProgress += M_Doc12_OnProgress;
        }
    }
}
