/*
 * Response carrying two GInt16 minimum years, RokSkartaceMinimumValue and
 * RokPredaniDoSprArchivuMinimumValue, which the parameterless constructor leaves unassigned.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GBalikGetRokSkartaceMinimumValueResponseDto : IGDto
    {
        public GInt16 RokSkartaceMinimumValue { get; set; }

        public GInt16 RokPredaniDoSprArchivuMinimumValue { get; set; }

        public GBalikGetRokSkartaceMinimumValueResponseDto() { }

        /// <summary>
        /// Arguments map by position and share one type, so swapping them at a call site silently
        /// swaps the two years.
        /// </summary>
        public GBalikGetRokSkartaceMinimumValueResponseDto(GInt16 rokSkartaceMinimumValue, GInt16 rokPredaniDoSprArchivuMinimumValue) : this()
        {
            RokSkartaceMinimumValue = rokSkartaceMinimumValue;
            RokPredaniDoSprArchivuMinimumValue = rokPredaniDoSprArchivuMinimumValue;
        }
    }
}
