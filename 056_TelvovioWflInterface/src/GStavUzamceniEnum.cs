/*
 * Wraps a short-backed enum of three states, valued 0, 1 and 2 by declaration order, in the GEnum
 * base, and translates between it and StavUzamceniEnum. Conversions into the wrapper go through
 * FindByValue. The static helpers map the three members one to one in each direction and throw
 * GArgumentOutOfRangeException for anything else, while missing input gives a default or Null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GStavUzamceniEnum : GEnum<GStavUzamceniEnum, GInt16, GStavUzamceniEnum.Enum>
{
    public enum Enum : short
    {
        odemcen,
        uzamcen_aktualni_funkci,
        uzamcen_cizi_funkci
    }

    public GStavUzamceniEnum()
    {
    }

    public GStavUzamceniEnum(GInt16 value)
        : base(value)
    {
    }

    public static implicit operator GStavUzamceniEnum(Enum e)
    {
        return (short)e;
    }

    public static implicit operator GStavUzamceniEnum(short s)
    {
        return (FindByValue(s) ?? new GStavUzamceniEnum(s));
    }

    public static implicit operator GStavUzamceniEnum(GInt16 s)
    {
        return (FindByValue(s.DbValue) ?? new GStavUzamceniEnum(s));
    }

    public static StavUzamceniEnum ToStavUzamceniEnum(GStavUzamceniEnum value)
    {
        // Uses StavUzamceniEnum.Odemcen as the result when the input is null or holds Null.
        return ToStavUzamceniEnum(value, StavUzamceniEnum.Odemcen);
    }

    public static StavUzamceniEnum ToStavUzamceniEnum(GStavUzamceniEnum value, StavUzamceniEnum valueDefault)
    {
        // A null reference and a wrapper whose IsNull is true both return valueDefault, so the
        // mapping switch only sees present values.
        if (value != null && !((GDbType)(object)value).IsNull)
        {
            return ToStavUzamcenuEnum(value.Value);
        }
        return valueDefault;
    }

    public static StavUzamceniEnum ToStavUzamcenuEnum(Enum value)
    {
        // Only the three declared members map; a cast value such as (Enum)3 reaches the discard
        // arm and throws with code 32175013.
        return value switch
        {
            Enum.odemcen => StavUzamceniEnum.Odemcen,
            Enum.uzamcen_aktualni_funkci => StavUzamceniEnum.UzamcenAktualniFunkci,
            Enum.uzamcen_cizi_funkci => StavUzamceniEnum.UzamcenCiziFunkci,
            _ => throw new GArgumentOutOfRangeException(32175013, "value"),
        };
    }

    public static GStavUzamceniEnum FromStavUzamceniEnum(StavUzamceniEnum? value)
    {
        // A missing value maps to the wrapper's Null instead of throwing.
        if (!value.HasValue)
        {
            return Null;
        }
        if (value.HasValue)
        {
            switch (value.GetValueOrDefault())
            {
                case StavUzamceniEnum.Odemcen:
                    return Enum.odemcen;
                case StavUzamceniEnum.UzamcenAktualniFunkci:
                    return Enum.uzamcen_aktualni_funkci;
                case StavUzamceniEnum.UzamcenCiziFunkci:
                    return Enum.uzamcen_cizi_funkci;
            }
        }
        // Any StavUzamceniEnum value without a case above falls through to here and throws with
        // code 31700001.
        throw new GArgumentOutOfRangeException(31700001, "value");
    }
}
