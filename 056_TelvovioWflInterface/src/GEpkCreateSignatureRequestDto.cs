/*
 * A serializable bag of call parameters, each wrapped in a G type. Nothing here checks or defaults
 * them, so any property the caller leaves unset stays null.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Vstup zápisu žádosti o podpis do podpisové knihy (parametry gspg_wfl_epk_add2c).
    /// </summary>
    [Serializable]
    public class GEpkCreateSignatureRequestDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString IxsFunKomu { get; set; }
        public GInt16 TypPozad { get; set; }
        /// <summary>
        /// TypPozadTxt is set on its own, separately from TypPozad. Nothing in this class keeps the
        /// code and its text in step.
        /// </summary>
        public GString TypPozadTxt { get; set; }
        public GInt16 Aktivita { get; set; }
        public GString IxbElp { get; set; }
        public GInt16 SerCisloElp { get; set; }
        public GInt16 TypElp { get; set; }
        public GInt16 KrgRsp { get; set; }
        public GInt16 SPri { get; set; }
        public GDateTime DatVyrizPlan { get; set; }
        public GInt16 Priorita { get; set; }
        public GString Uzo { get; set; }
    }
}
