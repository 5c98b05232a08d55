using System;

namespace Telvovio.General
{
    /// <summary>
    /// Interval hodnot filtru (od – do) bez typu hodnot; prázdná mez (null) nechává interval z té
    /// strany otevřený.
    /// </summary>
    public interface IGIntervalDto
    {
        object Start { get; }

        object End { get; }
    }

    /// <summary>
    /// Interval typových hodnot filtru: začátek a konec (např. rok od – do).
    /// </summary>
    [Serializable]
    public class GIntervalDto<T> : IGIntervalDto, IGDto
        where T : IGDbType
    {
        public T Start { get; set; }

        public T End { get; set; }

        object IGIntervalDto.Start => Start;

        object IGIntervalDto.End => End;

        public GIntervalDto()
        {
        }

        public GIntervalDto(T start, T end)
        {
            Start = start;
            End = end;
        }
    }
}
