// Stand-in for GemBox.Presentation (GemBox Software's presentation component): the members 055 GGemBoxPdf calls.
// No served library renders PPT/PPTX slides here, so PresentationDocument.Load refuses (NotSupportedException).
using System;

namespace GemBox.Presentation
{
    public static class ComponentInfo
    {
        public static void SetLicense(string serialKey)
        {
        }
    }

    public class LoadOptions
    {
        public static LoadOptions Ppt { get; } = new LoadOptions();
        public static LoadOptions Pptx { get; } = new LoadOptions();
    }

    public class SaveOptions
    {
        public static SaveOptions Pdf { get; } = new SaveOptions();
    }

    public class PresentationDocument
    {
        private PresentationDocument()
        {
        }

        public static PresentationDocument Load(string path, LoadOptions options)
        {
            throw new NotSupportedException("Converting a presentation is not available here.");
        }

        public void Save(string path, SaveOptions options)
        {
        }
    }
}
