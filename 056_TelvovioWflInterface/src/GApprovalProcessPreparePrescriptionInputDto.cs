using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Input of GApprovalProcessService.PreparePrescription: the parameters of gspg_wfl_spd_add3.
    /// </summary>
    public class GApprovalProcessPreparePrescriptionInputDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString IxsSsa { get; set; }
        public GInt16 SOdesEpk { get; set; }
        public GString IxpPrim { get; set; }
        public GString IxbElp { get; set; }
    }
}
