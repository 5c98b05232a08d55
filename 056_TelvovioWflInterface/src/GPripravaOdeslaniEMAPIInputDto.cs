/*
 * Bundles the input: two identifiers, a GInt16 ZpDor value, eight GBoolean switches and a list of
 * per-attachment entries.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GPripravaOdeslaniEMAPIInputDto : IGDto
{
    public GString Ixp { get; set; }

    public GString Sxs { get; set; }

    public GInt16 ZpDor { get; set; }

    public GBoolean AttachElObraz { get; set; }

    public GBoolean AttachElObrazVnitrniPodpis { get; set; }

    public GBoolean AttachElObrazVnejsiPodpis { get; set; }

    public GBoolean AttachElObrazVnitrniRazitko { get; set; }

    public GBoolean AttachElObrazVnejsiRazitko { get; set; }

    public GBoolean AttachElObrazPredKonverzi { get; set; }

    public GBoolean RepeatChecked { get; set; }

    public GBoolean SignEmailChecked { get; set; }

    /// <summary>
    /// Each entry is a GPripravaOdeslaniEMAPIInputPrilohaDto; the list is not created here, so it
    /// stays null until assigned.
    /// </summary>
    public IList<GPripravaOdeslaniEMAPIInputPrilohaDto> Prilohy { get; set; }
}
