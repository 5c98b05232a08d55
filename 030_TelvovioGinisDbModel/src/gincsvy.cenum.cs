/*
 * Wraps the stav_vytez code of table gincsvy as a typed value with four predefined instances, each
 * built from a GGincsvyDto through the implicit DTO operator and the protected constructor.
 * Numeric conversions try FindByValue first, and ToString prints the row text or the raw value.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
    [GTable("gincsvy", DbRefresh = false, DbFromVersion = "390.4.77")]
    public class GGincsvyEnum : GEnum<GGincsvyEnum, GInt16, GGincsvyEnum.Enum>
    {
        public GGincsvyDto Meta;
        public GGincsvyEnum() { }
        public GGincsvyEnum(GInt16 value) : base(value) { }
        public static implicit operator GGincsvyEnum(GGincsvyEnum.Enum e) => (GGincsvyEnum)(short)e;
        public static implicit operator GGincsvyEnum(short s) => FindByValue(s) ?? (new GGincsvyEnum(s));
        public static implicit operator GGincsvyEnum(GInt16 s) => FindByValue(s.DbValue) ?? (new GGincsvyEnum(s));
        public override string ToString() => Meta?.stav_vytez_txt ?? ValueInstance.ToString();
        public enum Enum : short
        {
			Kvytezeni = 0,
			Vytezeno = 10,
			Zruseno = 20,
			Chybavytezeni = 30,
		}


        /// <summary>
        /// k_s pads the text to 15 characters, the GLength of k_s: K vytěžení has 10 characters
        /// plus 5 spaces. In every entry here, k_v repeats the code.
        /// </summary>
        public static readonly GGincsvyEnum Kvytezeni = (GGincsvyEnum)new GGincsvyDto()
        {
			stav_vytez = 0,
			stav_vytez_txt = "K vytěžení",
			k_v = 0,
			k_s = "K vytěžení     "
		};

		public static readonly GGincsvyEnum Vytezeno = (GGincsvyEnum)new GGincsvyDto()
        {
			stav_vytez = 10,
			stav_vytez_txt = "Vytěženo",
			k_v = 10,
			k_s = "Vytěženo       "
		};

		public static readonly GGincsvyEnum Zruseno = (GGincsvyEnum)new GGincsvyDto()
        {
			stav_vytez = 20,
			stav_vytez_txt = "Zrušeno",
			k_v = 20,
			k_s = "Zrušeno        "
		};

		/// <summary>
		/// Chyba vytěžení already has 14 characters, so one space fills k_s to 15.
		/// </summary>
		public static readonly GGincsvyEnum Chybavytezeni = (GGincsvyEnum)new GGincsvyDto()
        {
			stav_vytez = 30,
			stav_vytez_txt = "Chyba vytěžení",
			k_v = 30,
			k_s = "Chyba vytěžení "
		};


        protected GGincsvyEnum(GGincsvyDto meta) : base(meta.stav_vytez) {
            Meta = meta;
        }
        public static implicit operator GGincsvyEnum(GGincsvyDto d) => new GGincsvyEnum(d);
    }
}
