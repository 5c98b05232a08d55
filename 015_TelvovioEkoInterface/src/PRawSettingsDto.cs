/*
 * Carries four flat lists of settings records: POrgSettingsLoadDto, PDataSentenceSettingsLoadDto,
 * GEkodsaxDto and GEkosvaxDto. PSettingsDto has members with the same four names, shaped as nested
 * dictionaries instead of lists.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PRawSettingsDto : IGDto
    {

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public IList<POrgSettingsLoadDto> orgSettings { get; set; }


        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public IList<PDataSentenceSettingsLoadDto> dataSentenceSettings { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public IList<GEkodsaxDto> exceptionSettings { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public IList<GEkosvaxDto> detailExceptionSettings { get; set; }
    }
}
