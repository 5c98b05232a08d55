/*
 * Serializable filter on GPlusFilter<FilterGinsfun> holding ixs_fun_od and optionally ixs_typ;
 * each constructor passes base the number of properties it assigns, 1 or 2.
 */
using System;

using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [Serializable]
    public class GPlusGinsfunPredani : GPlusFilter<FilterGinsfun>
    {
        public GString ixs_fun_od { get; set; }

        public GString ixs_typ { get; set; }

        /// <summary>
        /// Only ixs_fun_od is set here, so ixs_typ keeps its default.
        /// </summary>
        public GPlusGinsfunPredani(GString ixs_fun_od)
            : base(1)
        {
            this.ixs_fun_od = ixs_fun_od;
        }

        public GPlusGinsfunPredani(GString ixs_fun_od, GString ixs_typ)
            : base(2)
        {
            this.ixs_fun_od = ixs_fun_od;
            this.ixs_typ = ixs_typ;
        }
    }
}
