using Telvovio.General;
using System.ComponentModel;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Mail folder types; each value is taken from WflctskEnum, so the two lists must keep the same
    /// numbers.
    /// </summary>
    public class GWflctskEnumShort : GEnumShort<GWflctskEnumShort>, IGDbEnumShort
    {
        /// <summary>
        /// Private, so the fields below are the only instances.
        /// </summary>
        private GWflctskEnumShort(short value) : base(value)
        {
        }

        [Description("Stahovaná složka")]
        public static readonly GWflctskEnumShort stahovane = new GWflctskEnumShort((short)WflctskEnum.stahovane);
        [Description("Zpracované")]
        public static readonly GWflctskEnumShort zpracovane = new GWflctskEnumShort((short)WflctskEnum.zpracovane);
        [Description("Zpracované doručenky")]
        public static readonly GWflctskEnumShort zpracovane_dorucenky = new GWflctskEnumShort((short)WflctskEnum.zpracovane_dorucenky);
        [Description("Chybové zprávy")]
        public static readonly GWflctskEnumShort zpracovane_error = new GWflctskEnumShort((short)WflctskEnum.zpracovane_error);
        [Description("Zpracované technické zprávy")]
        public static readonly GWflctskEnumShort zpracovane_technicke = new GWflctskEnumShort((short)WflctskEnum.zpracovane_technicke);
        [Description("Zpracované ostatní zprávy")]
        public static readonly GWflctskEnumShort zpracovane_ostatni = new GWflctskEnumShort((short)WflctskEnum.zpracovane_ostatni);
        [Description("Uživatelská složka")]
        public static readonly GWflctskEnumShort uzivatelske = new GWflctskEnumShort((short)WflctskEnum.uzivatelske);
    }
}
