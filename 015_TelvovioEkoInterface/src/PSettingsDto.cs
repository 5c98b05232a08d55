/*
 * Holds settings in nested dictionaries: org settings keyed by GString then GInt16, data-sentence
 * lists keyed by GInt16 then GString, one GInt16 per GString in exceptionSettings, and exception
 * details keyed by two GInt16 levels. The parameterless constructor leaves every member null, and
 * the GString constructor sets only idSax.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;


namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PSettingsDto : IGDto
    {
        /// <summary>
        /// Constructor for cache
        /// </summary>
        public PSettingsDto()
        {
        }

        /// <summary>
        /// Constructor for saving new IDSax
        /// </summary>
        /// <param name="id"></param>
        public PSettingsDto(GString id)
        {
            idSax = id;
        }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString? idSax { get; set; }

        /// <summary>
        /// Both the outer and inner values are declared nullable, so a key that is present can
        /// still yield null. Dictionary rejects null keys at runtime, so the GString? key type
        /// still needs non-null keys.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteral<ObjectLiteralNumber<Telvovio.Eko.Interface.POrgSettings>>")]
        public Dictionary<GString?, Dictionary<GInt16, POrgSettings?>>? orgSettings { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteralNumber<ObjectLiteral<Telvovio.Eko.Interface.PDataSentenceSettings[]>>")]
        public Dictionary<GInt16, Dictionary<GString?, List<PDataSentenceSettings?>?>?>? dataSentenceSettings { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteral<number>")]
        public Dictionary<GString?, GInt16>? exceptionSettings { get; set; }

        /// <summary>
        ///  cfu, day, exception
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "ObjectLiteralNumber<ObjectLiteralNumber<Telvovio.Eko.Interface.PExceptionDataDto>>")]
        public Dictionary<GInt16, Dictionary<GInt16, PExceptionDataDto?>?>? detailExceptionSettings { get; set; }
    }
}
