/*
 * Carries the inputs of GApprovalProcessService.ActionCreate as plain auto-properties with no
 * logic. Each one starts as a null reference until set, so any check or default for a missing
 * value happens where the DTO is read.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Input of GApprovalProcessService.ActionCreate: the parameters of gspg_wfl_epk_add9.
    /// </summary>
    public class GApprovalProcessActionCreateDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString IxsFunKomu { get; set; }
        public GInt16 TypPozad { get; set; }
        public GString TypPozadTxt { get; set; }
        public GInt16 Aktivita { get; set; }
        public GString IxsSpd { get; set; }
        public GString IxsSro { get; set; }
        public GInt16 SchPov { get; set; }
        public GInt16 SchUroven { get; set; }
        public GDateTime DatPlanVyriz { get; set; }
        /// <summary>
        /// Apart from the string keys and the single date DatPlanVyriz, every field is a GInt16.
        /// </summary>
        public GInt16 SPri { get; set; }
        public GInt16 RadekSab { get; set; }
        public GInt16 Priorita { get; set; }
        public GString Uzo { get; set; }
        public GInt16 DnuPozad { get; set; }
        public GInt16 PrizFikceVyrizen { get; set; }
        public GInt16 AkceEpk { get; set; }
        public GInt16 PrizKonv { get; set; }
    }
}
