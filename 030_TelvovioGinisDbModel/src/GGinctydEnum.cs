/*
 * Wraps the typ_dne code of table ginctyd as a typed value with five predefined instances, each
 * built from a GGinctydDto so that it carries display text. Codes reach the type through implicit
 * conversions from the nested Enum, short, GInt16 or a row DTO. The numeric conversions first ask
 * FindByValue and build a bare instance only when that returns null. ToString prefers the row text
 * and falls back to the raw value.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
    [GTable("ginctyd", DbRefresh = false, DbFromVersion = "525.1.30")]
    public class GGinctydEnum : GEnum<GGinctydEnum, GInt16, GGinctydEnum.Enum>
    {
        public GGinctydDto Meta;
        public GGinctydEnum() { }
        public GGinctydEnum(GInt16 value) : base(value) { }
        /// <summary>
        /// Enum goes through short, so GGinctydEnum.Enum.statni_svatek becomes 40 and then takes
        /// the FindByValue path of the short operator.
        /// </summary>
        public static implicit operator GGinctydEnum(GGinctydEnum.Enum e) => (GGinctydEnum)(short)e;
        public static implicit operator GGinctydEnum(short s) => FindByValue(s) ?? (new GGinctydEnum(s));
        public static implicit operator GGinctydEnum(GInt16 s) => FindByValue(s.DbValue) ?? (new GGinctydEnum(s));
        /// <summary>
        /// With Meta set, pracovni prints pracovní; an instance built from a bare number has null
        /// Meta and prints the number.
        /// </summary>
        public override string ToString() => Meta?.typ_dne_txt ?? ValueInstance.ToString();
        public enum Enum : short
        {
			neurceno = 0,
			pracovni = 10,
			pracovni_volno = 20,
			pracovni_klid = 30,
			statni_svatek = 40,
		}


        public static readonly GGinctydEnum neurceno = (GGinctydEnum)new GGinctydDto()
        {
			typ_dne = 0,
			typ_dne_txt = "neurčeno",
			KeyValueCopy = 0,
			ShortCode = " "
		};

		public static readonly GGinctydEnum pracovni = (GGinctydEnum)new GGinctydDto()
        {
			typ_dne = 10,
			typ_dne_txt = "pracovní",
			KeyValueCopy = 0,
			ShortCode = " "
		};

		public static readonly GGinctydEnum pracovni_volno = (GGinctydEnum)new GGinctydDto()
        {
			typ_dne = 20,
			typ_dne_txt = "pracovní volno",
			KeyValueCopy = 0,
			ShortCode = " "
		};

		public static readonly GGinctydEnum pracovni_klid = (GGinctydEnum)new GGinctydDto()
        {
			typ_dne = 30,
			typ_dne_txt = "pracovní klid",
			KeyValueCopy = 0,
			ShortCode = " "
		};

		public static readonly GGinctydEnum statni_svatek = (GGinctydEnum)new GGinctydDto()
        {
			typ_dne = 40,
			typ_dne_txt = "státní svátek",
			KeyValueCopy = 0,
			ShortCode = " "
		};


        protected GGinctydEnum(GGinctydDto meta) : base(meta.typ_dne) {
            Meta = meta;
        }
        public static implicit operator GGinctydEnum(GGinctydDto d) => new GGinctydEnum(d);
    }
}
