/*
 * Builds list views (GDataList) for five administration code tables, each from a fixed SQL select
 * that adds readable *_txt columns through scalar subqueries or LEFT JOINs. Every builder follows
 * the same path. It turns the request's filters into a GWhereBuilder and appends a WHERE clause
 * only when at least one condition exists. It then hands the SQL and the builder's values to
 * MakeDataListFromSqlSelect. Finally it fills the list description with object type, access
 * rights, detail name, captions and primary-key fields. Some builders add extra steps: a database
 * parameter or version check, an ORDER BY, computed text fields, or text filled in per row from
 * lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using Telvovio.Adm.Interface;
//using Telvovio.Adm.Interface.GAdmDataListTransformation; // namespace declared by no part
//using Telvovio.Adm.Interface.GAdmObject; // namespace declared by no part
//using Telvovio.Gin.DbModel.EKV; // namespace declared by no part
using Telvovio.General;
//using Telvovio.General.AdtClient; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.GinDataList; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using GWflczpdDto = Telvovio.Adm.Interface.GWflczpdDto;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Továrna objektů typu DataList pro Request Response
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory
    {
        #region GINCKAT


        /// <summary>
        /// Returns the full category list with descriptive text resolved for each code column, plus
        /// a count of active document types per category; only ktg_typ and aktivita filters are
        /// accepted.
        /// </summary>
        private GDataList Make_seznam_ginckat_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // Each code column is paired with its text through a scalar subquery, which yields
            // NULL rather than dropping the row when no matching code exists; ixs_typ_count counts
            // only sslstyp rows whose aktivita is 100.
            var sqlSelect = @"
                SELECT 
                ginckat.ktg_typ,
                       ginckat.ktg_typ_txt,
                       ginckat.k_v,
                       ginckat.k_s,
                       ginckat.typ_ag, 
                       (SELECT typ_ag_txt FROM vas.ginctag ginctag WHERE ginctag.typ_ag = ginckat.typ_ag) typ_ag_txt,
                       ginckat.spis_pl,
                       ginckat.spis_znak,
                       ginckat.drd,
                       (SELECT drd_txt FROM vas.ekocdrd ekocdrd WHERE ekocdrd.drd = ginckat.drd) drd_txt,
                       ginckat.priz_dd,
                       (SELECT priz_dd_txt FROM vas.gincpdd gincpdd WHERE gincpdd.priz_dd = ginckat.priz_dd) priz_dd_txt,
                       ginckat.priz_vaz,
                       (SELECT priz_vaz_txt FROM vas.gincprv gincprv WHERE gincprv.priz_vaz = ginckat.priz_vaz) priz_vaz_txt,
                       ginckat.ofic_nazev,
                       ginckat.priz_val_esu,
                       (SELECT priz_val_esu_txt FROM vas.gincpve gincpve WHERE gincpve.priz_val_esu = ginckat.priz_val_esu) priz_val_esu_txt,
                       ginckat.k_xml,
                       ginckat.cs_nazev,
                       ginckat.ktg_isdoc,
                       ginckat.priz_rpr,
                       (SELECT priz_rpr_txt FROM vas.ekocrpr ekocrpr WHERE ekocrpr.priz_rpr = ginckat.priz_rpr) priz_rpr_txt,
                       ginckat.aktivita,
                       ginckat.dat_zmena,
                       ginckat.zmenu_prov,
                       ginckat.priz_aut_vyriz,
                       (SELECT priz_aut_vyriz_txt FROM vas.gincpav gincpav WHERE gincpav.priz_aut_vyriz = ginckat.priz_aut_vyriz) priz_aut_vyriz_txt,
                       ginckat.zakon_duvod_gdpr,
                       ginckat.ixs_zap,
                       (SELECT nazev FROM vas.ginszap ginszap WHERE ginszap.ixs_zap = ginckat.ixs_zap) ixs_zap_txt,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       (select count(*) from vas.sslstyp sslstyp where sslstyp.ktg_typ = ginckat.ktg_typ and sslstyp.aktivita = 100) ixs_typ_count
                 FROM vas.ginckat ginckat
                 LEFT JOIN vas.ginszmp ginszmp ON ginckat.zmenu_prov = ginszmp.ixs_zmp
                  "
;
            // Collects the request filters as parameterised conditions, so filter values travel as
            // WhereValues rather than being spliced into the SQL text.
            GWhereBuilder whereList = new GWhereBuilder();
            foreach (var item in a_pozadavek.list_filters)
            {
                string filterId = item.FilterId.ToString();


                GWhere where = new GWhere(item);
                // The column is qualified with the ginckat alias so the condition targets the main
                // table and not the joined ginszmp.
                if (filterId == "ktg_typ" || filterId == "aktivita")
                {
                    where.Column = "ginckat." + item.FilterId.ToString();
                    whereList.Add(where);
                    continue;
                }
                // Any other filter id aborts the whole list; one unsupported filter in the request
                // means no data is returned.
                throw new GNotImplementedException(33000987, filterId);                
            }
            // With no filters the SQL ends after the LEFT JOIN and returns every category row.
            if (whereList.Count > 0)
            {
                sqlSelect += " WHERE " + whereList.WhereQM;
            }            
            // The condition text appended above and the values from the same builder must stay
            // together, because the select is built from the one and bound with the other.
            GDataList list_ginckat = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(whereList.WhereValues), a_pozadavek);
            list_ginckat.list_description.list_name = a_pozadavek.list_name;
            list_ginckat.list_description.typ_obj = (short)GGincobjEnumShort.Ginckat;
            // Access rights come from the object type set on the line before, so typ_obj must be
            // assigned first.
            list_ginckat.list_description.data_right = Make_DataAccessRight(list_ginckat.list_description.typ_obj);            
            list_ginckat.list_description.detail_name = "detail_ginckat_full";
            list_ginckat.list_description.list_caption = "";            
            // Creation of new records is switched off after the rights are computed, overriding
            // whatever Make_DataAccessRight allowed, and a resource text is attached as the
            // reason.
            list_ginckat.list_description.data_right.Create = false;
            list_ginckat.list_description.data_right.CreateReason = GResources.GetResourceText(33000027);
            var captions = new Dictionary<string, string>();
            // An empty dictionary means no caption is overridden here; all captions come from
            // SetCaptions with the list name and table.
            list_ginckat.SetCaptions(captions, a_pozadavek.list_name, "ginckat");
            // ktg_typ alone identifies a row, so it is the only key field handed to the client for
            // opening the detail.
            list_ginckat.list_description.list_pk_fields.Add("ktg_typ");
            return list_ginckat;
        }
        #endregion GINCKAT

        #region WFLCKTP
        /// <summary>
        /// Returns the full list of wflcktp rows with the changer's name joined in; only
        /// ktg_typ_pri and aktivita filters are accepted, any other throws.
        /// </summary>
        private GDataList Make_seznam_wflcktp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            var sqlSelect = @"
                SELECT 
                wflcktp.ktg_typ_pri,
                       wflcktp.ktg_typ_pri_txt,
                       wflcktp.k_v,
                       wflcktp.k_s,
                       wflcktp.priz_zme_ktg,
                       wflcktp.aktivita,
                       wflcktp.ktg_typ_pri_rsx,
                       wflcktp.priz_plat_ver,
                       wflcktp.priz_arch_ver,
                       wflcktp.dat_zmena,
                       wflcktp.zmenu_prov,
                       wflcktp.priz_ode_pri,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflcktp wflcktp
                 LEFT JOIN vas.ginszmp ginszmp ON wflcktp.zmenu_prov = ginszmp.ixs_zmp
                  "
;

            GWhereBuilder whereList = new GWhereBuilder();

            foreach (var item in a_pozadavek.list_filters)
            {
                string filterId = item.FilterId.ToString();
                GWhere where = new GWhere(item);
                if (filterId == "ktg_typ_pri" || filterId == "aktivita")
                {
                    where.Column = "wflcktp." + item.FilterId.ToString();
                    whereList.Add(where);
                    continue;
                }
                throw new GNotImplementedException(33050076, filterId);                
            }
            if (whereList.Count > 0)
            {
                sqlSelect += " WHERE " + whereList.WhereQM;
            }            
            // Same data-building path as the category list, but with the wflcktp object type,
            // detail name and a caption taken from resources.
            GDataList list_ginckat = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(whereList.WhereValues), a_pozadavek);
            list_ginckat.list_description.list_name = a_pozadavek.list_name;
            list_ginckat.list_description.typ_obj = (short)GGincobjEnumShort.Wflcktp;
            list_ginckat.list_description.data_right = Make_DataAccessRight(list_ginckat.list_description.typ_obj);            
            list_ginckat.list_description.detail_name = "detail_wflcktp_full";
            list_ginckat.list_description.list_caption = this.GetResourceText(29809186);
            var captions = new Dictionary<string, string>();
            list_ginckat.SetCaptions(captions, a_pozadavek.list_name, "wflcktp");
            list_ginckat.list_description.list_pk_fields.Add("ktg_typ_pri");
            // The three priz_* flags are forced to Short as their field base type after captions
            // are set, overriding the type taken from the query.
            SetBaseType(list_ginckat.list_description.list_fields, "priz_plat_ver", GFieldBaseTypeEnum.Short);
            SetBaseType(list_ginckat.list_description.list_fields, "priz_arch_ver", GFieldBaseTypeEnum.Short);
            SetBaseType(list_ginckat.list_description.list_fields, "priz_ode_pri", GFieldBaseTypeEnum.Short);
            return list_ginckat;
        }
        #endregion WFLCKTP

        #region WFLDTRA
        
        /// <summary>
        /// Returns the steps of workflow routes, with texts for route, step type, unit, change
        /// author and both function columns, sorted by poradi; accepted filters are ixs_tra,
        /// por_cislo and aktivita.
        /// </summary>
        private GDataList Make_seznam_wfldtra_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // ginsfun is joined twice under different aliases, once for ixs_fun and once for
            // ixs_fun_pov, so each function column gets its own name.
            var sqlSelectPom = @"
                SELECT 
                wfldtra.ixs_tra,
                wflstra.nazev ixs_tra_txt,
                       wfldtra.por_cislo,
                       wfldtra.ixs_su,
                       ginspod.nazev ixs_su_txt,
                       wfldtra.ixs_fun,
                       wfldtra.priz_pov,
                       wfldtra.priz_edit,
                       wfldtra.nazev,
                       wfldtra.poznamka,
                       wfldtra.aktivita,
                       wfldtra.dat_zmena,
                       wfldtra.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       wfldtra.poradi,
                       wfldtra.priz_pov_porad,
                       wfldtra.typ_krok,
                       wflctkr.typ_krok_txt,
                       wfldtra.dnu_termin,
                       wfldtra.typ_dnu_termin,
                       wfldtra.ixs_fun_pov,
                       wfldtra.popis,
                       ginsfun.nazev ixs_fun_txt,
                       ginsfun_pov.nazev ixs_fun_pov_txt
                 FROM vas.wfldtra wfldtra
                 LEFT JOIN vas.wflstra wflstra ON wfldtra.ixs_tra = wflstra.ixs_tra
                 LEFT JOIN vas.wflctkr wflctkr ON wfldtra.typ_krok = wflctkr.typ_krok
                 LEFT JOIN vas.ginspod ginspod ON wfldtra.ixs_su = ginspod.ixs_su
                 LEFT JOIN vas.ginszmp ginszmp ON wfldtra.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.ginsfun ginsfun ON wfldtra.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginsfun ginsfun_pov ON wfldtra.ixs_fun_pov = ginsfun_pov.ixs_fun
                  "
;

            GWhereBuilder whereList = new GWhereBuilder();
            foreach (var item in a_pozadavek.list_filters)
            {
                string filterId = item.FilterId.ToString();
                GWhere where = new GWhere(item);
                // Typically the caller filters by ixs_tra to get the steps of one route, giving
                // for example " WHERE <ixs_tra condition>" before the ORDER BY added below.
                if (filterId == "ixs_tra" || filterId == "por_cislo" || filterId == "aktivita")
                {
                    where.Column = "wfldtra." + item.FilterId.ToString();
                    whereList.Add(where);
                    continue;
                }
                throw new GNotImplementedException(33000436, filterId);                
            }
            if (whereList.Count > 0)
            {
                sqlSelectPom += " WHERE " + whereList.WhereQM;
            }
            // The ORDER BY is appended after the optional WHERE, so it must stay the last clause
            // added; moving it earlier would place WHERE after ORDER BY and break the SQL.
            sqlSelectPom += " ORDER BY poradi";
            GDataList list_wfldtra = MakeDataListFromSqlSelect(21300616, sqlSelectPom, new GDbTypeList(whereList.WhereValues), a_pozadavek);
            list_wfldtra.list_description.list_name = a_pozadavek.list_name;
            list_wfldtra.list_description.typ_obj = (short)GGincobjEnumShort.Wfldtra;
            list_wfldtra.list_description.data_right = Make_DataAccessRight(list_wfldtra.list_description.typ_obj);            
            list_wfldtra.list_description.detail_name = "detail_wfldtra_full";
            list_wfldtra.list_description.list_caption = this.GetResourceText(29809361);
            // Maps the short value of typ_dnu_termin to text: 0 and 1 each get their own resource
            // text.
            var captions = new Dictionary<int, string>();
            captions.Add(0, GResources.GetResourceText(33000117));
            captions.Add(1, GResources.GetResourceText(33000118));
            // Adds a computed string column typ_dnu_termin_txt whose value is looked up in the
            // dictionary above through TransformationShortDictionary.
            AddComputeField(list_wfldtra, "typ_dnu_termin", "typ_dnu_termin_txt", TypeCode.String, TransformationShortDictionary, captions);
            var captionsStr = new Dictionary<string, string>();
            // When the database parameter wfl_trasy is below 2 (it reads as 0 if unset), three
            // captions are replaced by specific resource texts; otherwise the dictionary stays
            // empty and the default captions apply.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("wfl_trasy", 0) < 2)
            {
                captionsStr["ixs_fun_txt"] = GResources.GetResourceText(29802552);
                captionsStr["nazev"] = GResources.GetResourceText(33000065);
                captionsStr["poznamka"] = GResources.GetResourceText(33000125);
            }
            list_wfldtra.SetCaptions(captionsStr, a_pozadavek.list_name, "wfldtra");
            // A step is identified by the pair ixs_tra plus por_cislo, so both are registered as
            // key fields in that order.
            list_wfldtra.list_description.list_pk_fields.Add("ixs_tra");
            list_wfldtra.list_description.list_pk_fields.Add("por_cislo");
            return list_wfldtra;
        }
        #endregion WFLDTRA

        #region GINSEPA
        /// <summary>
        /// Returns the ginsepa list. Its access rights depend on typeSeznam: GEnumEpaStyp.Ds
        /// selects the GinsmbxDs rights, and any other value selects GinsmbxMail. Accepted filters
        /// are ixs_epa, aktivita and mailbox.
        /// </summary>
        private GDataList Make_seznam_ginsepa_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek, GInt16 typeSeznam) where TFilterId : Enum
        {
            var sqlSelect = @"
                SELECT 
                ginsepa.ixs_epa,
                       ginsepa.nazev,
                       ginsepa.mailbox,
                       ginsepa.adr_odes,
                       ginsepa.subj_start,
                       ginsepa.subj_obsah,
                       ginsepa.poznamka,
                       ginsepa.aktivita,
                       ginsepa.dat_zmena,
                       ginsepa.zmenu_prov,
                       ginsepa.poradi,
                       ginsepa.ixs_typ,
                       ginsepa.zpusob_dor,
                       ginsepa.ixs_fsk,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsepa ginsepa
                 LEFT JOIN vas.ginszmp ginszmp ON ginsepa.zmenu_prov = ginszmp.ixs_zmp
                  "
;
            GWhereBuilder whereList = new GWhereBuilder();
            foreach (var item in a_pozadavek.list_filters)
            {
                string filterId = item.FilterId.ToString();
                GWhere where = new GWhere(item);
                if (filterId == "ixs_epa" ||  filterId == "aktivita" || filterId == "mailbox")
                {
                    where.Column = "ginsepa." + item.FilterId.ToString();
                    whereList.Add(where);
                    continue;
                }
                throw new GNotImplementedException(33000578, filterId);                
            }

            if (whereList.Count > 0)
            {
                sqlSelect += " WHERE " + whereList.WhereQM;
            }
         
            GDataList list_ginsepa = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(whereList.WhereValues), a_pozadavek);
            list_ginsepa.list_description.list_name = a_pozadavek.list_name;
            list_ginsepa.list_description.typ_obj = (short)GGincobjEnumShort.Ginsepa;
            // typ_obj stays Ginsepa in both cases; only the rights object differs by typeSeznam.
            list_ginsepa.list_description.data_right = Make_DataAccessRight(typeSeznam == GEnumEpaStyp.Ds ? (short)GGincobjEnumShort.GinsmbxDs : (short)GGincobjEnumShort.GinsmbxMail);           
            list_ginsepa.list_description.detail_name = "detail_ginsepa_full";
            list_ginsepa.list_description.list_caption = this.GetResourceText(29802532);

            // When the request asks only for metadata, the lookup tables are not read and no *_txt
            // values are added to the rows.
            if (!a_pozadavek.onlyMetadata)
            {
                // The three code tables are read in full once per call and kept as lists, so each
                // row below is matched in memory rather than by another query.
                var typyDokumentu = FillDto<GSslstypDto>(new GSelectBuilder().Add("ixs_typ").Add("nazev").From("vas.sslstyp")).ToList();
                var zpusobyDoruceni = FillDto<GWflczpdDto>(new GSelectBuilder().Add("zpusob_dor").Add("zpusob_dor_txt").From("vas.wflczpd")).ToList();
                var formulare = FillDto<GWflsfskDto>(new GSelectBuilder().Add("ixs_fsk").Add("nazev").From("vas.wflsfsk")).ToList();

                // For each row, a text field is added only when its source column exists and is
                // not null; a code with no match in the lookup gets an empty string.
                list_ginsepa.list_data.ForEach(item =>
                {
                    var value = new object();
                    bool exists;

                    // Přiřadí (naplní) separátní pole pro ixs_typ_txt
                    exists = item.TryGetValue("ixs_typ", out value);
                    // Document type codes are compared after trimming both sides, so padded values
                    // such as "AB  " still match "AB".
                    if (exists && value is not null)
                    {
                        string valueStr = value.ToString().Trim();
                        var typ = typyDokumentu.Find(typDokumentu => typDokumentu.ixs_typ.Trim() == valueStr);
                        item.Add("ixs_typ_txt", typ?.nazev ?? string.Empty);
                    }

                    // Přiřadí (naplní) separátní pole pro zpusob_dor_txt
                    exists = item.TryGetValue("zpusob_dor", out value);
                    if (exists && value is not null)
                    {
                        // The delivery-method value is parsed as a short, so it must be numeric
                        // text within the short range; the match is then done on the GInt16 value.
                        GInt16 valueStr = new GInt16(short.Parse(value.ToString()));
                        var zpusob = zpusobyDoruceni.Find(zpusobDoruceni => zpusobDoruceni.zpusob_dor == valueStr);
                        item.Add("zpusob_dor_txt", zpusob?.zpusob_dor_txt ?? string.Empty);
                    }

                    // Přiřadí (naplní) separátní pole pro ixs_fsk_txt
                    exists = item.TryGetValue("ixs_fsk", out value);
                    // Form codes are matched the same trimmed way as document types.
                    if (exists && value is not null)
                    {
                        string valueStr = value.ToString().Trim();
                        var fsk = formulare.Find(formular => formular.ixs_fsk.Trim() == valueStr);
                        item.Add("ixs_fsk_txt", fsk?.nazev ?? string.Empty);
                    }
                });
            }

            var captions = new Dictionary<string, string>();
            // Captions are applied after the computed *_txt fields were added, with no explicit
            // overrides.
            list_ginsepa.SetCaptions(captions, a_pozadavek.list_name, "ginsepa");
            list_ginsepa.list_description.list_pk_fields.Add("ixs_epa");
            return list_ginsepa;
        }
        #endregion GINSEPA

        #region GINSAIV
        /// <summary>
        /// Returns the ginsaiv list with the provider and ixs_oap texts joined in. The user's
        /// filters, limited to ixs_aiv and aktivita, are combined with an ico condition added by
        /// AddMyIcoConditionToWhere.
        /// </summary>
        private GDataList Make_seznam_ginsaiv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The version check decides whether the nazev column is selected; its result is used
            // only to shape the select list.
            bool daneDatoveSchranky = ServerContext.TestMinDbVersion(524, 2, 39, 524, 3, 27);
            // When the check fails, the interpolation inserts an empty string, and the next column
            // still follows ixs_aiv's comma, so the select stays valid either way.
            var sqlSelect = $@"
            SELECT 
                   ginsaiv.ixs_aiv,
                   {(daneDatoveSchranky ? "ginsaiv.nazev," : "")}
                   ginsaiv.ico,
                   ginsaiv.aiv_poskyt,
                   gincaiv.aiv_poskyt_txt,
                   ginsaiv.ixs_oap,
                   ginsoap.nazev ixs_oap_txt,
                   ginsaiv.aktivita,
                   ginsaiv.dat_zmena,
                   ginsaiv.zmenu_prov,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.ginsaiv ginsaiv
             LEFT JOIN vas.gincaiv gincaiv ON ginsaiv.aiv_poskyt = gincaiv.aiv_poskyt
             LEFT JOIN vas.ginsoap ginsoap ON ginsaiv.ixs_oap = ginsoap.ixs_oap
             LEFT JOIN vas.ginszmp ginszmp ON ginsaiv.zmenu_prov = ginszmp.ixs_zmp
              "
;
            GWhereBuilder whereList = new GWhereBuilder();
            foreach (var item in a_pozadavek.list_filters)
            {
                string filterId = item.FilterId.ToString();
                GWhere where = new GWhere(item);
                if (filterId == "ixs_aiv" ||  filterId == "aktivita" )
                {
                    where.Column = "ginsaiv." + item.FilterId.ToString();
                    whereList.Add(where);

                    continue;
                }
                throw new GNotImplementedException(33000570, filterId);                
            }

            // Called after the user filters and before the count check, so any condition it adds
            // to the builder is included in the WHERE clause, even when the request had no
            // filters.
            AddMyIcoConditionToWhere(ref whereList, "ginsaiv.ico");            

            if (whereList.Count > 0)
            {
                sqlSelect += " WHERE " + whereList.WhereQM;
            }
         
            GDataList list_ginsaiv = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(whereList.WhereValues), a_pozadavek);
            list_ginsaiv.list_description.list_name = a_pozadavek.list_name;
            list_ginsaiv.list_description.typ_obj = (short)GGincobjEnumShort.Ginsaiv;
            list_ginsaiv.list_description.data_right = Make_DataAccessRight(list_ginsaiv.list_description.typ_obj);            
            list_ginsaiv.list_description.detail_name = "detail_ginsaiv_full";
            list_ginsaiv.list_description.list_caption = "";            
           
            var captions = new Dictionary<string, string>();
            list_ginsaiv.SetCaptions(captions, a_pozadavek.list_name, "ginsaiv");
            // ixs_aiv alone is registered as the key field; the list caption is left empty.
            list_ginsaiv.list_description.list_pk_fields.Add("ixs_aiv");
            return list_ginsaiv;
        }
        #endregion GINSAIV
    }
}
