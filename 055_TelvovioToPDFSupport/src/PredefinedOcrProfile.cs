namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// The engine's predefined profile for an OCR run (GOcrConfig.PredefinedProfile); Unset loads none.
    /// DocumentArchiving_Accuracy is the OcrPredefinedProfile setting's default.
    /// </summary>
    public enum PredefinedOcrProfile
    {
        Unset,
        DocumentArchiving_Accuracy
    }
}
