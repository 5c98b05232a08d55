/*
 * Carries a GString key, a neptatSe flag that defaults to false, and a list of ProjectStageDto
 * that is null until assigned.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GPapGenerujSmlDto : IGDto
    {
        public GString ixs_sbl;
        public bool neptatSe;
        public List<ProjectStageDto> seznam;
    }
}
