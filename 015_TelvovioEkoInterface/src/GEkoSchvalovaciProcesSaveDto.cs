/*
 * Bundles a GWflvdfkDto, an ixs_ssa value, a list of GWflSchvalovaciProcesDto entries and a
 * ukonySaved flag into one transferable object.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    public class GEkoSchvalovaciProcesSaveDto : IGDto
    {
        public GWflvdfkDto dto;
        public GString ixs_ssa;
        public List<GWflSchvalovaciProcesDto> ukony;
        public GBoolean ukonySaved;
    }
}
