using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Ways of delivery (vas.wflczpd, rows GWflczpdDto); codes are read as stored, Null is the
    /// empty value.
    /// </summary>
    [GTable("wflczpd", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GWflczpdEnum : GEnum<GWflczpdEnum, GInt16, GWflczpdEnum.Enum>
    {
        public static readonly GWflczpdEnum Null = new GWflczpdEnum();

        public GWflczpdEnum()
        {
        }

        public GWflczpdEnum(GInt16 value) : base(value)
        {
        }

        public static implicit operator GWflczpdEnum(short s)
        {
            return FindByValue(s) ?? new GWflczpdEnum(s);
        }

        public static implicit operator GWflczpdEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflczpdEnum(s);
        }

        public enum Enum : short
        {
        }
    }
}
