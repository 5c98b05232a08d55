/*
 * Builds the server-side services for six kinds of records. For each one it passes
 * GetServerService, or GetServerListService for Wfldat, a delegate that gets the matching
 * data-logic service from Context, prepares any lookup tables, registers a load method and returns
 * the service. Each registered load method reads the row dictionaries in TypedResult and looks up
 * related records or localized texts. It adds display columns such as nazev, faze_txt or real_txt
 * to each row in place and returns the same dictionaries as a list. Tables built in the delegate
 * are captured by the load method and reused on every load, while lists fetched inside the load
 * method are read again on each load.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {

        /// <summary>
        /// Serves Ginsgdt rows, each given eight descriptive columns copied from the package list
        /// of one category; TFilterId only types the filter DTO.
        /// </summary>
        public IServerBaseVersion<GGinsgdtExtDto, IList<GGinsgdtExtDto>, GGinsgdtFilterDto<TFilterId>, GGinsgdtId> GetServerGinsgdtService<TFilterId>()
            where TFilterId : Enum
        {
            return GetServerService<GGinsgdtExtDto, IList<GGinsgdtExtDto>, GGinsgdtFilterDto<TFilterId>, GGinsgdtId>(delegate ()
            {
                IGGinsgdtService service = Context.GetDataLogicService<IGGinsgdtService>();
                // The category filter is built once when the delegate runs and is captured by the
                // load method, so every load asks for the same list number and database device
                // text.
                GGinsgdtCatDto filterCategory = new GGinsgdtCatDto() { cat_number = GGinsgdtCatDto.ListNumber.GDT_OUT_EXP, db_device = new GString("MSSQL") };

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    // The package list is read again on every load, and each row lookup below
                    // scans this in-memory list instead of querying once per row.
                    IList<GGinsgdtExtDto> balikyGdz = service.GinsgdtFilterByCategory(filterCategory);

                    // provede se filtrovani pro kazdy prvek ve vysledku typedResult
                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {
                        // Each of the eight columns starts as its typed Null, so a row without
                        // ixs_gdt, or without a matching package, still gets all eight keys, only
                        // empty.
                        GString nazev = GString.Null;
                        GString popis = GString.Null;
                        GInt16 priz_public = GInt16.Null;
                        GInt16 priz_log_db = GInt16.Null;
                        GInt16 verze_db = GInt16.Null;
                        GInt16 sub_verze_db = GInt16.Null;
                        GString typ_gdt_txt = GString.Null;
                        GString priorita_gdt_txt = GString.Null;

                        if (item.ContainsKey("ixs_gdt"))
                        {
                            // Both the package side and the row's value are trimmed before
                            // comparing.
                            var gdzItems = balikyGdz.Where(balikyGdzItem => balikyGdzItem.ixs_gdt.Trim() == (GString)item["ixs_gdt"].ToString().Trim()).ToArray();

                            if (gdzItems.Count() > 0)
                            {
                                // When several packages share the trimmed identifier, the first in
                                // the service's list order wins; for example, packages "A1" and
                                // "A1 " both match a row value of "A1".
                                nazev = gdzItems[0].nazev;
                                popis = gdzItems[0].popis;
                                priz_public = gdzItems[0].priz_public;
                                priz_log_db = gdzItems[0].priz_log_db;
                                verze_db = gdzItems[0].verze_db;
                                sub_verze_db = gdzItems[0].sub_verze_db;
                                typ_gdt_txt = gdzItems[0].typ_gdt_txt;
                                priorita_gdt_txt = gdzItems[0].priorita_gdt_txt;
                            }
                        }

                        // Dictionary.Add throws if the key already exists, so the incoming rows
                        // must not already hold any of these eight column names.
                        item.Add("nazev", nazev);
                        item.Add("popis", popis);
                        item.Add("priz_public", priz_public);
                        item.Add("priz_log_db", priz_log_db);
                        item.Add("verze_db", verze_db);
                        item.Add("sub_verze_db", sub_verze_db);
                        item.Add("typ_gdt_txt", typ_gdt_txt);
                        item.Add("priorita_gdt_txt", priorita_gdt_txt);

                        return item;
                    }).ToList();

                    // ToList above makes the Select run at once, so every row is enriched before
                    // the list is returned; the dictionaries are the same objects as in
                    // TypedResult, changed in place.
                    return result;
                });

                return service;

            });
        }

        /// <summary>
        /// Get the fwlpar server service.
        /// </summary>
        public IServerBaseVersion<GFwlparDto, IList<GFwlparDto>, GFwlparFilterDto<TFilterId>, GFwlparId> GetServerFwlparService<TFilterId>()
            where TFilterId : Enum
        {
            // Turns the document type, delivery method and form codes of each row into display
            // texts, looking them up only among active entries.
            return GetServerService<GFwlparDto, IList<GFwlparDto>, GFwlparFilterDto<TFilterId>, GFwlparId>(delegate ()
            {
                IGFwlparService service = Context.GetDataLogicService<IGFwlparService>();

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    // All three code lists are loaded on each load call, not once per delegate
                    // run, so a change to them shows on the next load.
                    ICollection<GSslstypDto> typyDokumentu = Context.GetDataLogicService<IGSslstypService>().SslstypList();
                    ICollection<GWflsfskDto> formulare = Context.GetDataLogicService<IGFwlsfskService>().Fwlsfsk(new GFwlsfskFilterDto<GFwlsfskFilterTyp>());
                    ICollection<GWflczpdDto> zpusobyDoruceni = Context.GetDataLogicService<IGWflczpdService>().WflczpdList();

                    // vyfiltruji se z listu jen aktivni
                    List<GSslstypDto> typyDokumentuAktivni = typyDokumentu.Where(typDokumentu => typDokumentu.aktivita == 1).ToList();
                    List<GWflsfskDto> formulareAktivni = formulare.Where(formular => formular.aktivita == 1).ToList();
                    List<GWflczpdDto> zpusobyDoruceniAktivni = zpusobyDoruceni.Where(zpusobDoruceni => zpusobDoruceni.aktivita == 1).ToList();

                    // provede se filtrovani pro kazdy prvek ve vysledku typedResult
                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {

                        object ixs_typ_obj = new object();
                        // A text column is added only when its code key exists with a non-null
                        // value; otherwise the row gets no ixs_typ_txt key at all.
                        if ((item.TryGetValue("ixs_typ", out ixs_typ_obj) == true) && (ixs_typ_obj != null))
                        {
                            string ixs_typ_str = ixs_typ_obj.ToString().Trim();

                            // Only entries with aktivita 1 are searched, so a row pointing at an
                            // inactive code gets GString.Null, the same as for an unknown code.
                            GSslstypDto typDokument = typyDokumentuAktivni.Find(typDokumentu => typDokumentu.ixs_typ.Trim() == (GString)ixs_typ_str);

                            // There are three outcomes: a matching type with a name gives that
                            // name, a match with a null name gives an empty GString, and no match
                            // gives GString.Null, so an unknown code can be told from a nameless
                            // one.
                            item.Add("ixs_typ_txt", typDokument != null ? (typDokument.nazev != null ? typDokument.nazev : (GString)string.Empty) : GString.Null);
                        }

                        ixs_typ_obj = new object();
                        if ((item.TryGetValue("zpusob_dor", out ixs_typ_obj) == true) && (ixs_typ_obj != null))
                        {
                            // zpusob_dor is compared as a number, not as trimmed text. Its string
                            // form goes through Int16.Parse, so "3" becomes 3, while non-numeric
                            // text throws FormatException and a value outside -32768 to 32767
                            // throws OverflowException.
                            GInt16 ixs_typ_str = new GInt16(Int16.Parse(ixs_typ_obj.ToString()));

                            GWflczpdDto zpusobDoruceni = zpusobyDoruceniAktivni.Find(zpusobDoruceni => zpusobDoruceni.zpusob_dor == ixs_typ_str);

                            item.Add("zpusob_dor_txt", zpusobDoruceni != null ? (zpusobDoruceni.zpusob_dor_txt != null ? zpusobDoruceni.zpusob_dor_txt : (GString)string.Empty) : GString.Null);
                        }

                        ixs_typ_obj = new object();
                        if ((item.TryGetValue("ixs_fsk", out ixs_typ_obj) == true) && (ixs_typ_obj != null))
                        {
                            string ixs_typ_str = ixs_typ_obj.ToString().Trim();

                            // Form codes, like document types, are matched on trimmed text against
                            // active forms only, with the same three outcomes for the text.
                            GWflsfskDto typDokument = formulareAktivni.Find(formular => formular.ixs_fsk.Trim() == (GString)ixs_typ_str);

                            item.Add("ixs_fsk_txt", typDokument != null ? (typDokument.nazev != null ? typDokument.nazev : (GString)string.Empty) : GString.Null);
                        }

                        return item;
                    }).ToList();

                    return result;
                });

                return service;

            });
        }

        /// <summary>
        /// Get the gwfldok server service.
        /// </summary>
        public IServerBaseVersion<GWfldokDto, IList<GWfldokDto>, GWfldokFilterDto<TFilterId>, GWfldokId> GetServerWfldokService<TFilterId>()
            where TFilterId : Enum
        {
            // Adds display texts for two coded columns of Wfldok rows, both using one code-to-text
            // table.
            return GetServerService<GWfldokDto, IList<GWfldokDto>, GWfldokFilterDto<TFilterId>, GWfldokId>(delegate ()
            {
                IGWfldokService service = Context.GetDataLogicService<IGWfldokService>();

                // The table maps the codes 1, 2, 3, 4, 6 and 9 to texts from TextManager; it is
                // filled once when the delegate runs, not on each load.
                Dictionary<String, String> ixs_alv_txt = new Dictionary<string, string>();
                ixs_alv_txt.Add("1", Context.TextManager.GetText("odvoluj-ixs_alv_txt_1"));
                ixs_alv_txt.Add("2", Context.TextManager.GetText("odvoluj-ixs_alv_txt_2"));
                ixs_alv_txt.Add("3", Context.TextManager.GetText("odvoluj-ixs_alv_txt_3"));
                ixs_alv_txt.Add("4", Context.TextManager.GetText("odvoluj-ixs_alv_txt_4"));
                ixs_alv_txt.Add("6", Context.TextManager.GetText("odvoluj-ixs_alv_txt_6"));
                ixs_alv_txt.Add("9", Context.TextManager.GetText("odvoluj-ixs_alv_txt_9"));

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {
                        // The _txt column is set only when the code key is present; the indexer
                        // assignment overwrites an existing _txt value rather than throwing as Add
                        // would.
                        if (item.ContainsKey("ixs_alv_ob_met") == true)
                        {
                            // A null or blank code gives GString.Null. Any other code is trimmed
                            // and looked up, and a code outside the table, say 5, yields the
                            // default pair whose Value is null, so the result is a GString built
                            // from null.
                            item["ixs_alv_ob_met_txt"] = item["ixs_alv_ob_met"] == null || item["ixs_alv_ob_met"].ToString().Trim() == "" ? GString.Null :
                                new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_ob_met"].ToString().Trim()).FirstOrDefault().Value);
                        }

                        // The second code column uses the same table and the same null, blank and
                        // unknown-code rules.
                        if (item.ContainsKey("ixs_alv_zve") == true)
                        {
                            item["ixs_alv_zve_txt"] = item["ixs_alv_zve"] == null || item["ixs_alv_zve"].ToString().Trim() == "" ? GString.Null :
                                new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_zve"].ToString().Trim()).FirstOrDefault().Value);
                        }

                        return item;
                    }).ToList();

                    return result;
                });

                return service;

            });
        }

        /// <summary>
        /// Get the gwfldat server service.
        /// </summary>
        public IListServerBaseVersion<GWfldatListVer2Dto, IList<GWfldatListVer2Dto>, GWfldatListFilterVer2Dto<TFilterId>> GetServerWfldatService<TFilterId>()
            where TFilterId : Enum
        {
            // Serves Wfldat rows through a list service that has no id type, adding a phase text
            // to each row.
            return GetServerListService<GWfldatListVer2Dto, IList<GWfldatListVer2Dto>, GWfldatListFilterVer2Dto<TFilterId>>(delegate ()
            {

                IGWfldatListService service = Context.GetDataLogicService<IGWfldatListService>();

                // Phase codes -1, 0, 1, 2 and 9 map to TextManager texts; the table is built once
                // per delegate run.
                Dictionary<String, String> fazeDictionary = new Dictionary<string, string>();
                fazeDictionary.Add("-1", Context.TextManager.GetText("text-phase-1"));
                fazeDictionary.Add("0", Context.TextManager.GetText("text-phase0"));
                fazeDictionary.Add("1", Context.TextManager.GetText("text-phase1"));
                fazeDictionary.Add("2", Context.TextManager.GetText("text-phase2"));
                fazeDictionary.Add("9", Context.TextManager.GetText("text-phase9"));

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {
                        GString faze_txt = GString.Null;
                        // The lookup uses the value's ToString without trimming, so it must match
                        // a key exactly. A faze of -1 gives "-1" and the phase -1 text, while " 1"
                        // or an unlisted code such as 3 leaves faze_txt as GString.Null.
                        if (item.ContainsKey("faze") == true && fazeDictionary.ContainsKey(item["faze"].ToString()))
                        {
                            faze_txt = (GString)fazeDictionary[item["faze"].ToString()];
                        }

                        // faze_txt is added to every row, found or not, with Add, so rows must not
                        // already hold that key.
                        item.Add("faze_txt", faze_txt);

                        return item;
                    }).ToList();

                    return result;
                });

                return service;

            });
        }

        /// <summary>
        /// Get the gwfaldoc server service.
        /// </summary>
        public IServerBaseVersion<GWfaldocDto, IList<GWfaldocDto>, GWfaldocFilterDto<TFilterId>, GWfldokId> GetServerWfaldocService<TFilterId>()
            where TFilterId : Enum
        {
            // Repeats the Wfldok enrichment for Wfaldoc rows, with the same codes, the same two
            // code columns and the same handling of null, blank and unknown codes; its id type is
            // also GWfldokId.
            return GetServerService<GWfaldocDto, IList<GWfaldocDto>, GWfaldocFilterDto<TFilterId>, GWfldokId>(delegate ()
            {
                IGWfaldocService service = Context.GetDataLogicService<IGWfaldocService>();

                // This table is separate from the one in GetServerWfldokService, so a code or text
                // changed in one is not seen by the other.
                Dictionary<String, String> ixs_alv_txt = new Dictionary<string, string>();
                ixs_alv_txt.Add("1", Context.TextManager.GetText("odvoluj-ixs_alv_txt_1"));
                ixs_alv_txt.Add("2", Context.TextManager.GetText("odvoluj-ixs_alv_txt_2"));
                ixs_alv_txt.Add("3", Context.TextManager.GetText("odvoluj-ixs_alv_txt_3"));
                ixs_alv_txt.Add("4", Context.TextManager.GetText("odvoluj-ixs_alv_txt_4"));
                ixs_alv_txt.Add("6", Context.TextManager.GetText("odvoluj-ixs_alv_txt_6"));
                ixs_alv_txt.Add("9", Context.TextManager.GetText("odvoluj-ixs_alv_txt_9"));

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {
                        if (item.ContainsKey("ixs_alv_ob_met") == true)
                        {
                            item["ixs_alv_ob_met_txt"] = item["ixs_alv_ob_met"] == null || item["ixs_alv_ob_met"].ToString().Trim() == "" ? GString.Null :
                            new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_ob_met"].ToString().Trim()).FirstOrDefault().Value);
                        }

                        if (item.ContainsKey("ixs_alv_zve") == true)
                        {
                            item["ixs_alv_zve_txt"] = item["ixs_alv_zve"] == null || item["ixs_alv_zve"].ToString().Trim() == "" ? GString.Null :
                                new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_zve"].ToString().Trim()).FirstOrDefault().Value);
                        }

                        return item;
                    }).ToList();

                    return result;
                });

                return service;

            });
        }

        /// <summary>
        /// Get the gwfpoadot server service.
        /// </summary>
        public IServerBaseVersion<GWfpoadotDto, IList<GWfpoadotDto>, GWfpoadotFilterDto<TFilterId>, GWfldokId> GetServerWfpoadotService<TFilterId>()
            where TFilterId : Enum
        {
            // Adds names and activity flags for the implementer, the function place and the person
            // that each Wfpoadot row refers to.
            return GetServerService<GWfpoadotDto, IList<GWfpoadotDto>, GWfpoadotFilterDto<TFilterId>, GWfldokId>(delegate ()
            {

                IGWfpoadotService service = Context.GetDataLogicService<IGWfpoadotService>();
                // The three lookup services are fetched once per delegate run, but their data is
                // read on each load.
                IGEkosreaService ekosreaService = Context.GetDataLogicService<IGEkosreaService>();
                IGGinsfunService ginsfunService = Context.GetDataLogicService<IGGinsfunService>();
                IGGinsrefService ginsrefService = Context.GetDataLogicService<IGGinsrefService>();

                RegisterLoadMethod((criteriaDto, parameters) =>
                {
                    // Each list is requested with the ROLE_ID extension filter, loaded whole, and
                    // matched in memory for every row.
                    IList<GEkosreaDto> realizatori = ekosreaService.DoAction<GEkosreaDto, IList<GEkosreaDto>, GEkosreaFilterDto<TFilterId>, GEkosreaFilterExtTyp>(new GEkosreaFilterDto<TFilterId>(new GGIS_FilterExtInfo<GEkosreaFilterExtTyp>((new List<GEkosreaFilterExtTyp>() { GEkosreaFilterExtTyp.ROLE_ID }))));
                    IList<GGinsfunDto> funkcniMista = ginsfunService.DoAction<GGinsfunDto, IList<GGinsfunDto>, GGinsfunFilterDto<TFilterId>, GGinsfunFilterExtTyp>(new GGinsfunFilterDto<TFilterId>(new GGIS_FilterExtInfo<GGinsfunFilterExtTyp>((new List<GGinsfunFilterExtTyp>() { GGinsfunFilterExtTyp.ROLE_ID }))));
                    IList<GGinsrefDto> osoby = ginsrefService.DoAction<GGinsrefDto, IList<GGinsrefDto>, GGinsrefFilterDto<TFilterId>, GGinsrefFilterExtTyp>(new GGinsrefFilterDto<TFilterId>(new GGIS_FilterExtInfo<GGinsrefFilterExtTyp>((new List<GGinsrefFilterExtTyp>() { GGinsrefFilterExtTyp.ROLE_ID }))));

                    List<Dictionary<string, object>> result = TypedResult.Select(item =>
                    {
                        object ico_obj = new object();
                        object cis_real_obj = new object();
                        // Implementer columns are added only when the row has both ico and
                        // cis_real, and a match needs both trimmed values to be equal;
                        // string.Format turns a null value into an empty string, so a null does
                        // not throw here.
                        if (item.TryGetValue("ico", out ico_obj) == true
                            && item.TryGetValue("cis_real", out cis_real_obj) == true)
                        {
                            var kosReal = realizatori.Where(realizator => new GString(string.Format("{0}", ico_obj)).Trim() == realizator.ico.Trim()
                                && new GString(string.Format("{0}", cis_real_obj)).Trim() == realizator.cis_real.Trim()).ToList();

                            // The first match wins; with no match, both columns are still added,
                            // as GString.Null and GInt16.Null.
                            if (kosReal.Count() > 0)
                            {
                                item.Add("real_txt", kosReal[0].nazev);
                                item.Add("real_aktivita", kosReal[0].aktivita);
                            }
                            else
                            {
                                item.Add("real_txt", GString.Null);
                                item.Add("real_aktivita", GInt16.Null);
                            }
                        }

                        object ixs_fun_obj = new object();
                        if (item.TryGetValue("ixs_fun", out ixs_fun_obj) == true)
                        {
                            var kosFce = funkcniMista.Where(funkcniMisto => new GString(string.Format("{0}", ixs_fun_obj)).Trim() == funkcniMisto.ixs_fun.Trim()).ToList();

                            if (kosFce.Count() > 0)
                            {
                                item.Add("ixs_fun_txt", kosFce[0].nazev);
                                item.Add("ixs_fun_aktivita", kosFce[0].aktivita);
                                // ixs_ref is copied from the matched function place into the row
                                // for the person lookup below; because Add throws on a duplicate
                                // key, a row with ixs_fun must not already hold ixs_ref.
                                item.Add("ixs_ref", kosFce[0].ixs_ref);
                            }
                            else
                            {
                                item.Add("ixs_fun_txt", GString.Null);
                                item.Add("ixs_fun_aktivita", GInt16.Null);
                                // Without a matching function place, ixs_ref is still added, as
                                // GString.Null, so every row that has ixs_fun also reaches the
                                // person block.
                                item.Add("ixs_ref", GString.Null);
                            }
                        }

                        // This block must stay after the function-place block, because for rows
                        // with ixs_fun it reads the ixs_ref that block just added; for example, a
                        // row with ixs_fun F1 gets the person named by F1's ixs_ref.
                        object ixs_ref_obj = new object();
                        if (item.TryGetValue("ixs_ref", out ixs_ref_obj) == true)
                        {
                            var kosOsoba = osoby.Where(osoba => new GString(string.Format("{0}", ixs_ref_obj)).Trim() == osoba.ixs_ref.Trim()).ToList();

                            if (kosOsoba.Count() > 0)
                            {
                                item.Add("ixs_ref_txt", kosOsoba[0].nazev);
                                item.Add("ixs_ref_aktivita", kosOsoba[0].aktivita);
                            }
                            else
                            {
                                item.Add("ixs_ref_txt", GString.Null);
                                item.Add("ixs_ref_aktivita", GInt16.Null);
                            }
                        }

                        return item;
                    }).ToList();

                    // As in the other load methods, the same row dictionaries are returned, now
                    // holding the real_, ixs_fun_ and ixs_ref_ columns wherever their keys
                    // applied.
                    return result;
                });

                return service;

            });
        }
    }
}
