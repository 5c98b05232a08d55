/*
 * One entry of the input list: two identifiers, a PridejPodpis flag with a GInt16 Podpis value,
 * and a VlozitCasoveRazitko flag with its CasoveRazitkoIxb value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GPripravaOdeslaniEMAPIInputPrilohaDto : IGDto
{
    public GString Ixb { get; set; }

    public GString IxsUlo { get; set; }

    public GBoolean PridejPodpis { get; set; }

    public GInt16 Podpis { get; set; }

    public GBoolean VlozitCasoveRazitko { get; set; }

    public GString CasoveRazitkoIxb { get; set; }
}
