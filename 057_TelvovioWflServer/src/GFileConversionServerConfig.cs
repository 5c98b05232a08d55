using System.IO;
using Telvovio.General;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Support;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.DocConv.Common;
using Telvovio.Tools.eSAT;
using Telvovio.Esu.Interface;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Wfl.Interface.Conf; // namespace declared by no part
using Telvovio.Support.Sign;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Diagnostics;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.SignVerify;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Konfigurace pro konverzi souboru
    /// </summary>
    public class GFileConversionServerConfig : GFileConversionConfig
    {
        /// <summary>
        /// Server conversion parameters on top of the shared settings. Neither constructor sets
        /// this, so it stays null until a caller assigns it.
        /// </summary>
        public Telvovio.ToPDF.Support.GConParams Params { get; set; }

        /// <summary>
        /// Konstruktor, download file
        /// </summary>
        public GFileConversionServerConfig(Telvovio.General.GString ixb, string destExt)
            : base(ixb, destExt)
        { }

        /// <summary>
        /// Konstruktor, použít již existující file
        /// </summary>
        public GFileConversionServerConfig(GFileConversionConfig config)
        {
            // Copies the base settings field by field. Params is not copied, and a property added
            // to GFileConversionConfig is not carried over unless it is listed here.
            this.DestExt = config.DestExt;
            this.DestPronomId = config.DestPronomId;
            this.Ix = config.Ix;
            this.Ixb = config.Ixb;
            this.KeepConvertedFile = config.KeepConvertedFile;
            this.SaveConvertedFile = config.SaveConvertedFile;
            this.ObecnySubjekt = config.ObecnySubjekt;
            this.TypElp = config.TypElp;
            this.TypKonverze = config.TypKonverze;
            this.PopisSuffix = config.PopisSuffix;
            this.TemplateName = config.TemplateName;
            // File and FileName are taken from the existing settings, so the already present file
            // is reused and nothing is downloaded by id.
            this.File = config.File;
            this.FileName = config.FileName;
        }

        /// <summary>
        /// One-line summary for logs. It leaves out Params, DestPronomId, TemplateName and the file
        /// fields, and it ends with a trailing separator.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Ix={0} | Ixb={1} | TypElp={2} | Obecny={3} | KeepFile={4} | DestExt={5} | ",
                   this.Ix, this.Ixb, this.TypElp, this.ObecnySubjekt, this.KeepConvertedFile,
                    this.DestExt);
        }
    }
}
