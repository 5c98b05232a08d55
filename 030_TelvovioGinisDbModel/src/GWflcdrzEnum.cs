using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Kinds of postal items (vas.wflcdrz, rows GWflcdrzDto); codes are read as stored, Null is the
    /// empty value.
    /// </summary>
    [GTable("wflcdrz", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflcdrzEnum : GEnum<GWflcdrzEnum, GInt16, GWflcdrzEnum.Enum>
    {
        public static readonly GWflcdrzEnum Null = new GWflcdrzEnum();

        public GWflcdrzEnum()
        {
        }

        public GWflcdrzEnum(GInt16 value) : base(value)
        {
        }

        public static implicit operator GWflcdrzEnum(short s)
        {
            return FindByValue(s) ?? new GWflcdrzEnum(s);
        }

        public static implicit operator GWflcdrzEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcdrzEnum(s);
        }

        public enum Enum : short
        {
        }
    }
}
