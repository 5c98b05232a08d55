using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro výsledek převodu přílohy
    /// </summary>
    public class GAttachmentConversionPreparedResultDto : IGDto
    {
        /// <summary>
        /// Soubor převodu přílohy
        /// </summary>
        [GTypeScript(Type = "string")]
        public byte[] conversionFile;

        /// <summary>
        /// Název souboru převodu přílohy
        /// </summary>
        public GString conversionFilename;

        /// <summary>
        /// Cesta souboru převodu přílohy
        /// </summary>
        public GString conversionFilePath;

		/// <summary>
		/// Obsahuje převod textovou vrstvu
		/// </summary>
        public GBoolean hasTextLayer;
    }
}
