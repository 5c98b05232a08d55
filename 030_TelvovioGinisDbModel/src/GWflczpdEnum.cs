using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Delivery modes (vas.wflczpd, row GWflczpdDto) as a value wrapper: the codes are read as stored;
    /// the internal modes are 700 and 710 (IGWflCommon.IsZpDorInterni).
    /// </summary>
    [GTable("wflczpd", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GWflczpdEnum : GEnum<GWflczpdEnum, GInt16, GWflczpdEnum.Enum>
    {
        public enum Enum : short
        {
            Interni = 700,
            InterniElektronicky = 710
        }

        /// <summary>No delivery mode.</summary>
        public static readonly GWflczpdEnum Null = new GWflczpdEnum();

        public GWflczpdEnum() : base() { }
        public GWflczpdEnum(GInt16 value) : base(value) { }

        public static implicit operator GWflczpdEnum(GWflczpdEnum.Enum e) { return (GWflczpdEnum)(short)e; }
        public static implicit operator GWflczpdEnum(short s) { return FindByValue(s) ?? new GWflczpdEnum(s); }
        public static implicit operator GWflczpdEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflczpdEnum(s); }
    }

    /// <summary>
    /// Kinds of sent items (vas.wflcdrz, row GWflcdrzDto) as a value wrapper: the codes are read as stored.
    /// </summary>
    [GTable("wflcdrz", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflcdrzEnum : GEnum<GWflcdrzEnum, GInt16, GWflcdrzEnum.Enum>
    {
        public enum Enum : short
        {
        }

        /// <summary>No kind.</summary>
        public static readonly GWflcdrzEnum Null = new GWflcdrzEnum();

        public GWflcdrzEnum() : base() { }
        public GWflcdrzEnum(GInt16 value) : base(value) { }

        public static implicit operator GWflcdrzEnum(short s) { return FindByValue(s) ?? new GWflcdrzEnum(s); }
        public static implicit operator GWflcdrzEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflcdrzEnum(s); }
    }
}
