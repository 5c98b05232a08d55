/*
 * Serves a client the stored rows of one schedule from vas.uctdroz together with the settings for
 * one cfuId, and lets the client check cheaply whether its copy is out of date. CheckDate and
 * CheckAndGetNewDate compare the client's timestamp with the newest dat_zmena that GetDate reads,
 * so a caller can skip GetData while that date is unchanged. GetData combines three separate
 * reads: List for the rows, GetDate for the timestamp and LoadSettings for four settings tables.
 * Each of these opens and disposes its own database cache. IsExtendedDataSentence decides in List,
 * GetData and LoadSettings alike whether the nine extra columns are selected, grouped and mapped.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Typed on PKontrolaDataDto and GDeficeRozvrhuFilter through its base class; the filter type
    /// reappears here only as the empty list request used for the ekoscfu query in LoadSettings.
    /// </summary>
    internal class GRDefiniceService : GAppLogicService<PKontrolaDataDto, GDeficeRozvrhuFilter>, IGDefiniceRozvrhu
    {
        /// <summary>
        /// Returns loginNameInfo.Profile
        /// </summary>
        public GString GetProfileName()
        {
            return ServerContext.GetLoginInfo().Profile;
        }

        /// <summary>
        /// Je verze databaze 524.3.1 nebo vyssi? Pokud ano, muze se cist rozsirena definice konta
        /// </summary>
        public bool IsExtendedDataSentence
        {
            // Calls TestMinDbVersion again on every access, since nothing caches the answer. List
            // and LoadSettings rely on getting the same answer both when they add the extra
            // columns and when they read them back.
            get { return ServerContext.TestMinDbVersion(524, 3, 1); }
        }

        /// <summary>
        /// Kontrola, zda se zmenilo datum u rozvrhu
        /// </summary>
        /// <param name="id">Guid rozvrhu</param>
        /// <param name="date">Cas posledni aktualizace rozvrhu na klientovi</param>
        public GBoolean CheckDate(GString id, GDateTime date)
        {
            // True only when the stored newest change date equals the client's value; any
            // difference, older or newer, gives false.
            return (GBoolean)GetDate(id).Equals(date);
        }

        /// <summary>
        /// Returns null when the client's date equals the stored newest change date, otherwise the
        /// stored date, so one call both detects a change and delivers the new timestamp.
        /// </summary>
        public GDateTime CheckAndGetNewDate(GString id, GDateTime date)
        {
            GDateTime result = GetDate(id);
            if (result.Equals(date))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Sorts all vas.uctdroz rows whose ixs_roz equals id by the datZmena alias, newest first,
        /// and keeps one row, which yields the latest change date. With no matching row, LINQ First
        /// throws InvalidOperationException rather than returning null.
        /// </summary>
        private GDateTime GetDate(GString id)
        {
            using (var cache = GetDbCache(null, null, null, 0))
            {
                return new GSelectBuilder<PKontrolaDto>()
                    .Add("dat_zmena", nameof(PKontrolaDto.datZmena))
                    .LimitRows(0, 1)
                    .From("vas.uctdroz")
                    .OrderBy($"{nameof(PKontrolaDto.datZmena)} DESC")
                    .Where(new GWhereBuilder(
                        new GWhere("ixs_roz", OperatorEnum.Equals, id)
                    ))
                    .Execute<PKontrolaDto>(cache.RawDatabase).First()
                    .datZmena;
            }
        }

        /// <summary>
        /// Returns every vas.uctdroz row of schedule id with no ORDER BY, one DTO per row.
        /// Twenty-three columns are always read, plus o_uek–o_uen and o_te5–o_te9 when
        /// IsExtendedDataSentence holds.
        /// </summary>
        public IList<PKontrolaDataDto> List(GString id)
        {
            using (var cache = GetDbCache(null, null, null, 0))
            {
                var select = new GSelectBuilder<PKontrolaDataDto>()
                    .Add("uctdroz.xuete", nameof(PKontrolaDataDto.guid))
                    .Add("uctdroz.o_uea", nameof(PKontrolaDataDto.pr))
                    .Add("uctdroz.o_ueb", nameof(PKontrolaDataDto.dr))
                    .Add("uctdroz.o_uec", nameof(PKontrolaDataDto.tr))
                    .Add("uctdroz.o_ued", nameof(PKontrolaDataDto.cr))
                    .Add("uctdroz.o_uee", nameof(PKontrolaDataDto.ptr))
                    .Add("uctdroz.o_uef", nameof(PKontrolaDataDto.sr))
                    .Add("uctdroz.o_ueg", nameof(PKontrolaDataDto.sdr))
                    .Add("uctdroz.o_ueh", nameof(PKontrolaDataDto.osr))
                    .Add("uctdroz.o_uei", nameof(PKontrolaDataDto.dvr))
                    .Add("uctdroz.o_uej", nameof(PKontrolaDataDto.dsr))
                    .Add("uctdroz.o_te0", nameof(PKontrolaDataDto.jr))
                    .Add("uctdroz.o_te1", nameof(PKontrolaDataDto.dvnr))
                    .Add("uctdroz.o_te2", nameof(PKontrolaDataDto.trr))
                    .Add("uctdroz.o_te3", nameof(PKontrolaDataDto.ctr))
                    .Add("uctdroz.o_te4", nameof(PKontrolaDataDto.ptnr))
                    .Add("uctdroz.nazev", nameof(PKontrolaDataDto.n))
                    .Add("uctdroz.bupsrr", nameof(PKontrolaDataDto.br))
                    .Add("uctdroz.priz_nekumul", nameof(PKontrolaDataDto.pn))
                    .Add("uctdroz.zd", nameof(PKontrolaDataDto.z))
                    .Add("uctdroz.aktivita_roz", nameof(PKontrolaDataDto.ar))
                    .Add("uctdroz.aktivita_uct", nameof(PKontrolaDataDto.au))
                    .Add("uctdroz.uroven_kon", nameof(PKontrolaDataDto.u))
                    .From("vas.uctdroz uctdroz")
                    .Where(new GWhereBuilder(
                        new GWhere("uctdroz.ixs_roz", OperatorEnum.Equals, id)
                    ));
                // Without the extended flag these nine DTO fields stay unset; the wider key list
                // in GetData depends on the same check.
                if (IsExtendedDataSentence)
                {
                    select.Add("uctdroz.o_uek", nameof(PKontrolaDataDto.ssr))
                    .Add("uctdroz.o_uel", nameof(PKontrolaDataDto.sdmr))
                    .Add("uctdroz.o_uem", nameof(PKontrolaDataDto.osmr))
                    .Add("uctdroz.o_uen", nameof(PKontrolaDataDto.dvtr))
                    .Add("uctdroz.o_te5", nameof(PKontrolaDataDto.dvcr))
                    .Add("uctdroz.o_te6", nameof(PKontrolaDataDto.dvcpr))
                    .Add("uctdroz.o_te7", nameof(PKontrolaDataDto.dvcdr))
                    .Add("uctdroz.o_te8", nameof(PKontrolaDataDto.dvctr))
                    .Add("uctdroz.o_te9", nameof(PKontrolaDataDto.dvccr));
                }
                return select.Execute<PKontrolaDataDto>(cache.RawDatabase);
            }
        }

        /// <summary>
        /// Builds the update package for schedule id: rows grouped by their level value u, the
        /// current change date and the settings for cfuId. The data dictionary always holds one
        /// entry per key in uroven, even when the schedule has no rows.
        /// </summary>
        public PUpdateDataResultDto GetData(GString id, GString cfuId)
        {
            var result = List(id);
            var dicKons = new Dictionary<string, PKontrolaDataDto[]>();
            List<PKontrolaDataDto> kons;
            string[] uroven;
            if (IsExtendedDataSentence)
            {
                uroven = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n" };
            }
            else
            {
                uroven = new string[] { "0", "1", "2", "3", "4", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j" };
            }
            kons = new List<PKontrolaDataDto>();
            for (int i = 0; i < result.Count; i++)
            {
                PKontrolaDataDto item = result[i];
                // What gets grouped is the value returned by item.CopyFrom(), not the entries of
                // the list that List returned.
                kons.Add(item.CopyFrom());
            }
            for (int i = 0; i < uroven.Length; i++)
            {
                // ToArray runs the filter immediately. If it were deferred, the lambda would read
                // the shared loop variable i after the loop, when i equals uroven.Length and
                // indexing fails. Every key gets an array, empty if no row has that level, and
                // rows whose u matches no key are dropped. Example: rows with u "0", "0", "a" on
                // an older database give "0" two rows, "a" one row and 13 empty arrays.
                dicKons[uroven[i]] = kons.Where(item => item.u == uroven[i]).ToArray();
            }
            // GetDate runs its own query here. An id with no rows therefore yields an empty list
            // above but makes GetDate throw.
            return new PUpdateDataResultDto()
            {
                data = dicKons,
                date = GetDate(id),
                settings = LoadSettings(cfuId)
            };
        }

        /// <summary>
        /// Fills one PSettingsDto through four queries on one cache: account exceptions (ekodsax),
        /// per-exception level detail (ekosvax), organisation rows (ekodico) and the data sentence
        /// layout (ekoscfu). Keys and string values are trimmed, so padded database values fall on
        /// the same keys.
        /// </summary>
        public Dictionary<string, PSettingsDto> LoadSettings(GString cfuId)
        {
            using (var cache = GetDbCache(null, null, null, 0))
            {
                var result = new PSettingsDto(cfuId);
                result.exceptionSettings = new Dictionary<GString, GInt16>();
                var selectBuilder1 = new GSelectBuilder<GEkodsaxDto>()
                    .Add("ekodsax.ucet", nameof(GEkodsaxDto.ucet))
                    .Add("ekodsax.vyjimka", nameof(GEkodsaxDto.vyjimka))
                    .From("vas.ekodsax ekodsax")
                    .Where(new GWhereBuilder(
                        new GWhere("ekodsax.ixs_sax", OperatorEnum.Equals, cfuId)
                    ));
                // Keyed by the trimmed ucet; when two rows trim to the same account, the later row
                // overwrites the earlier one.
                selectBuilder1.Execute<GEkodsaxDto>(cache.RawDatabase).ToList().ForEach(i =>
                {
                    var ucet = i.ucet.Trim();
                    result.exceptionSettings[ucet] = i.vyjimka;
                });
                var selectBuilder = new GSelectBuilder<GEkosvaxDto>()
                    .Add("ekosvax.vyjimka", nameof(GEkosvaxDto.vyjimka))
                    .Add("ekosvax.uroven", nameof(GEkosvaxDto.uroven))
                    .Add("ekosvax.uea", nameof(GEkosvaxDto.uea))
                    .Add("ekosvax.ueb", nameof(GEkosvaxDto.ueb))
                    .Add("ekosvax.uec", nameof(GEkosvaxDto.uec))
                    .Add("ekosvax.ued", nameof(GEkosvaxDto.ued))
                    .Add("ekosvax.uee", nameof(GEkosvaxDto.uee))
                    .Add("ekosvax.uef", nameof(GEkosvaxDto.uef))
                    .Add("ekosvax.ueg", nameof(GEkosvaxDto.ueg))
                    .Add("ekosvax.ueh", nameof(GEkosvaxDto.ueh))
                    .Add("ekosvax.uei", nameof(GEkosvaxDto.uei))
                    .Add("ekosvax.uej", nameof(GEkosvaxDto.uej))
                    .Add("ekosvax.te0", nameof(GEkosvaxDto.te0))
                    .Add("ekosvax.te1", nameof(GEkosvaxDto.te1))
                    .Add("ekosvax.te2", nameof(GEkosvaxDto.te2))
                    .Add("ekosvax.te3", nameof(GEkosvaxDto.te3))
                    .Add("ekosvax.te4", nameof(GEkosvaxDto.te4))
                    .Add("ekosvax.kontrola_poriz", nameof(GEkosvaxDto.kontrola_poriz))
                    .Add("ekosvax.kontrola_kch", nameof(GEkosvaxDto.kontrola_kch))
                    .Add("ekosvax.kontrola_ext", nameof(GEkosvaxDto.kontrola_ext))
                    .From("vas.ekosvax ekosvax")
                    .Where(new GWhereBuilder(
                        new GWhere("ekosvax.ixs_sax", OperatorEnum.Equals, cfuId)
                    ));
                // The nine extra columns are added only here and read only in the matching branch
                // below, both behind the same version check.
                if (IsExtendedDataSentence)
                {
                    selectBuilder.Add("ekosvax.uek", nameof(GEkosvaxDto.uek))
                    .Add("ekosvax.uel", nameof(GEkosvaxDto.uel))
                    .Add("ekosvax.uem", nameof(GEkosvaxDto.uem))
                    .Add("ekosvax.uen", nameof(GEkosvaxDto.uen))
                    .Add("ekosvax.te5", nameof(GEkosvaxDto.te5))
                    .Add("ekosvax.te6", nameof(GEkosvaxDto.te6))
                    .Add("ekosvax.te7", nameof(GEkosvaxDto.te7))
                    .Add("ekosvax.te8", nameof(GEkosvaxDto.te8))
                    .Add("ekosvax.te9", nameof(GEkosvaxDto.te9));
                }
                var vyjimkySazbyRaw = selectBuilder.Execute<GEkosvaxDto>(cache.RawDatabase).ToList();

                // Nested as vyjimka, then uroven; a repeated pair overwrites the earlier entry.
                result.detailExceptionSettings = new Dictionary<GInt16, Dictionary<GInt16, PExceptionDataDto>>();
                vyjimkySazbyRaw.ForEach(i =>
                {
                    // The inner dictionary is created on the first row of each exception number,
                    // so later rows with that number add their levels to it.
                    if (!(result.detailExceptionSettings.ContainsKey(i.vyjimka)))
                    {
                        result.detailExceptionSettings[i.vyjimka] = new Dictionary<GInt16, PExceptionDataDto>();
                    }
                    // Evaluated again for each row. The extended branch reads uek–uen and te5–te9,
                    // which were selected only under the same condition.
                    if (IsExtendedDataSentence)
                    {
                        result.detailExceptionSettings[i.vyjimka][i.uroven] = new PExceptionDataDto()
                        {
                            pr = i.uea.Trim(),
                            dr = i.ueb.Trim(),
                            tr = i.uec.Trim(),
                            cr = i.ued.Trim(),
                            ptr = i.uee.Trim(),
                            sr = i.uef.Trim(),
                            sdr = i.ueg.Trim(),
                            osr = i.ueh.Trim(),
                            dvr = i.uei.Trim(),
                            dsr = i.uej.Trim(),
                            jr = i.te0.Trim(),
                            dvnr = i.te1.Trim(),
                            trr = i.te2.Trim(),
                            ctr = i.te3.Trim(),
                            ptnr = i.te4.Trim(),
                            ssr = i.uek.Trim(),
                            sdmr = i.uel.Trim(),
                            osmr = i.uem.Trim(),
                            dvtr = i.uen.Trim(),
                            dvcr = i.te5.Trim(),
                            dvcpr = i.te6.Trim(),
                            dvcdr = i.te7.Trim(),
                            dvctr = i.te8.Trim(),
                            dvccr = i.te9.Trim(),
                            kext = i.kontrola_ext,
                            kkch = i.kontrola_kch,
                            kporiz = i.kontrola_poriz
                        };
                    }
                    else
                    {
                        // Older databases fill only the first fifteen level fields and the three
                        // kontrola values.
                        result.detailExceptionSettings[i.vyjimka][i.uroven] = new PExceptionDataDto()
                        {
                            pr = i.uea.Trim(),
                            dr = i.ueb.Trim(),
                            tr = i.uec.Trim(),
                            cr = i.ued.Trim(),
                            ptr = i.uee.Trim(),
                            sr = i.uef.Trim(),
                            sdr = i.ueg.Trim(),
                            osr = i.ueh.Trim(),
                            dvr = i.uei.Trim(),
                            dsr = i.uej.Trim(),
                            jr = i.te0.Trim(),
                            dvnr = i.te1.Trim(),
                            trr = i.te2.Trim(),
                            ctr = i.te3.Trim(),
                            ptnr = i.te4.Trim(),
                            kext = i.kontrola_ext,
                            kkch = i.kontrola_kch,
                            kporiz = i.kontrola_poriz
                        };
                    }
                });
                selectBuilder = new GSelectBuilder<POrgSettingsLoadDto>()
                    .Add("ekodico.ico", nameof(POrgSettingsLoadDto.ico))
                    .Add("ekodico.rok", nameof(POrgSettingsLoadDto.rok))
                    .Add("ekodico.cfu", nameof(POrgSettingsLoadDto.c))
                    .From("vas.ekodico ekodico")
                    .Where(new GWhereBuilder(
                        new GWhere("ekodico.ixs_sax", OperatorEnum.Equals, cfuId)
                    ));
                var orgSettingsRaw = selectBuilder.Execute<POrgSettingsLoadDto>(cache.RawDatabase).ToList();
                // Grouped by trimmed ico, then rok. Each entry keeps the trimmed cfu column and
                // the requested cfuId, and a repeated (ico, rok) pair keeps the last row.
                result.orgSettings = new Dictionary<GString, Dictionary<GInt16, POrgSettings>>();
                orgSettingsRaw.ForEach(i =>
                {
                    var ico = i.ico.Trim();
                    var cfu = ((POrgSettings)i).c.Trim();
                    if (!(result.orgSettings.ContainsKey(ico)))
                    {
                        result.orgSettings[ico] = new Dictionary<GInt16, POrgSettings>();
                    }
                    result.orgSettings[ico][i.rok] = new POrgSettings()
                        {
                            c = cfu,
                            id = cfuId
                        };
                });
                // Unlike the three queries above, this one has no ixs_sax filter, so every ekoscfu
                // row is loaded whatever cfuId was requested.
                selectBuilder = new GSelectBuilder<PDataSentenceSettingsLoadDto>()
                    .Add("ekoscfu.poradi", nameof(PDataSentenceSettingsLoadDto.p))
                    .Add("ekoscfu.uroven_num", nameof(PDataSentenceSettingsLoadDto.un))
                    .Add("ekoscfu.uroven", nameof(PDataSentenceSettingsLoadDto.u))
                    .Add("ekoscfu.zkratka", nameof(PDataSentenceSettingsLoadDto.z))
                    .Add("ekoscfu.pouziti", nameof(PDataSentenceSettingsLoadDto.pz))
                    .Add("ekoscfu.prazdny", nameof(PDataSentenceSettingsLoadDto.pr))
                    .Add("ekoscfu.db_nazev", nameof(PDataSentenceSettingsLoadDto.dbn))
                    .Add("ekoscfu.delka", nameof(PDataSentenceSettingsLoadDto.d))
                    .Add("ekoscfu.delka_db", nameof(PDataSentenceSettingsLoadDto.ddb))
                    .Add("ekoscfu.rok", nameof(PDataSentenceSettingsLoadDto.rok))
                    .Add("ekoscfu.cfu", nameof(PDataSentenceSettingsLoadDto.cfu))
                    .Add("ekoscfu.zobrazovany", nameof(PDataSentenceSettingsLoadDto.zb))
                    .From("vas.ekoscfu ekoscfu");
                // ExecuteRequest receives a fresh GServiceListRequest with no values set here, and
                // the rows come from its Data property.
                var settingsRaw = selectBuilder.ExecuteRequest<PDataSentenceSettingsLoadDto>(cache.RawDatabase, new GServiceListRequest<GDeficeRozvrhuFilter>()).Data;
                // Grouped by rok, then trimmed cfu. Within a group, the settings keep the order in
                // which the query returned them, since no ORDER BY is applied.
                result.dataSentenceSettings = new Dictionary<GInt16, Dictionary<GString, List<PDataSentenceSettings>>>();
                settingsRaw.ToList().ForEach(i =>
                {
                    var cfu = i.cfu.Trim();
                    if (!(result.dataSentenceSettings.ContainsKey(i.rok)))
                    {
                        result.dataSentenceSettings[i.rok] = new Dictionary<GString, List<PDataSentenceSettings>>();
                    }
                    // The rok dictionary always exists at this point, so only the cfu list can
                    // still be missing; it is created on the first row of each (rok, cfu) pair.
                    if (result.dataSentenceSettings.ContainsKey(i.rok) && !result.dataSentenceSettings[i.rok].ContainsKey(cfu))
                    {
                        result.dataSentenceSettings[i.rok][cfu] = new List<PDataSentenceSettings>();
                    }
                    // The string fields dbn, pr, u, z and zb are trimmed; the rest are copied
                    // untrimmed.
                    result.dataSentenceSettings[i.rok][cfu].Add(new PDataSentenceSettings()
                    {
                        dbn = ((PDataSentenceSettings)i).dbn.Trim(),
                        d = ((PDataSentenceSettings)i).d,
                        ddb = ((PDataSentenceSettings)i).ddb,
                        p = ((PDataSentenceSettings)i).p,
                        pr = ((PDataSentenceSettings)i).pr.Trim(),
                        pz = ((PDataSentenceSettings)i).pz,
                        u = ((PDataSentenceSettings)i).u.Trim(),
                        un = ((PDataSentenceSettings)i).un,
                        z = ((PDataSentenceSettings)i).z.Trim(),
                        zb = ((PDataSentenceSettings)i).zb.Trim()
                    });
                });
                // The single entry is keyed by idSax of the DTO that was constructed from cfuId.
                return new Dictionary<string, PSettingsDto>()
                {
                    { result.idSax, result} // opravena definice, pocita se s jednim zaznamem v listu
                };
            }
        }
    }
}
