/*
 * Mirrors the three values of GPrilohaMailu and copies them in either direction, or builds a new
 * GPrilohaMailu from them.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

[GModelProvider(typeof(GPrilohaMailu))]
public class GPrilohaMailuDto : IGDto
{
    public GString Ixb { get; set; }

    public GString Nazev { get; set; }

    public GString IxsUlo { get; set; }

    public GPrilohaMailuDto()
    {
    }

    public GPrilohaMailuDto(GPrilohaMailu prilohaMailu)
    {
        FromGPrilohaMailu(prilohaMailu);
    }

    /// <summary>
    /// A null source leaves the current values untouched, so constructing from null gives an
    /// instance whose properties stay unset.
    /// </summary>
    public void FromGPrilohaMailu(GPrilohaMailu from)
    {
        if (from != null)
        {
            Ixb = from.Ixb;
            Nazev = from.Nazev;
            IxsUlo = from.IxsUlo;
        }
    }

    /// <summary>
    /// Writes into an existing object; a null target is ignored without error.
    /// </summary>
    public void ToGPrilohaMailu(GPrilohaMailu to)
    {
        if (to != null)
        {
            to.Ixb = Ixb;
            to.Nazev = Nazev;
            to.IxsUlo = IxsUlo;
        }
    }

    /// <summary>
    /// Creates a new object instead, passing the values in the order Ixb, Nazev, IxsUlo.
    /// </summary>
    public GPrilohaMailu ToGPrilohaMailu()
    {
        return new GPrilohaMailu(Ixb, Nazev, IxsUlo);
    }
}
