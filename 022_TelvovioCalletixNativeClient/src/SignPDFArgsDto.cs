/*
 * Plain property containers for signing requests, in which three top-level argument classes share
 * the file, signing and PdfPictAncestor classes defined below. SignArgsDto and SignRAKPDFArgsDto
 * also carry hashAlgTS, and SignRAKPDFArgsDto adds logging, proxy and ISDS proxy strings.
 */
namespace Telvovio.Calletix.NativeClient {
    public class SignPDFArgsDto {
        public FileInfoAncesor FileInfoAnc { get; set; }
        public SignAncestor SignAnc { get; set; }
        public PdfPictAncestor PdfPictAnc { get; set; }
        public bool l_bLtvPAdES { get; set; }
    }

    public class SignArgsDto {
        public FileInfoAncesor FileInfoAnc { get; set; }
        public string hashAlgTS { get; set; }
        public SignAncestor SignAnc { get; set; }
    }

    public class SignRAKPDFArgsDto {
        public FileInfoAncesor FileInfoAnc { get; set; }
        public string hashAlgTS { get; set; }
        public SignAncestor SignAnc { get; set; }

        /// <summary>
        /// These logging and proxy settings appear only in this argument class.
        /// </summary>
        public string FlagLogovani { get; set; }
        public string LogDir { get; set; }
        public string RakRadUrlapiPar { get; set; }
        public string UrlRakProxy { get; set; }
        public string UserRakProxy { get; set; }
        public string PassRakProxy { get; set; }
        public string UrlISDSProxy { get; set; }
        public string UserISDSProxy { get; set; }
        public string PassISDSProxy { get; set; }
        public string TypeISDSProxy { get; set; }
        public string IxsLpc { get; set; }
        public PdfPictAncestor PdfPictAnc { get; set; }

    }

    /// <summary>
    /// SignPDFArgsDto and SignRAKPDFArgsDto use this class, but SignArgsDto does not; all four
    /// values are kept as strings.
    /// </summary>
    public class PdfPictAncestor {
        public string EPKGinPdfPictpos { get; set; }
        public string EPKGinPdfPictnam { get; set; }
        public string EPKGinPdfPicszar { get; set; }
        public string EPKGinPdfPictcnt { get; set; }
    }

    /// <summary>
    /// All three argument classes reference this class as FileInfoAnc.
    /// </summary>
    public class FileInfoAncesor {
        public string FilePath { get; set; }
        public string otiskCertifikatu { get; set; }
        public string hashAlg { get; set; }
    }

    /// <summary>
    /// All three argument classes reference this class. SignWithTS defaults to false, and PrxPort,
    /// the only numeric setting, defaults to 0 when not assigned.
    /// </summary>
    public class SignAncestor {
        public bool SignWithTS { get; set; }
        public string UrlCA { get; set; }
        public string UserCA { get; set; }
        public string PassCA { get; set; }
        public string UserCER { get; set; }
        public string otiskCertTS { get; set; }
        public string GorPrxUrl { get; set; }
        public string GorPrxUser { get; set; }
        public string GorPrxPass { get; set; }
        public string PrxUrl { get; set; }
        public int PrxPort { get; set; }
        public string PrxUser { get; set; }
        public string PrxPass { get; set; }
        public string LicAdr { get; set; }
    }
}
