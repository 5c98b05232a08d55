/*
 * Serializable filter on GPlusFilter<FilterGinsfun> carrying ixs_fun_od and optionally ixs_typ;
 * the value given to base, 1 or 2, matches how many properties the constructor assigns.
 */
using System;

using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [Serializable]
    public class GPlusGinsfunPrideleni : GPlusFilter<FilterGinsfun>
    {
        public GString ixs_fun_od { get; set; }

        public GString ixs_typ { get; set; }

        /// <summary>
        /// ixs_typ is left at its default by this overload.
        /// </summary>
        public GPlusGinsfunPrideleni(GString ixs_fun_od)
            : base(1)
        {
            this.ixs_fun_od = ixs_fun_od;
        }

        public GPlusGinsfunPrideleni(GString ixs_fun_od, GString ixs_typ)
            : base(2)
        {
            this.ixs_fun_od = ixs_fun_od;
            this.ixs_typ = ixs_typ;
        }
    }
}
