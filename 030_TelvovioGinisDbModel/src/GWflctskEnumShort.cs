/*
 * Wraps the WflctskEnum codes as typed instances on the generic GEnumShort base, attaching a Czech
 * Description attribute to each. Each value is taken from the WflctskEnum member of the same name
 * cast to short, so the numbers are defined only once and the two types line up by name, from
 * stahovane at 0 to Spis at 67.
 */
using Telvovio.General;
using System.ComponentModel;

namespace Telvovio.Ginis.DbModel
{
    public class GWflctskEnumShort : GEnumShort<GWflctskEnumShort>, IGDbEnumShort
    {
        /// <summary>
        /// Private, so new values can only be added as static fields inside this class.
        /// </summary>
        private GWflctskEnumShort(short value) : base(value)
        {
        }

        /// <summary>
        /// The Description attribute holds the display text only; the code itself comes from
        /// WflctskEnum.
        /// </summary>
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
        /// <summary>
        /// uzivatelske is 60, and KP through Spis continue it as 61 to 67.
        /// </summary>
        [Description("Uživatelská složka")]
        public static readonly GWflctskEnumShort uzivatelske = new GWflctskEnumShort((short)WflctskEnum.uzivatelske);
        /// <summary>
        /// The cast keeps the WflctskEnum number unchanged, so KP becomes short 61; any new member
        /// needs a value that fits in a short.
        /// </summary>
        [Description("KP")]
        public static readonly GWflctskEnumShort KP = new GWflctskEnumShort((short)WflctskEnum.KP);
        [Description("Pris")]
        public static readonly GWflctskEnumShort Pris = new GWflctskEnumShort((short)WflctskEnum.Pris);
        [Description("NO")]
        public static readonly GWflctskEnumShort NO = new GWflctskEnumShort((short)WflctskEnum.NO);
        [Description("Komins")]
        public static readonly GWflctskEnumShort Komins = new GWflctskEnumShort((short)WflctskEnum.Komins);
        [Description("InvoiceOK")]
        public static readonly GWflctskEnumShort InvoiceOK = new GWflctskEnumShort((short)WflctskEnum.InvoiceOK);
        /// <summary>
        /// Neurceno is code 66, not 0; the code 0 belongs to stahovane.
        /// </summary>
        [Description("Neurčeno")]
        public static readonly GWflctskEnumShort Neurceno = new GWflctskEnumShort((short)WflctskEnum.Neurceno);
        [Description("Spis")]
        public static readonly GWflctskEnumShort Spis = new GWflctskEnumShort((short)WflctskEnum.Spis);
    }
}
