/*
 * Defines two field-only data carriers: one pairs an Ixb value with a Popis text, and the other
 * carries a file name, content, signature and time-stamp bytes, a SignPdf flag and many text and
 * number attributes.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GReportSaveInfoObrazuDto : IGDto
    {
        public GString Ixb;
        public GString Popis;
    }

    public class GReportSaveDto : IGDto
    {
        /// <summary>
        /// No field has an initializer, so each one holds its type's default value until it is
        /// assigned.
        /// </summary>
        public string Filename;
        public byte[] Content;
        public byte[] Signature;
        public byte[] Timestamp;

        public bool SignPdf;
        public string Obsah;
        public string Poznamka;
        public bool IgnorePristup;
        public GInt16 KtgTypPri;
        public GString Ico;
        public GString Ucs;
        public GInt16 Rok;
        public GInt16 Mesic;
        public GString IxsPoz;
        public GString Tema;
        public GString IxsAlv;
        public GString IxsFrm;
        public GString Znacka;
        public GString Fun;
        public GString Spispl;
        public GString Spiszn;
        public GString IxsTyp;
        public GString NewIxb;
        public GString NewIxp;
        public GString NewIxsUlo;
    }
}
