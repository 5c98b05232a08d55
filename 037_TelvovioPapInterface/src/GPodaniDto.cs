/*
 * Defines GPodaniDto, which holds one set of parameters as public fields with two false-by-default
 * flags, and GPodaniPoleDto, which wraps a list of them.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GPodaniDto : IGDto
    {
        public GString ixs_pri;
        public GString ixs_krk;
        public GInt16 ktg_typ;
        public bool ele = false;
        /// <summary>
        /// ixp is the only field marked AllowNull = true and is explicitly initialized to null.
        /// </summary>
        [GTypeScript(AllowNull = true)]
        public GString ixp = null;
        public GString soutez;
        public GInt16 por_cis_nab;
        public GString ac_ag;
        /// <summary>
        /// ixp_den starts as an empty GString rather than null, unlike the other GString fields.
        /// </summary>
        public GString ixp_den = new GString("");
        public bool evidence_dokladu = false;
    }

    /// <summary>
    /// pole is null until it is assigned.
    /// </summary>
    public class GPodaniPoleDto : IGDto
    {
        public List<GPodaniDto> pole;
    }
}
