namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.ToPDF.Support;

    /// <summary>
    /// output dto
    /// </summary>
    public class GDksValidatePdfAOutputDto : IGDto
    {
        /// <summary>
        /// gets or sets results
        /// </summary>
        [GTypeScript(Type = "any[]")]
        public List<PdfValidationResult> Results { get; set; }
    }
}
