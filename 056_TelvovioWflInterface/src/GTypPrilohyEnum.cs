/*
 * Wraps a four-member short-backed enum, valued 0 to 3 by declaration order, in GEnum. Conversions
 * from Enum, short or GInt16 go through FindByValue and build a new instance when the lookup
 * returns null, so unlisted numbers still convert.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GTypPrilohyEnum : GEnum<GTypPrilohyEnum, GInt16, GTypPrilohyEnum.Enum>
{
    public enum Enum : short
    {
        elektronicky_obraz,
        priloha_fyzicka,
        priloha_elektronicka,
        soucast_kontejneru
    }

    public GTypPrilohyEnum()
    {
    }

    public GTypPrilohyEnum(GInt16 value)
        : base(value)
    {
    }

    public static implicit operator GTypPrilohyEnum(Enum e)
    {
        return (short)e;
    }

    public static implicit operator GTypPrilohyEnum(short s)
    {
        return (FindByValue(s) ?? new GTypPrilohyEnum(s));
    }

    public static implicit operator GTypPrilohyEnum(GInt16 s)
    {
        return (FindByValue(s.DbValue) ?? new GTypPrilohyEnum(s));
    }
}
