/*
 * Settings the Eko book init step takes from the context's step contexts; a default instance is
 * used when none is given.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;

    public class GEkoBookInitStepConfiguration : IGInitialSequenceStepContext
    {
        public string ContentId { get; set; }
        public bool ForceChoice { get; set; }
        public GEkoBookYearFilterType YearFilterType { get; set; }

        /// <summary>
        /// Both default to true, so "*" and year-book entries are offered and accepted unless
        /// disabled.
        /// </summary>
        public bool EnableAllBooks { get; set; } = true;
        public bool EnableYearBooks { get; set; } = true;

        public short[] TypAgFilter { get; set; }
        public short[] KtgDenFilter { get; set; }
    }
}
