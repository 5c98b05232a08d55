/*
 * Two fixed short codes, NotDispatched 0 and Dispatched 10, each with a Description text; the
 * private constructor lets only this class create instances.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the gincvyp enum.
    /// </summary>
    public class GGincvypEnumShort : GEnumShort<GGincvypEnumShort>
    {
        private GGincvypEnumShort(short value) : base(value) { }

        [System.ComponentModel.Description("nevýpravna")]
        public static readonly GGincvypEnumShort NotDispatched = new GGincvypEnumShort(0);

        [System.ComponentModel.Description("výpravna")]
        public static readonly GGincvypEnumShort Dispatched = new GGincvypEnumShort(10);
    }
}
