using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Реализация DTO filtru для представления книги типа GEkoKniha.
    /// </summary>
    [Serializable]
    public class GEkoKnihaFiltrDto : IGFilterDto<GEkoKnihaFiltrEnum>, IGCustomValidation
    {
        /// <summary>
        /// Идентификатор.
        /// </summary>
        [GLength(12, 0)]
        [GFilter(FilterEnumVal = "ixp_den")]
        [GFragment("sden")]
        public GBaseFilter<GString> ixp_den { get; set; }

        /// <summary>
        /// Rok.
        /// </summary>
        [GFilter(FilterEnumVal = "rok")]
        [GFragment("sden")]
        public GIntervalDto<GInt16> rok { get; set; }

        /// <summary>
        /// Aktivita.
        /// </summary>
        [GFilter(FilterEnumVal = "aktivita")]
        [GFragment("sden")]
        public GBaseFilter<GInt16> aktivita { get; set; }

        /// <summary>
        /// A string filter over uus, in the "sden" fragment.
        /// </summary>
        [GFilter(FilterEnumVal = "uus")]
        [GFragment("sden")]
        public GBaseFilter<GString> uus { get; set; }

        /// <summary>
        /// Идентификатор - секция уплаты.
        /// </summary>
        [GFilter(FilterEnumVal = "ucs")]
        [GFragment("sden")]
        public GIntervalDto<GInt16> ucs { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        [GFilter(FilterEnumVal = "nazev")]
        [GFragment("sden")]
        public GBaseFilter<GString> nazev { get; set; }

        /// <summary>
        /// The enum value "aktivita" is shared with the aktivita filter above, so both map to the
        /// same filter key even though this one is in the "rdac" fragment.
        /// </summary>
        [GFilter(FilterEnumVal = "aktivita")]
        [GFragment("rdac")]
        public GIntervalDto<GInt16> akt_subrady { get; set; }

        /// <summary>
        /// A 32-bit filter, while subrada in GEkoKnihaDto is 16 bits.
        /// </summary>
        [GFilter(FilterEnumVal = "subrada")]
        [GFragment("rdac")]
        public GBaseFilter<GInt32> subrada { get; set; }

        /// <summary>
        /// Zkratka.
        /// </summary>
        [GLength(254, 0)]
        [GFilter(FilterEnumVal = "zkratka")]
        [GFragment("rdac")]
        public GBaseFilter<GString> zkratka { get; set; }
        /// <summary>
        /// Выполнение пользовательской проверки.
        /// </summary>
        /// <param name="groups">С какими группами валидируем.</param>
        /// <returns>Список ошибок.</returns>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            // No custom rules apply. The result is always empty for any groups, so only the
            // attribute checks run.
            yield break;
        }
    }
}
