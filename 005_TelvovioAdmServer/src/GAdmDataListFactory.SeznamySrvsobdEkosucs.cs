using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Seznam šablon sestav 
        /// </summary>
        private GDataList Make_seznam_smlsste_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
                @"
                SELECT 
                   smlsste.ixs_ste,
                   smlsste.aktivita,
                   smlsste.zkratka,
                   smlsste.nazev,
                   smlsste.poznamka,
                   smlsste.typ_phl,
                   smlsste.zp,
                   smlsste.poc_splatek,
                   smlsste.typ_gen,
                   smlsste.priz_per,
                   smlsste.ktg_upo,
                   smlsste.posun_dat_spl,
                   smlsste.priz_zaok,
                   smlsste.perioda,
                   smlsste.dat_zmena,
                   smlsste.zmenu_prov,
                   (SELECT g.nazev_rf FROM vas.ginszmp g WHERE g.ixs_zmp = smlsste.zmenu_prov) zmenu_prov_txt,
                   (SELECT t.nazev FROM vas.ddpstpp t WHERE t.typ_phl = smlsste.typ_phl) typ_phl_txt
                   FROM vas.smlsste smlsste
            ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                // Only the whitelisted enum names become column names in the SQL text. Any other
                // filter throws instead of being ignored silently, so a new filter value must be
                // added here before it can be used.
                switch (column)
                {
                    case "ixs_ste":
                    case "aktivita":
                        // The column is prefixed with the table alias because the lookup
                        // subselects also contain columns with the same names.
                        item.Column = "smlsste." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        // The first number identifies this place and the second is the shared
                        // message for an unsupported filter. The column name is passed so the
                        // unknown filter can be seen in the message.
                        throw new GNotImplementedException(33650001, 21300104, column);
                }
            }

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                // WhereQM holds placeholders only. The values go separately through
                // GDbTypeList(where.WhereValues), so the order of conditions in the builder must
                // match the order of values.
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            // The double cast turns the short enum into its numeric value as int. The same number
            // decides the access rights on the next line, so the two must stay together.
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Smlsste; // Typ objektu k jakému daný seznam odkazuje
            // Rights are computed from typ_obj, so typ_obj has to be set first.
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_smlsste_full";
            data_list.list_description.list_caption = this.GetResourceText(29807470);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            // The dictionary of default captions is empty, so the captions come only from the list
            // name and the table name passed here.
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "smlsste"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            // The primary key list tells the client which columns identify a row for opening its
            // detail. It has to match the key columns selected in the query.
            data_list.list_description.list_pk_fields.Add("ixs_ste");
            return data_list;
        }

        /// <summary>
        /// Seznam obdobi 
        /// </summary>
        private GDataList Make_seznam_srvsobd_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
            @"
            SELECT 
            srvsobd.rok,
                   srvsobd.ixs_roz,
                   srvsobd.aktivita,
                   srvsobd.dat_zmena,
                   srvsobd.zmenu_prov,
                   srvsobd.priz_bal,
                   srvsobd.ipf_rok,
                   srvsobd.pocet_let_plan,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.srvsobd srvsobd
             LEFT JOIN vas.ginszmp ginszmp ON srvsobd.zmenu_prov = ginszmp.ixs_zmp
              ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "rok":
                    case "aktivita":
                        // The alias prefix is needed because ginszmp is joined, and unqualified
                        // names could collide with columns of the joined table.
                        item.Column = "srvsobd." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000921, 21300104, column);
                }
            }

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Srvsobd; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_srvsobd_full";
            // This list has an empty caption, unlike the others here, which take theirs from
            // resources.
            data_list.list_description.list_caption = "";

            // ixs_roz_txt is not in the SQL. It is described here by hand so the client knows the
            // column, and it is filled after the query. The 50-character limit is a display size
            // and does not trim the value.
            data_list.list_description.list_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000289),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 50,
                field_name = "ixs_roz_txt",
                field_visible = true
            });

            // With onlyMetadata the data rows are not needed, so the lookup of schedule names and
            // the extra column values are skipped. The field description for ixs_roz_txt is still
            // added above, so the client metadata stays the same.
            if(!a_pozadavek.onlyMetadata)
            {
                // The whole uctsroz table is loaded once and searched in memory for each row. This
                // avoids a join in the main query at the cost of reading every schedule.
                var rozvrhy = FillDto<GUctsrozDto>(new GSelectBuilder()
                .Add("ixs_roz")
                .Add("nazev")
                .From("vas.uctsroz")).ToList();

                data_list.list_data.ForEach(item =>
                {
                    object item_value = new object();
                    // Rows without an ixs_roz key get no ixs_roz_txt entry at all, so the client
                    // sees a missing value, not an empty string.
                    if (item.TryGetValue("ixs_roz", out item_value))
                    {
                        // Both sides are trimmed before comparing, so codes padded with trailing
                        // spaces (for example a fixed-width char column) still match.
                        string _item = item_value.ToString().Trim();
                        var value = rozvrhy.Find(rozvrh => rozvrh.ixs_roz.Trim() == _item);
                        // When no schedule matches, the raw ixs_roz value is shown instead, so the
                        // text column is never left empty for a row that has a code. Add throws if
                        // the row already contains ixs_roz_txt, so the query must not select a
                        // column of that name.
                        item.Add("ixs_roz_txt", value != null ? (GString)value.nazev : item["ixs_roz"]);
                    }
                });
            }
            
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "srvsobd"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            // A period is identified by rok alone, although ixs_roz is selected as well.
            data_list.list_description.list_pk_fields.Add("rok");
            return data_list;
        }

        /// <summary>
        /// Seznam druhů dotací 
        /// </summary>
        private GDataList Make_seznam_srvsdde_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
            @"
SELECT 
srvsdde.rok,
       srvsdde.ico,
       srvsdde.ixs_pla,
       srvspla.nazev ixs_pla_txt,
       srvsdde.subrada,
       srvsdde.nazev,
       srvsdde.maska,
       srvsdde.aktivita,
       srvsdde.dat_zmena,
       srvsdde.zmenu_prov,
       srvsdde.cislo_od,
       srvsdde.cislo_do,
       ginszmp.nazev_rf zmenu_prov_txt
 FROM vas.srvsdde srvsdde
 LEFT JOIN vas.srvspla srvspla ON srvsdde.ixs_pla = srvspla.ixs_pla
 LEFT JOIN vas.ginszmp ginszmp ON srvsdde.zmenu_prov = ginszmp.ixs_zmp
  ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "rok":
                    case "ico":
                    case "ixs_pla":
                    case "subrada":
                    case "aktivita":
                        // Qualified with srvsdde because srvspla and ginszmp are joined and may
                        // share column names such as nazev or aktivita.
                        item.Column = "srvsdde." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000047, 21300104, column);
                }
            }

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Srvsdde; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_srvsdde_full";
            data_list.list_description.list_caption = this.GetResourceText(29807911);
            // zmenu_prov and ixs_pla are kept in the data as key and lookup codes but cannot be
            // shown. Users see their text columns instead.
            SetCanVisible(data_list.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(data_list.list_description.list_fields, "ixs_pla", false);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "srvsdde"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            // The key has four parts: rok, ico, ixs_pla and subrada. ixs_pla stays in the key even
            // though it is hidden, so the row can still be identified.
            data_list.list_description.list_pk_fields.Add("rok");
            data_list.list_description.list_pk_fields.Add("ico");
            data_list.list_description.list_pk_fields.Add("ixs_pla");
            data_list.list_description.list_pk_fields.Add("subrada");
            // The order lists the visible columns. Columns not named here, such as dat_zmena, keep
            // the position the helper gives them.
            SetFieldstOrder(data_list.list_description.list_fields, "aktivita,ixs_pla_txt,rok,ico,subrada,nazev,maska,cislo_od,cislo_do");
            return data_list;
        }

        /// <summary>
        /// Seznam typu ucetni evidence 
        /// </summary>
        private GDataList Make_seznam_srvstri_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
            @"
SELECT 
srvstri.ixs_tri,
       srvstri.nazev,
       srvstri.zkratka,
       srvstri.poznamka,
       srvstri.rok_od,
       srvstri.rok_do,
       srvstri.aktivita,
       srvstri.dat_zmena,
       ginszmp.nazev_ref zmenu_provedl
 FROM vas.srvstri srvstri
 LEFT JOIN vas.ginszmp ginszmp ON srvstri.zmenu_prov = ginszmp.ixs_zmp  
  ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "aktivita":
                    case "ixs_tri":
                        // The alias prefix keeps the condition on srvstri even though ginszmp is
                        // joined.
                        item.Column = "srvstri." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000153, 21300104, column);
                }
            }

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Srvstri; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_srvstri_full";
            data_list.list_description.list_caption = this.GetResourceText(33000061);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "srvstri"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            data_list.list_description.list_pk_fields.Add("ixs_tri");
            return data_list;
        }

        /// <summary>
        /// Seznam ekonomických úseku 
        /// </summary>
        private GDataList Make_seznam_ekosucs_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
                @"
                SELECT 
                ekosucs.ico,
                       ekosucs.ucs,
                       ekosucs.lic,
                       ekosucs.aktivita,
                       ekosucs.arw,
                       ekosucs.poznamka,
                       ekosucs.dat_od,
                       ekosucs.dat_do,
                       ekosucs.nazev,
                       ekosucs.zkratka,
                       ekosucs.dat_zmena,
                       ekosucs.zmenu_prov,
                       ekosucs.ixs_su,
                       ekosucs.ixs_esu,
                       ekosucs.rok_od,
                       ekosucs.rok_do,
                       ekosucs.akt_prohl,
                       ekosucs.rezim_fin,
                       ekosucs.ixs_ose,
                       ekosucs.ico_ext,
                       ekosucs.ucs_ext,
                       ekosucs.fm_iissp,
                       ekosucs.blok_iissp,
                       ginszmp.nazev_ref zmenu_provedl
                 FROM vas.ekosucs ekosucs
                 LEFT JOIN vas.ginszmp ginszmp ON ekosucs.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "ico":
                    case "ucs":
                    case "aktivita":
                        // ico and ucs form the key of economic sections. Filtering on them
                        // together selects one section.
                        item.Column = "ekosucs." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000216, 21300104, column);
                }
            }

            // The ico restriction is added after the request filters and before WHERE is appended.
            // It therefore always narrows the result, even when the request has no filters, and
            // where.Count is then above zero.
            AddMyIcoConditionToWhere(ref where, "ekosucs.ico");

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Ekosucs; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_ekosucs_full";
            data_list.list_description.list_caption = this.GetResourceText(29801149);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "ekosucs"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            data_list.list_description.list_pk_fields.Add("ico");
            data_list.list_description.list_pk_fields.Add("ucs");
            return data_list;
        }

        /// <summary>
        /// Ekonomické úseky-vazba na funkční členění 
        /// </summary>
        private GDataList Make_seznam_ekovfns_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
                @"
                SELECT 
                ekovfns.ico,
                       ekovfns.ucs,
                       ekosucs.nazev ucs_txt,
                       ekovfns.ixs_fun,
                       ekovfns.aktivita,
                       ekovfns.dat_od,
                       ekovfns.dat_do,
                       ekovfns.dat_zmena,
                       ekovfns.zmenu_prov,
                       ginsfun.nazev ixs_fun_txt,
                       ginsfun.nazev_ref ixs_ref_txt,
                       ginsfun.ico ixs_fun_ico,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ekovfns ekovfns
                 LEFT JOIN vas.ekosucs ekosucs ON ekovfns.ico = ekosucs.ico AND ekovfns.ucs = ekosucs.ucs
                 LEFT JOIN vas.ginsfun ginsfun ON ekovfns.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ginszmp ON ekovfns.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "ico":
                    case "ucs":
                    case "ixs_fun":
                    case "aktivita":
                        // Qualified with ekovfns because ekosucs, joined on the same ico and ucs,
                        // has columns of the same names.
                        item.Column = "ekovfns." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000230, 21300104, column);
                }
            }

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                // ORDER BY is appended only when at least one filter produced a condition, so an
                // unfiltered request returns rows in whatever order the database yields. The ORDER
                // BY names the alias ixs_fun_txt, which is defined in the SELECT list, so renaming
                // that alias breaks the sort.
                dotaz += " WHERE " + where.WhereQM + " ORDER BY ico, ucs, ixs_fun_txt";
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Ekovfns; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_ekovfns_full";
            data_list.list_description.list_caption = this.GetResourceText(29801196);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "ekovfns"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            // A link is identified by the section (ico, ucs) together with the function ixs_fun.
            data_list.list_description.list_pk_fields.Add("ico");
            data_list.list_description.list_pk_fields.Add("ucs");
            data_list.list_description.list_pk_fields.Add("ixs_fun");
            // dat_od and dat_do are shown to the client as date text, not as their database type.
            SetBaseType(data_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return data_list;
        }

        /// <summary>
        /// Už se ucetních jednotek 
        /// </summary>
        private GDataList Make_seznam_ekosuus_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
                @"
                SELECT 
                ekosuus.ico,
                       ekosuus.ucs,
                       ekosuus.uus,
                       ekosuus.aktivita,
                       ekosuus.poznamka,
                       ekosuus.dat_od,
                       ekosuus.dat_do,
                       ekosuus.nazev,
                       ekosuus.zkratka,
                       ekosuus.dat_zmena,
                       ekosuus.zmenu_prov,
                       ekosuus.rok_od,
                       ekosuus.rok_do,
                       ekosuus.fm_iissp,
                       ginsesu.esu_txt,
                       gincokr.id_okres_txt,
                       ginspod.nazev ixs_su_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ekosuus ekosuus
                 LEFT JOIN vas.ginsesu ginsesu ON ekosuus.ixs_esu = ginsesu.ixs_esu 
                 LEFT JOIN vas.gincokr gincokr ON ekosuus.id_okres = gincokr.id_okres 
                 LEFT JOIN vas.ginspod ginspod ON ekosuus.ixs_su = ginspod.ixs_su
                 LEFT JOIN vas.ginszmp ginszmp ON ekosuus.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "ico":
                    case "ucs":
                    case "uus":
                    case "aktivita":
                        // The ekosuus prefix avoids clashes with the three joined lookup tables.
                        item.Column = "ekosuus." + filter.FilterId;
                        where.Add(item);
                        break;
                    default:
                        throw new GNotImplementedException(33000328, 21300104, column);
                }
            }

            // Same as for economic sections: the ico restriction is applied unconditionally, after
            // the request filters, so it is part of the WHERE text and of WhereValues.
            AddMyIcoConditionToWhere(ref where, "ekosuus.ico");

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Ekosuus; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_ekosuus_full";
            data_list.list_description.list_caption = this.GetResourceText(29801155);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "ekosuus"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            data_list.list_description.list_pk_fields.Add("ico");
            data_list.list_description.list_pk_fields.Add("ucs");
            data_list.list_description.list_pk_fields.Add("uus");
            // As with the section links, validity dates are shown as date text.
            SetBaseType(data_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return data_list;
        }

        /// <summary>
        /// Vazba u ucetní jednotky na funkční členení  
        /// </summary>
        private GDataList Make_seznam_ekovfus_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string dotaz =
                @"
                SELECT 
                       ekovfus.ico,
                       ekovfus.ucs,
                       ekovfus.uus,
                       ekovfus.ixs_fun,
                       ekovfus.aktivita,
                       ekovfus.dat_od,
                       ekovfus.dat_do,
                       ekovfus.dat_zmena,
                       ekovfus.zmenu_prov,
                       ekosuus.nazev uus_txt,
                       ginsfun.nazev_rf ixs_fun_txt,
                       ginsfun.nazev_ref ixs_ref_txt,
                       ginsfun.ico ixs_fun_ico,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ekovfus ekovfus
                 LEFT JOIN vas.ekosuus ekosuus ON ekovfus.ico = ekosuus.ico AND ekovfus.ucs = ekosuus.ucs AND ekovfus.uus = ekosuus.uus
                 LEFT JOIN vas.ginsfun ginsfun ON ekovfus.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ginszmp ON ekovfus.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Set while walking the filters and read after the loop. The ico condition must be
            // added only once, whatever the order of the filters.
            bool someOfFilterRequiresAddMyIcoConditionToWhere = false;

            // 1. Pracovní verze where podmínek
            GWhereBuilder where = new GWhereBuilder();

            // 2. Nastavení where podmínek dle ocekáváného filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string column = filter.FilterId.ToString();
                GWhere item = new GWhere(filter);

                switch (column)
                {
                    case "ico":
                    case "ucs":
                    case "uus":
                    case "ixs_fun":
                    case "aktivita":
                        // Qualified because ekosuus is joined on ico, ucs and uus, which share
                        // names with these filters.
                        item.Column = "ekovfus." + filter.FilterId;
                        where.Add(item);
                        break;
                    // complete_prehled is a switch filter, not a column. It only sets the flag and
                    // is never added to the WHERE builder.
                    case "complete_prehled":
                        someOfFilterRequiresAddMyIcoConditionToWhere = true;
                        break;
                    default:
                        throw new GNotImplementedException(33000329, 21300104, column);
                }
            }

            // The caller's ico restriction is added only when the request carries the
            // complete_prehled filter. That filter adds no column condition of its own, and
            // without it the list is not limited by ico at all.
            if(someOfFilterRequiresAddMyIcoConditionToWhere)
                AddMyIcoConditionToWhere(ref where, "ekovfus.ico");

            // 3. Převezmeme where podmínky
            if (where.Count > 0)
            {
                dotaz += " WHERE " + where.WhereQM;
            }

            // 4. Podle dotazu z databáze nacteme seznam ve strukture do ktere se vejde vse co je do seznamu potreba
            GDataList data_list = MakeDataListFromSqlSelect(21300616, dotaz, new GDbTypeList(where.WhereValues), a_pozadavek);

            // 5. Dodatečné informace pro správnou obsluhu seznamu v klientské aplikaci
            data_list.list_description.list_name = a_pozadavek.list_name; // Dodam všechny základní informace nutné pro práci s klientem, protože vracím i popis
            data_list.list_description.typ_obj = (int)(Int16)GGincobjEnumShort.Ekovfus; // Typ objektu k jakému daný seznam odkazuje
            data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
            data_list.list_description.detail_name = "detail_ekovfus_full";
            data_list.list_description.list_caption = this.GetResourceText(29801201);
            Dictionary<string, string> def_captions = new Dictionary<string, string>();
            data_list.SetCaptions(def_captions, a_pozadavek.list_name, "ekovfus"); // Protože pracuji s klientským stromem, tak opět musím nastavit nazev boxu oken v lyticích, nazev v aplikaci, nazev seznamu atd
            // The link key has four parts: the unit (ico, ucs, uus) and the function ixs_fun. A
            // unit can have several functions.
            data_list.list_description.list_pk_fields.Add("ico");
            data_list.list_description.list_pk_fields.Add("ucs");
            data_list.list_description.list_pk_fields.Add("uus");
            data_list.list_description.list_pk_fields.Add("ixs_fun");
            // Validity dates are converted to date text for display, the same as in the other
            // lists of economic units.
            SetBaseType(data_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return data_list;
        }
    }
}
