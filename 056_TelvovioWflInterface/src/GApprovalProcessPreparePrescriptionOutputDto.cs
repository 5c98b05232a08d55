using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Output of GApprovalProcessService.PreparePrescription: the approval process gspg_wfl_spd_add3 made.
    /// </summary>
    public class GApprovalProcessPreparePrescriptionOutputDto : IGDto
    {
        public GString IxsSpd { get; set; }
    }
}
