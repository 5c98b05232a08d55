/*
 * Wraps a short-backed enum in the GEnum base so values can move between the enum, a plain short
 * and GInt16. The members take the implicit values 0, 1 and 2 in declaration order.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GElektronickySouborFormatKArchivaci : GEnum<GElektronickySouborFormatKArchivaci, GInt16, GElektronickySouborFormatKArchivaci.Enum>
{
    public enum Enum : short
    {
        nebyl_rozpoznan,
        format_vhodny_k_archivaci,
        format_neni_vhodny_k_archivaci
    }

    public GElektronickySouborFormatKArchivaci()
    {
    }

    public GElektronickySouborFormatKArchivaci(GInt16 value)
        : base(value)
    {
    }

    public static implicit operator GElektronickySouborFormatKArchivaci(Enum e)
    {
        return (short)e;
    }

    public static implicit operator GElektronickySouborFormatKArchivaci(short s)
    {
        // The enum conversion ends here. FindByValue supplies a registered instance, and if it
        // returns null a new instance is built, so an unlisted number such as 7 still converts
        // instead of failing.
        return (FindByValue(s) ?? new GElektronickySouborFormatKArchivaci(s));
    }

    public static implicit operator GElektronickySouborFormatKArchivaci(GInt16 s)
    {
        // The lookup uses DbValue, but the fallback instance is built from the GInt16 itself.
        return (FindByValue(s.DbValue) ?? new GElektronickySouborFormatKArchivaci(s));
    }
}
