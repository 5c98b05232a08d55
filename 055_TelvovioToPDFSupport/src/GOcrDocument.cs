namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// A document given to the OCR: the engine's document (GFRDocument) whose pages GOcrPage reads.
    /// </summary>
    public class GOcrDocument
    {
        public GOcrDocument(GFRDocument document)
        {
            Document = document;
        }

        public GFRDocument Document { get; private set; }
    }
}
