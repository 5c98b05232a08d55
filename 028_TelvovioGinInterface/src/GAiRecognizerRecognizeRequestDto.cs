using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.IO;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Asks for recognition of one filed object, identified by ixs_ulo.
    /// </summary>
    public class GAiRecognizerRecognizeRequestDto : IGDto
    {
        /// <summary>
        /// Ixs objektu, který má být rozpoznán
        /// </summary>
        [GKey]
        [GIxs(nullable: false)]
        [GRequired]
        public GString ixs_ulo { get; set; }

        /// <summary>
        /// VynutitVytezeni - pokud je true --> provést vytěžení ihned a ignorovat globální setting "Rozpoznávat automaticky"
        /// </summary>
        public GBoolean VynutitVytezeni { get; set; }

        public GAiRecognizerRecognizeRequestDto()
        { }

        public GAiRecognizerRecognizeRequestDto(GString ixs_ulo, GBoolean vynutitVytezeni) : this()
        {
            this.ixs_ulo = ixs_ulo;
            this.VynutitVytezeni = vynutitVytezeni;
        }

        /// <summary>
        /// Helper pro převedení obrázku na Base64String
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        /// <exception cref="GArgumentNullException"></exception>
        public static string FilePathToBase64Image(string filePath)
        {
            // Only the path is checked here; a missing or unreadable file throws from
            // File.ReadAllBytes.
            if (string.IsNullOrWhiteSpace(filePath))
                throw new GArgumentNullException(32105603, nameof(filePath));

            // The whole file is read into memory before encoding, and the Base64 text is about 4/3
            // of the file size, so 3 MB becomes roughly 4 MB of text.
            return FileBytesToBase64Image(File.ReadAllBytes(filePath));
        }
        /// <summary>
        ///  Helper pro převedení obrázku na Base64String
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string FileBytesToBase64Image(byte[] bytes)
        {
            // Does not check the image format, and a null array throws from Convert.
            return Convert.ToBase64String(bytes);
        }
    }
}
