/*
 * Serializable GPlusFilter<FilterRozddde> subclass holding two typed values and a GInt16 list
 * passed to its constructor.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.ControlsLogic.Interface
{
    [Serializable]
    public class GPlusdde : GPlusFilter<FilterRozddde>
    {
        public GInt16 Typ_Ias { get; set; }
        public GString IxsTyp { get; set; }
        public List<GInt16> SeznamTrideni { get; set; }

        public GPlusdde(List<GInt16> seznamTrideni)
        : base(0)
        {
            // Stores the caller's list reference, not a copy; null is accepted unchanged.
            SeznamTrideni = seznamTrideni;
        }
    }
}
