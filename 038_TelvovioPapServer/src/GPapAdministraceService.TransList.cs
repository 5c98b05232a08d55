/*
 * Lists the code tables of this service part and switches their activity flag. Each public
 * Trans_List call asks a private Nacti loader for every row by passing a no-filter key (-1 or an
 * empty string), trims each returned DTO, and wraps the list in a GServiceListResponse. Each
 * loader builds a SELECT with GSelectBuilder, adds a WHERE on the key only when a real key is
 * given, fills DTOs through FillDto and sorts them in memory by a trimmed text column. The three
 * Trans_Commit_UpdateAkt calls instead fill one AddressUpdateProcedure with session values and the
 * record's key, text and activity, execute it, and echo the request back.
 */
using Telvovio.Pap.Interface;
using Telvovio.General;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Server.Procedures;
using System.Collections.Generic;
using System;

namespace Telvovio.Pap.Server
{
    public partial class GPapAdministraceService : GAppLogic, IGPapAdministrace
    {
        #region RzaCzpr  Přeřazení roku RZA
        /// <summary>
        /// Loads the RzaCzpr rows, optionally only the one with the given zpu_rea, and derives
        /// aktivita from k_v because the query does not select an aktivita column.
        /// </summary>
        private IList<GRzaczprDto> NactiRzaczpr(GInt16 zpu_rea)
        {
            var select = new GSelectBuilder<GRzaczprDto>()
                                    .Add("zpr.zpu_rea")
                                    .Add("zpr.zpu_rea_txt")
                                    .Add("zpr.k_v")
                                    .From("vas.rzaczpr zpr");
            // -1 is the no-filter value, so Trans_ListRzaczpr gets every row; any other number
            // restricts the result to that code.
            if (zpu_rea != -1)
            {
                // The GInt16 is concatenated straight into the SQL text, so the WHERE holds its
                // numeric string form, e.g. zpu_rea 3 gives "zpr.zpu_rea = 3".
                select.Where("zpr.zpu_rea = " + zpu_rea);
            }

            var items = FillDto<GRzaczprDto>(select.ToString());
            foreach (var item in items)
            {
                // A missing k_v, whether a C# null or a GInt16 holding a database NULL, gives
                // aktivita 500; any k_v value, including 0, gives 100. The update methods below
                // send 1 only for aktivita 100, so a row with k_v set counts as active and one
                // without counts as inactive.
                if (item.k_v == null || item.k_v.IsNull)
                {
                    item.aktivita = GInt16.Parse(500);
                }
                else
                {
                    item.aktivita = GInt16.Parse(100);
                }                
            }
            // Sorting happens after the fetch, on the trimmed text, so padding in zpu_rea_txt does
            // not change the order; rows with equal text keep the order the query returned them
            // in.
            items = items.OrderBy(item => item.zpu_rea_txt.BaseValueTrimmed).ToList();
            return items;
        }

        /// <summary>
        /// Turns the numeric edit setting 0, 1 or 2 into its Czech label; any other value falls
        /// through the switch and returns the empty string it started with.
        /// </summary>
        string NaplnPrizEditTxt(GInt16 hodnota)
            {
            string hodnotaText = "";                    
            switch(hodnota.Value)
                {
                case 0:
                    hodnotaText = "needitovatelné";
                    break;
               case 1:
                    hodnotaText = "plán editovatelný";
                    break;
                case 2:
                    hodnotaText = "plán i skutečnost editovatelné";
                    break;
                }
            return hodnotaText;           
            }
        #endregion

        #region RzaSkpu  Územní celky
        /// <summary>
        /// Transakční operace načtení dat do číselníku RzaSkpu.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník RzaSkpu.</returns>
        public GServiceListResponse<GRzaskpuDto> Trans_ListRzaskpu()
        {
            // List calls return only data; the response is created empty and just its Data
            // property is set.
            GServiceListResponse<GRzaskpuDto> response = new GServiceListResponse<GRzaskpuDto>();

            // Passing -1 skips the WHERE clause in NactiRzaskpu, so the list holds every row of
            // vas.rzaskpu.
            response.Data = NactiRzaskpu(new GInt16(-1));

            foreach (var item in response.Data)
            {
                // Trimming happens here and not in the loader, so the loader sorts on trimmed keys
                // but hands back untrimmed values to any other caller.
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads vas.rzaskpu, optionally a single kpr_urc; besides the table columns it returns
        /// nazev_rf, taken by a correlated subselect from vas.ginszmp where ixs_zmp equals the
        /// row's zmenu_prov.
        /// </summary>
        private IList<GRzaskpuDto> NactiRzaskpu(GInt16 kpr_urc)
        {
            var select = new GSelectBuilder<GRzaskpuDto>()
                                    .Add("skpu.kpr_urc")
                                    .Add("skpu.zkratka")
                                    .Add("skpu.nazev")
                                    .Add("skpu.poznamka")
                                    .Add("skpu.aktivita")
                                    .Add("skpu.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "skpu.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("skpu.dat_zmena")
                                    .From("vas.rzaskpu skpu");
            // Only -1 means no filter; a real code adds an equality test on kpr_urc to the query.
            if (kpr_urc != -1)
            {
                select.Where("skpu.kpr_urc = " + kpr_urc);
            }

            var items = FillDto<GRzaskpuDto>(select.ToString());
            // Rows come back ordered by the trimmed nazev, not by the key.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;
        }
        #endregion

        #region EvzSkpu  Územní celky
        /// <summary>
        /// Transakční operace načtení dat do číselníku EvzSkpu.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník EvzSkpu.</returns>
        public GServiceListResponse<GEvzskpuDto> Trans_ListEvzskpu()
        {
            // Same flow as Trans_ListRzaskpu, applied to vas.evzskpu.
            GServiceListResponse<GEvzskpuDto> response = new GServiceListResponse<GEvzskpuDto>();

            response.Data = NactiEvzskpu(new GInt16(-1));

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Mirrors NactiRzaskpu column for column, with kat_pru as the key and vas.evzskpu as the
        /// source table.
        /// </summary>
        private IList<GEvzskpuDto> NactiEvzskpu(GInt16 kat_pru)
        {
            var select = new GSelectBuilder<GEvzskpuDto>()
                                    .Add("skpu.kat_pru")
                                    .Add("skpu.zkratka")
                                    .Add("skpu.nazev")
                                    .Add("skpu.poznamka")
                                    .Add("skpu.aktivita")
                                    .Add("skpu.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "skpu.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("skpu.dat_zmena")
                                    .From("vas.evzskpu skpu");
            if (kat_pru != -1)
            {
                select.Where("skpu.kat_pru = " + kat_pru);
            }

            var items = FillDto<GEvzskpuDto>(select.ToString());
            // Sorted by the trimmed nazev after the fetch, like the other code tables.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;
        }
        #endregion

        #region SobSobl  Číselník oblastí
        /// <summary>
        /// Returns every region row trimmed; the empty key passed below turns the filter off.
        /// </summary>
        public GServiceListResponse<RegionDto> Trans_ListVfpsobl()
        {
            GServiceListResponse<RegionDto> response = new GServiceListResponse<RegionDto>();

            // An empty string makes IsNullOrEmpty true in NactiVfpsobl, so no WHERE is added.
            response.Data = NactiVfpsobl("");

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads vas.vfpsobl, optionally a single oblast_dt, with nazev_rf resolved from
        /// vas.ginszmp through zmenu_prov.
        /// </summary>
        IList<RegionDto> NactiVfpsobl(GString oblast_dt)
        {
            var select = new GSelectBuilder<RegionDto>()
                                    .Add("sobl.oblast_dt")
                                    .Add("sobl.zkratka")
                                    .Add("sobl.nazev")
                                    .Add("sobl.poznamka")
                                    .Add("sobl.aktivita")
                                    .Add("sobl.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "sobl.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("sobl.dat_zmena")
                                    .From("vas.vfpsobl sobl");

            if (! oblast_dt.IsNullOrEmpty)
            {
                // The key is a text column, so it is quoted, and each apostrophe is doubled to
                // stay inside the SQL literal: the key a'b is sent as 'a''b'.
                select.Where("sobl.oblast_dt = '" + oblast_dt.ToString().Replace("'", "''") + "'");
            }

            var items = FillDto<RegionDto>(select.ToString());
            // The caller gets the rows ordered by the trimmed nazev.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;           
        }        
        #endregion

        #region EvzSaza  Podřazený bariéra vstupu
        public GServiceListResponse<GEvzsazaDto> Trans_ListEvzsaza()
        {
            GServiceListResponse<GEvzsazaDto> response = new GServiceListResponse<GEvzsazaDto>();

            // The empty key returns all rows of vas.evzsaza.
            response.Data = NactiEvzsaza("");

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads vas.evzsaza with contact, address and URL columns plus three resolved names;
        /// ixs_aza, when given, selects one row.
        /// </summary>
        IList<GEvzsazaDto> NactiEvzsaza(GString ixs_aza)
        {
            // Of the three subselects, ixs_fun_nazev comes from vas.ginsfun by ixs_fun,
            // cis_real_txt from vas.ekosrea matched on both ico and cis_real, and nazev_rf from
            // vas.ginszmp by zmenu_prov.
            var select = new GSelectBuilder<GEvzsazaDto>()
                                    .Add("saza.ixs_aza")
                                    .Add("saza.zkratka")
                                    .Add("saza.nazev")
                                    .Add("saza.profil")
                                    .Add("saza.telefon")
                                    .Add("saza.mail")
                                    .Add("saza.obec")
                                    .Add("saza.cast_obce")
                                    .Add("saza.ulice")
                                    .Add("saza.cislo_o")
                                    .Add("saza.cislo_p")
                                    .Add("saza.psc")
                                    .Add("saza.ico")
                                    .Add("saza.url_zadava")
                                    .Add("saza.url_profil")
                                    .Add("saza.url_trzist")
                                    .Add("saza.poznamka")
                                    .Add("saza.dat_od")
                                    .Add("saza.dat_do")
                                    .Add("saza.ixs_fun")
                                    .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = saza.ixs_fun", "ixs_fun_nazev")
                                    .Add("saza.nazev_ref")
                                    .Add("saza.cis_real")
                                    .AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea", "saza.ico = ekosrea.ico and saza.cis_real = ekosrea.cis_real", "cis_real_txt")
                                    .Add("saza.aktivita")
                                    .Add("saza.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "saza.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("saza.dat_zmena")
                                    .From("vas.evzsaza saza");

            if (!ixs_aza.IsNullOrEmpty)
            {
                // The text key is quoted and each apostrophe is doubled, as in NactiVfpsobl.
                select.Where("saza.ixs_aza = '" + ixs_aza.ToString().Replace("'", "''") + "'");
            }

            var items = FillDto<GEvzsazaDto>(select.ToString());
            // Sorted by the trimmed nazev before returning.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;           
        }        
        #endregion

        #region VfpCtdg  Číselník typu zadání
        /// <summary>
        /// Transakční operace načtení dat do číselníku VfpCtdg.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník VfpCtdg.</returns>
        public GServiceListResponse<DegreeTypeDto> Trans_ListVfpctdg()
        {
            GServiceListResponse<DegreeTypeDto> response = new GServiceListResponse<DegreeTypeDto>();

            // The empty key makes NactiVfpctdg read the whole of vas.vfpctdg.
            response.Data = NactiVfpctdg("");

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads typ_dgr, its text and the k_v and k_s columns from vas.vfpctdg; this table has no
        /// nazev, so the sort uses typ_dgr_txt.
        /// </summary>
        IList<DegreeTypeDto> NactiVfpctdg(GString typ_dgr)
        {
            var select = new GSelectBuilder<DegreeTypeDto>()
                                    .Add("tdg.typ_dgr")
                                    .Add("tdg.typ_dgr_txt")
                                    .Add("tdg.k_v")
                                    .Add("tdg.k_s")
                                    .From("vas.vfpctdg tdg");

            if (!typ_dgr.IsNullOrEmpty)
            {
                // The text key is quoted with its apostrophes doubled.
                select.Where("tdg.typ_dgr = '" + typ_dgr.ToString().Replace("'", "''") + "'");
            }

            var items = FillDto<DegreeTypeDto>(select.ToString());
            items = items.OrderBy(item => item.typ_dgr_txt.BaseValueTrimmed).ToList();
            return items;
        }
        #endregion

        #region RzaCrez  Číselník rezorty
        /// <summary>
        /// Transakční operace načtení dat do číselníku rzacrez.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník rzacrez.</returns>
        public GServiceListResponse<GRzacrezDto> Trans_ListRzacrez()
        {
            GServiceListResponse<GRzacrezDto> response = new GServiceListResponse<GRzacrezDto>();

            // -1 is the key the other loaders in this file read as no filter.
            response.Data = NactiRzacrez(new GInt16(-1));

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }       
        #endregion

        #region RzaCpru  ŘZA IČ2015 Přiřazení ukazatelů
        /// <summary>
        /// Transakční operace načtení dat do číselníku RzaCpru.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník RzaCpru.</returns>
        public GServiceListResponse<ContractKindDto> Trans_ListRzacpru()
        {
            GServiceListResponse<ContractKindDto> response = new GServiceListResponse<ContractKindDto>();

            // Same pattern: -1 as the key, then each item is trimmed before the response is
            // returned.
            response.Data = NactiRzacpru(new GInt16(-1));

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }
        #endregion

        #region RzaCvri  ŘZA IČ2015 Číselník vazby RZA IČ2015 Přiřazení ukazatelů
        /// <summary>
        /// Transakční operace načtení dat do číselníku RzaCvri.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník RzaCvri.</returns>
        public GServiceListResponse<GRzacvriDto> Trans_ListRzacvri()
        {
            GServiceListResponse<GRzacvriDto> response = new GServiceListResponse<GRzacvriDto>();

            // Same pattern, with the GRzacvriDto list.
            response.Data = NactiRzacvri(new GInt16(-1));

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }
        #endregion

        #region RzaCzpr  Převodový číselník oblasti správy v IO po verzích
        /// <summary>
        /// Transakční operace načtení dat do číselníku RzaCzpr.
        /// </summary>
        /// <returns>Odpověď požadavku pro načtení dat pro číselník RzaCzpr.</returns>
        public GServiceListResponse<GRzaczprDto> Trans_ListRzaczpr()
        {
            GServiceListResponse<GRzaczprDto> response = new GServiceListResponse<GRzaczprDto>();

            // With -1, NactiRzaczpr returns every row with aktivita already set from k_v (100 or
            // 500), sorted by zpu_rea_txt.
            response.Data = NactiRzaczpr(new GInt16(-1));

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }
        #endregion



        #region EvzSkdn  Podřazený klíčová činnost 2.0
        public GServiceListResponse<GEvzskdnDto> Trans_ListEvzskdn()
        {
            GServiceListResponse<GEvzskdnDto> response = new GServiceListResponse<GEvzskdnDto>();

            // The empty key returns all rows of vas.evzskdn.
            response.Data = NactiEvzskdn("");

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads vas.evzskdn with its validity dates (dat_od, dat_do), optionally one ixs_kdn, and
        /// nazev_rf from vas.ginszmp.
        /// </summary>
        IList<GEvzskdnDto> NactiEvzskdn(GString ixs_kdn)
        {
            var select = new GSelectBuilder<GEvzskdnDto>()
                                    .Add("skdn.ixs_kdn")
                                    .Add("skdn.zkratka")
                                    .Add("skdn.nazev")
                                    .Add("skdn.poznamka")
                                    .Add("skdn.dat_od")
                                    .Add("skdn.dat_do")
                                    .Add("skdn.aktivita")
                                    .Add("skdn.dat_zmena")
                                    .Add("skdn.zmenu_prov")
                                    .Add("skdn.aktivita")
                                    .Add("skdn.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "skdn.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("skdn.dat_zmena")
                                    .From("vas.evzskdn skdn");

            if (!ixs_kdn.IsNullOrEmpty)
            {
                // The text key is quoted with its apostrophes doubled.
                select.Where("skdn.ixs_kdn = '" + ixs_kdn.ToString().Replace("'", "''") + "'");
            }

            var items = FillDto<GEvzskdnDto>(select.ToString());
            // Ordered by the trimmed nazev.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;
        }
        #endregion

        #region EvzSoko  Číselník klíčových činností - 2.0
        public GServiceListResponse<GEvzsokoDto> Trans_ListEvzsoko()
        {
            GServiceListResponse<GEvzsokoDto> response = new GServiceListResponse<GEvzsokoDto>();

            // The empty key returns all rows of vas.evzsoko.
            response.Data = NactiEvzsoko("");

            foreach (var item in response.Data)
            {
                item.TrimValues();
            }

            return response;
        }

        /// <summary>
        /// Reads vas.evzsoko including the name and title columns and validity dates, optionally
        /// one ixs_oko, with nazev_rf from vas.ginszmp.
        /// </summary>
        IList<GEvzsokoDto> NactiEvzsoko(GString ixs_oko)
        {
            var select = new GSelectBuilder<GEvzsokoDto>()
                                    .Add("soko.ixs_oko")
                                    .Add("soko.zkratka")
                                    .Add("soko.nazev")
                                    .Add("soko.poznamka")
                                    .Add("soko.jmeno")
                                    .Add("soko.prijmeni")
                                    .Add("soko.tit_pred")
                                    .Add("soko.tit_za")
                                    .Add("soko.dat_od")
                                    .Add("soko.dat_do")
                                    .Add("soko.aktivita")
                                    .Add("soko.zmenu_prov")
                                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "soko.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                                    .Add("soko.dat_zmena")
                                    .From("vas.evzsoko soko");

            if (!ixs_oko.IsNullOrEmpty)
            {
                // The text key is quoted with its apostrophes doubled.
                select.Where("soko.ixs_oko = '" + ixs_oko.ToString().Replace("'", "''") + "'");
            }

            var items = FillDto<GEvzsokoDto>(select.ToString());
            // Ordered by the trimmed nazev.
            items = items.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            return items;
        }
        #endregion

        #region RzaCrez  Rezort - změna aktivity
        /// <summary>
        /// Switches the activity of one rzacrez record by running AddressUpdateProcedure; the
        /// record comes in as rez_pri.Data.
        /// </summary>
        public GServiceSaveResponse<GRzacrezDto> Trans_Commit_UpdateAktRzacrez(GServiceSaveRequest<GRzacrezDto> rez_pri)
        {
            // The procedure runs on this service's Database, so it shares that connection with the
            // list queries.
            var proc = new AddressUpdateProcedure(Database);

            // The literal "rzacrez" sits between the session values and the record's key and text;
            // the three activity updates in this file differ only in that name and the DTO fields
            // they pass. Activity is sent as 1 only when aktivita equals 100 and as 0 otherwise,
            // so 500 or an empty value both give 0.
            proc.SetInParams(SessionInfo.LogPorCislo, (GInt16)0, (GString)"rzacrez", rez_pri.Data.rez_pri, rez_pri.Data.rez_pri_txt, (rez_pri.Data.aktivita == 100) ? new GInt16(1) : new GInt16(0), (GInt64)new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp);

            // Execute runs before the response is built, so a failing procedure ends the call
            // without a save response.
            proc.Execute();

            // The response wraps the incoming request, so the caller gets back the data it sent
            // rather than a freshly read row.
            return new GServiceSaveResponse<GRzacrezDto>(rez_pri);
        }
        #endregion

        #region RzaCpru - změna aktivity
        /// <summary>
        /// Same as the rzacrez update, for a ContractKindDto record under the name "rzacpru".
        /// </summary>
        public GServiceSaveResponse<ContractKindDto> Trans_Commit_UpdateAktRzacpru(GServiceSaveRequest<ContractKindDto> zaznam)
        {
            var proc = new AddressUpdateProcedure(Database);

            // The key and text come from pre_urc and pre_urc_txt, and aktivita 100 again maps to
            // 1, anything else to 0.
            proc.SetInParams(SessionInfo.LogPorCislo, (GInt16)0, (GString)"rzacpru", zaznam.Data.pre_urc, zaznam.Data.pre_urc_txt, (zaznam.Data.aktivita == 100) ? new GInt16(1) : new GInt16(0), (GInt64)new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp);

            proc.Execute();

            return new GServiceSaveResponse<ContractKindDto>(zaznam);
        }
        #endregion

        #region RzaCvri  změna aktivity
        /// <summary>
        /// Same as the rzacrez update, for a GRzacvriDto record under the name "rzacvri".
        /// </summary>
        public GServiceSaveResponse<GRzacvriDto> Trans_Commit_UpdateAktRzacvri(GServiceSaveRequest<GRzacvriDto> zaznam)
        {
            var proc = new AddressUpdateProcedure(Database);

            // The key and text come from vri_pri and vri_pri_txt, with aktivita 100 sent as 1 and
            // any other value as 0.
            proc.SetInParams(SessionInfo.LogPorCislo, (GInt16)0, (GString)"rzacvri", zaznam.Data.vri_pri, zaznam.Data.vri_pri_txt, (zaznam.Data.aktivita == 100) ? new GInt16(1) : new GInt16(0), (GInt64)new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp);

            proc.Execute();

            // The request data is echoed back after the procedure has run.
            return new GServiceSaveResponse<GRzacvriDto>(zaznam);
        }
        #endregion

    }
}
