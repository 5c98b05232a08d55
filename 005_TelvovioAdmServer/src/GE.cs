/*
 * Holds integer codes that the list factory refers to by name instead of by bare number. The word
 * prefix of each name groups the codes by their use, such as captions, dataset selects and
 * not-implemented messages. The digits at the end of each name repeat the constant's value.
 * Because these are const fields, the compiler copies their values into every use site.
 */
namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message and resource codes of the list factory, named by their use; each carries its code in its name.
    /// </summary>
    internal static class GE
    {
        /// <summary>
        /// When you add or change a code, keep the digits in the name equal to the value so the two
        /// never disagree.
        /// </summary>
        public const int CertifikacniAutority21300296 = 21300296;
        public const int DataListCaption29802510 = 29802510;
        public const int DataListCaption29802754 = 29802754;
        public const int DataListCaption29808079 = 29808079;
        public const int DataListCaption29809324 = 29809324;
        public const int DataListCaption29809331 = 29809331;
        public const int DataListCaption29809451 = 29809451;
        public const int Dataset33000668 = 33000668;
        public const int DatasetSelect21300504 = 21300504;
        public const int DatasetSelect21300613 = 21300613;
        public const int DatasetSelect21300614 = 21300614;
        public const int DatasetSelect21300615 = 21300615;
        public const int DatasetSelect21300616 = 21300616;
        public const int DatasetSelect21300722 = 21300722;
        public const int NotImplemented21300104 = 21300104;
        public const int NotImplemented21300721 = 21300721;
        public const int NotImplemented21300821 = 21300821;
        public const int NotImplemented33000002 = 33000002;
        public const int NotImplemented33000081 = 33000081;
        public const int NotImplemented33000178 = 33000178;
        public const int NotImplemented33000184 = 33000184;
        public const int NotImplemented33000351 = 33000351;
    }
}
