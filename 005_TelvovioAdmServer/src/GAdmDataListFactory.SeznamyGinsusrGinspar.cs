/*
 * Builds the server-side list definitions for four administration lists: users,
 * user-to-installation links, certificates and configuration parameters. Each builder follows the
 * same path. It assembles a SQL SELECT and turns the request's filters into parameterized
 * conditions through a GWhereBuilder. It appends those conditions and runs the query with
 * MakeDataListFromSqlSelect, then fills list_description with the list name, object type, access
 * rights, detail name, caption, hidden columns, captions and primary-key fields. Filter ids are
 * matched by their enum name, and any unsupported name throws GNotImplementedException. The
 * configuration list also rewrites password-flagged values in the returned rows.
 */
using Telvovio.Ginis.DbModel;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ginis.Model; // namespace declared by no part
//using Telvovio.Support.Database.Interfaces; // namespace declared by no part
//using Telvovio.General.Model; // namespace declared by no part
//using Telvovio.Ginis.Interface.IntProcessing; // namespace declared by no part
using static Telvovio.Support.Database.GDBCommon;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.AdtEvaluationEngine;
//using Telvovio.General.Database; // namespace declared by no part
//using Telvovio.Adm.Interface.FormatMaster; // namespace declared by no part
using System.Xml.XPath;
//using Telvovio.Adm.Initialization; // namespace declared by no part
//using Telvovio.MTS.Base; // namespace declared by no part


namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Builds the user list from vas.ginsusr, with the name of the last modifier taken through
        /// a left join on vas.ginszmp, so users without a matching modifier row are still listed.
        /// </summary>
        private GDataList Make_seznam_ginsusr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            String select = "";
            // On databases at or above version 386.2.36, the select also reads ginsusr.ico. The
            // same version test at the ico condition below must stay in step with this one, or the
            // added condition would refer to a column the query does not select.
            if (ServerContext.TestMinDbVersion(386,2,36))
            {
                // The base query already ends in a WHERE on typ_usr, so request filters are
                // appended with AND further down.
                select = @"SELECT 
                                    ginsusr.ixs_usr             ixs_usr,
                                    ginsusr.zkratka             zkratka,   
                                    ginsusr.nazev               nazev,   
                                    ginsusr.poznamka            poznamka,
		                            ginsusr.aktivita            aktivita,
 		                            ginsusr.dat_od				dat_od,
		                            ginsusr.dat_do				dat_do,
		                            ginsusr.lic					lic,
		                            ginsusr.ktg_usr			    ktg_usr,
                                    ginsusr.ico                 ico,
                                    ginsusr.dat_zmena		    dat_zmena,
                                    ginszmp.nazev_ref           zmenu_provedl
                               FROM vas.ginsusr	                ginsusr 
                               LEFT JOIN vas.ginszmp ginszmp ON ginsusr.zmenu_prov = ginszmp.ixs_zmp
                              WHERE ginsusr.typ_usr = 0 
                             ";
            }
            else
            {
                // This select is the same as the one above except that it leaves out the ico
                // column.
                select = @"SELECT 
                                    ginsusr.ixs_usr             ixs_usr,
                                    ginsusr.zkratka             zkratka,   
                                    ginsusr.nazev               nazev,   
                                    ginsusr.poznamka            poznamka,
		                            ginsusr.aktivita            aktivita,
 		                            ginsusr.dat_od				dat_od,
		                            ginsusr.dat_do				dat_do,
		                            ginsusr.lic					lic,
		                            ginsusr.ktg_usr			    ktg_usr,
		                            ginsusr.dat_zmena		    dat_zmena,
                                    ginszmp.nazev_ref           zmenu_provedl
                               FROM vas.ginsusr	                ginsusr 
                               LEFT JOIN vas.ginszmp ginszmp ON ginsusr.zmenu_prov = ginszmp.ixs_zmp
                              WHERE ginsusr.typ_usr = 0 
                             ";
            }

            // Iterating a null filter array would throw, while an empty array adds no conditions
            // and leaves only the typ_usr restriction.
            GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
            GWhereBuilder where_builder = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in filters)
            {
                // The filter's enum value is compared by its name, so the enum member names must
                // match the literal column names tested here.
                String filterStr = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);
                // Only aktivita and ixs_usr are accepted, and the column is qualified with the
                // ginsusr alias so it stays unambiguous against the joined ginszmp table.
                if (filterStr == "aktivita" || filterStr == "ixs_usr")
                {
                    where.Column = $"ginsusr.{filter.FilterId}";
                }
                else
                {
                    // Any other filter name stops the whole list build with an exception instead
                    // of being silently ignored.
                    throw new GNotImplementedException(21300220, 21300104, filterStr);
                }
                where_builder.Add(where);
            }

            // The ico condition is added only where the ico column exists in the select, and it
            // goes through the same builder so its parameters stay in order with the filter
            // values.
            if (ServerContext.TestMinDbVersion(386, 2, 36))
            {
                AddMyIcoConditionToWhere(ref where_builder, "ginsusr.ico", true);
            }

            // WhereQM holds the conditions with ? placeholders, and WhereValues must be passed
            // alongside it in the same order so each value binds to its own placeholder.
            if (where_builder.Count > 0)
            {
                select += " AND " + where_builder.WhereQM;
            }

            GDataList list = MakeDataListFromSqlSelect(
                21300292,
                select, 
                where_builder.WhereValues, 
                a_pozadavek
                );

            list.list_description.list_name = a_pozadavek.list_name;
            // typ_obj must be set before Make_DataAccessRight is called, because that call reads
            // it to decide the rights.
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginsusr;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginsusr_full";
            list.list_description.list_caption = this.GetResourceText(21300173);  // Konfigurační skupiny - uživatel plný
            list.list_description.isl_list_dto_name = "GAdmKonfiguracniSkupinaListDto";
            list.list_description.isl_detail_dto_name = "GAdmKonfiguracniSkupinaReadDto";

            // Loads the code-to-text table for aktivita, and AddComputeField then adds an
            // aktivita_txt column whose value, for a row with aktivita k, is the text stored under
            // k in this dictionary.
            Dictionary<int, String> dict_aktivita = MakeDataEnumShortFromSqlSelect(21300731, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            AddComputeField(list, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, dict_aktivita);

            // ktg_usr gets a computed text column in the same way, which is why the raw ktg_usr
            // column is hidden below.
            Dictionary<int, String> dict_ktg_usr = MakeDataEnumShortFromSqlSelect(21300411, "SELECT ktg_usr, ktg_usr_txt FROM vas.gincusr");
            AddComputeField(list, "ktg_usr", "ktg_usr_txt", TypeCode.String, TransformationShortDictionary, dict_ktg_usr);

            SetCanVisible(list.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(list.list_description.list_fields, "ktg_usr", false);
            SetCanVisible(list.list_description.list_fields, "lic", false);

            // No captions are overridden here, so SetCaptions gets an empty dictionary together
            // with the list name and the table name it uses for the defaults.
            Dictionary<String, String> captions = new Dictionary<String, String>();
            list.SetCaptions(captions, a_pozadavek.list_name, "ginsusr");

            // ixs_usr alone identifies a row, which suits a list read from a single base table.
            list.list_description.list_pk_fields.Add("ixs_usr");

            // The date columns are marked as DateTime so the list field types reflect dates rather
            // than whatever type the reader reported.
            SetBaseType(list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);

            return list;
        }

        /// <summary>
        /// Builds the list of user-to-installation links from vas.ginvinu and adds installation,
        /// user, modifier and phase texts. The joins use comma syntax, so a link is listed only
        /// when all four joined rows exist.
        /// </summary>
        private GDataList Make_seznam_ginvinu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The base query already has a WHERE clause made of the join conditions, so filters
            // are appended with AND.
            String select = @"
                SELECT 
                       ginvinu.ixs_usr,
                       ginvinu.ixs_ins,
                       ginvinu.aktivita,
                       ginvinu.dat_zmena,
                       ginvinu.zmenu_prov,
                       ginvinu.lic,
                       ginvinu.ixs_lpc,
                       ginsins.nazev    ixs_ins_txt,
                       ginsins.faze,
                       ginsusr.nazev    ixs_usr_txt,
                       ginszmp.nazev_ref zmenu_provedl,
                       gincfaz.faze_txt
                 FROM vas.ginvinu ginvinu, 
                      vas.ginsins    ginsins, 
                      vas.ginsusr    ginsusr,
                      vas.ginszmp    ginszmp,
                      vas.gincfaz    gincfaz
                 WHERE ginvinu.ixs_ins = ginsins.ixs_ins
                   AND ginvinu.ixs_usr = ginsusr.ixs_usr
                   AND ginvinu.zmenu_prov = ginszmp.ixs_zmp 
                   AND ginsins.faze = gincfaz.faze
                  ";

            GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
            GWhereBuilder where_builder = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in filters)
            {
                String filterStr = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                // ixs_usr, ixs_ins, lic and aktivita are read from ginvinu, while typ_usr is
                // matched against the joined ginsusr table. Any other name throws.
                switch (filterStr)
                {
                    case "ixs_usr":
                    case "ixs_ins":
                    case "lic":
                    case "aktivita":
                        where.Column = $"ginvinu.{filter.FilterId}";
                        where_builder.Add(where);
                        break;
                    case "typ_usr":
                        where.Column = $"ginsusr.{filter.FilterId}";
                        where_builder.Add(where);
                        break;
                    default:
                        throw new GNotImplementedException(21300743, 21300104, filterStr);
                }
            }

            // Each accepted filter is added exactly once inside the switch, so the placeholder
            // count in WhereQM matches the number of filters.
            if (where_builder.Count > 0)
            {
                select += " AND " + where_builder.WhereQM;
            }

            //sestaveni datoveho listu
            GDataList list = MakeDataListFromSqlSelect(
                21300616,
                select, 
                where_builder.WhereValues,
                a_pozadavek
                );

            list.list_description.list_name = a_pozadavek.list_name;
            // The object type is assigned before the rights are built from it.
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginvinu;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginvinu_full";
            list.list_description.list_caption = this.GetResourceText(21300293); //Uživatelské skupiny insisu

            // The id columns are hidden because their readable forms, ixs_ins_txt and ixs_usr_txt,
            // are selected alongside them.
            SetCanVisible(list.list_description.list_fields, "ixs_ins", false);
            SetCanVisible(list.list_description.list_fields, "ixs_usr", false);

            Dictionary<String, String> captions = new Dictionary<String, String>();
            list.SetCaptions(captions, a_pozadavek.list_name, "ginvinu");

            // The key is composite: a link is identified by user, installation and lic together.
            list.list_description.list_pk_fields.Add("ixs_usr");
            list.list_description.list_pk_fields.Add("ixs_ins");
            list.list_description.list_pk_fields.Add("lic");

            // Sets the display order of the fields from a comma-separated list of field names.
            SetFieldstOrder(list.list_description.list_fields, "ixs_ins_txt,ixs_usr_txt,lic,aktivita_txt,dat_zmena,zmenu_prov");

            return list;
        }

        /// <summary>
        /// Builds the certificate list as a UNION of two queries over vas.wflvcer and vas.wflscer,
        /// wrapped in a derived table named result. The first branch covers certificates that have
        /// an issuing authority joined from vas.wflscau. The second covers those whose ixs_cau is
        /// null and fills the authority columns with '-' and 0. Both branches skip certificates
        /// that have a matching active vas.wflvcex row for the literal ixs_ext shown.
        /// </summary>
        private GDataList Make_seznam_wflvcer_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
           where TFilterId : Enum
        {
            // The outer SELECT lists these names, so every name here must be an alias produced by
            // both union branches. Both branches must also keep the same column count and order.
            var metadata_fields = "ixs_cer, ixs, lic, por_zast, ix, poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, ixb, dat_zadost, dat_schval, dat_zam, zmenu_prov_zadost, zmenu_prov_schval, zmenu_prov_zam, dat_mpd2, jmeno_cer, otisk_cer,  m_is_blob, email_cer, ulice_cer, obec_cer, firma_cer, adresa_cer, dat_od_cer, dat_do_cer, id_cer, tel_cer, bio_cer, typ_cer, typ_cer_txt, aktivita_cer_txt, aktivita_cer, alg_h_cer, ixs_cau, jmeno_cau, id_cert_cau, otisk_cau, priz_akr_cau, priz_akr_cau_txt, adresa_cau, ixs_ref, jmeno_ref, prijmeni_ref, login_name_ref, login_name2_ref, aktivita_ref, nazev_ref, oc_ref, utvar_cer, zmenu_prov_zadost_txt, zmenu_prov_schval_txt";

            // Wrapping the UNION in the derived table lets filters refer to the plain output
            // column names through one outer WHERE, instead of repeating each condition in both
            // branches.
            var select = "SELECT " + metadata_fields + " FROM (" +
                @"SELECT
                        wflvcer.ixs_cer,
                        wflvcer.ixs,
                        wflvcer.lic,
                        wflvcer.por_zast,
                        wflvcer.ix,
                        wflvcer.poznamka,
                        wflvcer.dat_od,
                        wflvcer.dat_do,
                        wflvcer.aktivita,
                        wflvcer.dat_zmena,
                        wflvcer.zmenu_prov,
                        wflvcer.ixb,
                        wflvcer.dat_zadost,
                        wflvcer.dat_schval,
                        wflvcer.dat_zam,
                        wflvcer.zmenu_prov_zadost,
                        wflvcer.zmenu_prov_schval,
                        wflvcer.zmenu_prov_zam,
                        wflvcer.dat_mpd2,
                         wflscer.jmeno                jmeno_cer,
                         wflscer.otisk                otisk_cer,
                        ( SELECT Count(*) FROM vas.wfldcer wfldcer WHERE wfldcer.ixs_cer = wflvcer.ixs_cer )    m_is_blob,
                        wflscer.email                    email_cer,
                        wflscer.ulice                    ulice_cer,
                        wflscer.obec                    obec_cer,
                        wflscer.firma                    firma_cer,
                        wflscer.adresa                    adresa_cer, 
                        wflscer.dat_od                    dat_od_cer,
                        wflscer.dat_do                    dat_do_cer,
                        wflscer.id_cert                   id_cer,
                        wflscer.tel                        tel_cer,
                        wflscer.bio                        bio_cer,
                        wflscer.typ_cer                typ_cer,
                        ( SELECT typ_cer_txt FROM vas.ginccer WHERE typ_cer = wflscer.typ_cer) typ_cer_txt,
                        ( SELECT aktivita_txt FROM vas.gincakt WHERE aktivita = wflscer.aktivita ) aktivita_cer_txt,
                        wflscer.aktivita                    aktivita_cer,
                        wflscer.alg_h                    alg_h_cer,
                        wflscer.ixs_cau                ixs_cau,
                        wflscau.jmeno                    jmeno_cau,
                        wflscau.id_cert                id_cert_cau,
                        wflscau.otisk                    otisk_cau,
                        wflscau.priz_akr                priz_akr_cau,
                        ( SELECT priz_akr_txt FROM vas.wflcpak WHERE priz_akr = wflscau.priz_akr) priz_akr_cau_txt,
                        wflscau.adresa                    adresa_cau,
                        ginsref.ixs_ref                 ixs_ref,
                        ginsref.jmeno                    jmeno_ref,
                        ginsref.prijmeni                prijmeni_ref,
                        ginsref.login_name            login_name_ref,
                        ginsref.login_name2            login_name2_ref,
                        ginsref.aktivita                aktivita_ref,
                        ginsref.nazev                    nazev_ref,
                        ginsref.oc                        oc_ref,
                        wflscer.utvar                    utvar_cer,
                        ( SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = wflvcer.zmenu_prov_zadost ) zmenu_prov_zadost_txt,
                        ( SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = wflvcer.zmenu_prov_schval ) zmenu_prov_schval_txt
                        FROM vas.wflvcer                    wflvcer,
                                vas.wflscer                    wflscer,
                                vas.wflscau                    wflscau,
                                vas.ginsref                    ginsref
               WHERE wflvcer.ixs                    = ginsref.ixs_ref
                  AND wflvcer.ixs_cer            = wflscer.ixs_cer
                  AND wflscer.ixs_cau            = wflscau.ixs_cau
                  AND NOT EXISTS (SELECT ixs_cer FROM vas.wflvcex wflvcex WHERE wflvcex.ixs_cer = wflvcer.ixs_cer AND wflvcex.ixs_ext = '0000AIE00006' AND wflvcex.aktivita = 100)    
                UNION
                  SELECT 
                             wflvcer.ixs_cer,
                            wflvcer.ixs,
                            wflvcer.lic,
                            wflvcer.por_zast,
                            wflvcer.ix,
                            wflvcer.poznamka,
                            wflvcer.dat_od,
                            wflvcer.dat_do,
                            wflvcer.aktivita,
                            wflvcer.dat_zmena,
                            wflvcer.zmenu_prov,
                            wflvcer.ixb,
                            wflvcer.dat_zadost,
                            wflvcer.dat_schval,
                            wflvcer.dat_zam,
                            wflvcer.zmenu_prov_zadost,
                            wflvcer.zmenu_prov_schval,
                            wflvcer.zmenu_prov_zam,
                            wflvcer.dat_mpd2,
                            wflscer.jmeno                jmeno_cer,
                            wflscer.otisk                otisk_cer,
                            ( SELECT Count(*) FROM vas.wfldcer wfldcer WHERE wfldcer.ixs_cer = wflvcer.ixs_cer )    m_is_blob,
                            wflscer.email                    email_cer,
                            wflscer.ulice                    ulice_cer,
                            wflscer.obec                    obec_cer,
                            wflscer.firma                    firma_cer,
                            wflscer.adresa                    adresa_cer,
                            wflscer.dat_od                    dat_od_cer,
                            wflscer.dat_do                    dat_do_cer,
                            wflscer.id_cert                id_cer,
                            wflscer.tel                        tel_cer,
                            wflscer.bio                        bio_cer,
                            wflscer.typ_cer                typ_cer,
                            ( SELECT typ_cer_txt FROM vas.ginccer WHERE typ_cer = wflscer.typ_cer) typ_cer_txt,
                            ( SELECT aktivita_txt FROM vas.gincakt WHERE aktivita = wflscer.aktivita ) aktivita_cer_txt,
                            wflscer.aktivita                    aktivita_cer,
                            wflscer.alg_h                    alg_h_cer,
                            wflscer.ixs_cau                ixs_cau,
                            '-'                    jmeno_cau,
                            '-'                    id_cert_cau,
                            '-'                    otisk_cau,
                            0                                    priz_akr_cau,
                            '-'                     priz_akr_cau_txt,
                            '-'                    adresa_cau,
                            ginsref.ixs_ref                 ixs_ref,
                            ginsref.jmeno                    jmeno_ref,
                            ginsref.prijmeni                prijmeni_ref,
                            ginsref.login_name            login_name_ref,
                            ginsref.login_name2            login_name2_ref,
                            ginsref.aktivita                aktivita_ref,
                            ginsref.nazev                    nazev_ref,
                            ginsref.oc                        oc_ref,
                            wflscer.utvar                    utvar_cer,
                            ( SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = wflvcer.zmenu_prov_zadost ) zmenu_prov_zadost_txt,
                            ( SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = wflvcer.zmenu_prov_schval ) zmenu_prov_schval_txt
                    FROM vas.wflvcer                    wflvcer,
                            vas.wflscer                    wflscer,
                            vas.ginsref                    ginsref
                   WHERE wflvcer.ixs                    = ginsref.ixs_ref
                      AND    wflvcer.ixs_cer            = wflscer.ixs_cer
                      AND wflscer.ixs_cau Is Null 
                      AND NOT EXISTS (SELECT ixs_cer FROM vas.wflvcex wflvcex WHERE wflvcex.ixs_cer = wflvcer.ixs_cer AND wflvcex.ixs_ext = '0000AIE00006' AND wflvcex.aktivita = 100)
                 ) result ";

            GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
            GWhereBuilder where_builder = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in filters)
            {
                String filterStr = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                switch (filterStr)
                {
                    case "ixs_cer":
                    case "ixs":
                    case "lic":
                    case "por_zast":
                    case "aktivita":
                        where.Column = filter.FilterId.ToString();
                        where_builder.Add( where );
                        break;
                    default:
                        throw new GNotImplementedException(21300747, 21300104, filterStr);
                }

                where_builder.Add(where);

            }

            // The outer query has no WHERE clause of its own, so conditions start with WHERE here,
            // unlike in the user and link lists.
            if (where_builder.Count > 0)
            {
                select += " WHERE " + where_builder.WhereQM;
            }

            //sestaveni datoveho listu
            GDataList list = MakeDataListFromSqlSelect(
                21300480,
                select, 
                where_builder.WhereValues, 
                a_pozadavek
                );

            // The object type is Wflscer, and it is set before the rights that depend on it.
            list.list_description.typ_obj = (short)GGincobjEnumShort.Wflscer;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.detail_name = "detail_wflvcer_full";
            list.list_description.list_caption = this.GetResourceText(21300186); //Certifikační autority - Certifikáty - Plný

            // ixs, lic and por_zast are hidden but still registered as key fields below, so rows
            // can be identified without showing those columns.
            SetCanVisible(list.list_description.list_fields, "ixs", false);
            SetCanVisible(list.list_description.list_fields, "lic", false);
            SetCanVisible(list.list_description.list_fields, "por_zast", false);

            Dictionary<String, String> captions = new Dictionary<String, String>();
            list.SetCaptions(captions, a_pozadavek.list_name, "wflscer");

            // A row is identified by the four columns ixs_cer, ixs, lic and por_zast together.
            list.list_description.list_pk_fields.Add("ixs_cer");
            list.list_description.list_pk_fields.Add("ixs");
            list.list_description.list_pk_fields.Add("lic");
            list.list_description.list_pk_fields.Add("por_zast");

            // Only the link's own dat_od and dat_do are marked as DateTime. The certificate's
            // dat_od_cer and dat_do_cer keep the type reported by the query.
            SetBaseType(list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);

            return list;
        }

        /// <summary>
        /// Builds the configuration-parameter list for a single configuration level, given by
        /// uroven_cfg, which defaults to 10. The level decides the object type, the subject-text
        /// column, an extra join, the detail name, the subject caption and whether creating rows is
        /// allowed. Parameters marked as passwords never leave with their stored value.
        /// </summary>
        private GDataList Make_seznam_ginspar_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek, int uroven_cfg = 10)
            where TFilterId : Enum
        {
            // These helpers supply the level-specific parts spliced into the SQL. The subject-text
            // fragment sits directly before ginspar.param, so it must be empty or end with a comma
            // to keep the column list valid.
            var typ_obj = GetTypObj(uroven_cfg);
            var subj_text = GetTxtColumn(uroven_cfg);
            var left_join = GetLeftJoinTable(uroven_cfg);

            // When only metadata is requested on MSSQL, TOP 1 limits the query to a single row. On
            // other databases this expression adds nothing.
            string select = $@"SELECT {(a_pozadavek.onlyMetadata ? (Database.Setup.ActiveDatabase == DatabaseType.MSSQL ? " TOP 1 " : "") : "")} 
                         ginspar.uroven_cfg         uroven_cfg,
		                 ginspar.subj_cfg           subj_cfg,
                         {subj_text}
		                 ginspar.param              param, 
		                 gincpar.param_txt          param_txt,
		                 ginspar.config             config,
		                 ginspar.config_txt         config_txt,
		                 ginspar.aktivita           aktivita,
		                 gincpar.priz_cen           priz_cen, 
		                 ginspar.dat_zmena          dat_zmena,
		                 ginspar.zmenu_prov         zmenu_prov,
                         gincpar.param_rsx          param_rsx,
                         gincpar.priz_passwd        priz_passwd,
                         gincpar.config_txt         config_default_txt,
                        ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginspar.zmenu_prov ) zmenu_prov_txt
                   FROM vas.ginspar ginspar 
                   LEFT JOIN vas.gincpar gincpar ON ginspar.param = gincpar.param
                   LEFT JOIN vas.gincpau gincpau ON ginspar.uroven_cfg = gincpau.uroven_cfg AND ginspar.param = gincpau.param 
                   {left_join}
                  ";


            GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
            GWhereBuilder where_builder = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in filters)
            {
                String filterStr = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                // subj_cfg, aktivita, uroven_cfg and param all map to the same-named ginspar
                // column, while search builds its own condition.
                switch (filterStr)
                {
                    case "subj_cfg":
                    case "aktivita":
                        {
                            where.Column = $"ginspar.{filter.FilterId}";
                            break;
                        }
                    case "uroven_cfg":
                    case "param":
                        {
                            where.Column = $"ginspar.{filter.FilterId}";
                            break;
                        }
                    case "search":
                        {
                            // The search text is wrapped in % and lowercased; for example, Mail
                            // becomes %mail%. The same value is passed twice because the condition
                            // has two placeholders, matching against both the parameter text and
                            // the parameter code.
                            GString param = new GString($"%{((GBaseFilter<IGDbType>)filter).Value}%".Lower());
                            where = new GWhere("(LOWER(gincpar.param_txt) LIKE ? OR LOWER(ginspar.param) LIKE ?)", param, param);
                            break;
                        }
                    default:
                        {
                            throw new GNotImplementedException(21300690, 21300104, filterStr);
                        }                
                }
                where_builder.Add( where );
            }


            // Outside debug mode, only parameters with priz_zobr_adm equal to 1 are listed.
            if (!ServerContext.DebugMode)
            {
                where_builder.Add("gincpar.priz_zobr_adm", OperatorEnum.Equals, new GInt16(1));
            }

            // gincpau is left-joined, but testing its aktivita_usr in WHERE drops any parameter
            // that has no matching gincpau row for its level.
            where_builder.Add("gincpau.aktivita_usr", OperatorEnum.Equals, new GInt16(100));
            if (uroven_cfg == 20)
            {
                // Only level 20 adds the ico restriction, and it is applied to the subject column
                // subj_cfg.
                AddMyIcoConditionToWhere(ref where_builder, "ginspar.subj_cfg", false);
            }

            // Keeps global parameters and those bound to an active phase. The three values 1, 100
            // and 100 bind in order to the three placeholders.
            where_builder.Add(" (gincpar.priz_glob = ? OR gincpar.param IN (SELECT DISTINCT gincpaf.param FROM vas.gincpaf gincpaf, vas.gincfaz gincfaz WHERE gincpaf.faze = gincfaz.faze AND gincfaz.aktivita = ? AND gincpaf.aktivita  = ?)) ", new GInt16(1), new GInt16(100), new GInt16(100));

            // The aktivita_usr and priz_glob conditions are added on every call, so the list is
            // always restricted by them. The base select has no WHERE, so the clause starts here.
            if (where_builder.Count > 0)
            {
                select += " WHERE " + where_builder.WhereQM;
            }

            //sestaveni datoveho listu
            GDataList list = MakeDataListFromSqlSelect(
               21300691,
               select, 
               where_builder.WhereValues, 
               a_pozadavek
                );

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)typ_obj;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            // At level 10 creating rows is always denied. At other levels the Create right stays
            // as Make_DataAccessRight computed it; for example, with uroven_cfg 20 a true Create
            // remains true.
            list.list_description.data_right.Create = uroven_cfg != 10 && list.list_description.data_right.Create;
            list.list_description.detail_name = GetDetailName(uroven_cfg);
            list.list_description.list_caption = this.GetResourceText(21300269); //Konfigurace - Parametry - Plný
            

            // The request's filters are copied into the description, replacing any list
            // MakeDataListFromSqlSelect may have set.
            list.list_description.list_filters = new List<IGFilter>();
            foreach (GFilter<TFilterId> filter in filters)
            {
                list.list_description.list_filters.Add(filter);
            }


            // The level travels with the list as detail data, so it stays available alongside the
            // rows.
            list.detail_data = new GDbTypeDictionary();
            list.detail_data.Add("uroven_cfg", uroven_cfg);

            // Rewrites each row whose priz_passwd parses as 1, so priz_passwd must render as an
            // Int16 string. The row's config is blanked, and config_txt gets a status text in its
            // place.
            for (int i = 0; i < list.list_data.Count(); i++)
            {
                if (list.list_data[i].ContainsKey("priz_passwd") && Int16.Parse(list.list_data[i]["priz_passwd"].ToString()) == 1)
                {
                    var config_txt = list.list_data[i]["config"].ToString();
                    var config_text = "";
                    // A ~D~ prefix gives the resource text followed by the parameter name. A ~V~
                    // prefix gives the resource text followed by the value without its
                    // three-character prefix; for example, ~Vabc becomes abc. An empty or
                    // whitespace-only value gives the not-entered text, and anything else shows
                    // asterisks instead of the value.
                    if (config_txt.StartsWith("~D~"))
                    {
                        config_text = $"{GResources.GetResourceText(33000274)}: {list.list_data[i]["param"]}"; // je generováno automaticky
                    }
                    else if (config_txt.StartsWith("~V~"))
                    {
                        config_text = $"{GResources.GetResourceText(33000275)}: {config_txt.Remove(0, 3)}"; // je transformováno z hodnoty
                    }
                    else if (config_txt == null || config_txt.Trim() == "")
                    {
                        config_text = GResources.GetResourceText(33000277);//nezadáno
                    }
                    else
                    {
                        config_text = $"{GResources.GetResourceText(33000276)}: **********"; //je zadáno
                    }
                    // Blanking config in the returned data means the stored password value is not
                    // sent with the list. Only the status text in config_txt describes it.
                    list.list_data[i]["config"] = "";
                    list.list_data[i]["config_txt"] = config_text;
                }
            }

            // config is hidden as well as blanked, and uroven_cfg is hidden because it is the same
            // for every row of one level.
            SetCanVisible(list.list_description.list_fields, "uroven_cfg", false);
            SetCanVisible(list.list_description.list_fields, "config", false);
            SetCanVisible(list.list_description.list_fields, "priz_cen", false);
            SetCanVisible(list.list_description.list_fields, "zmenu_prov", false);

            Dictionary<String, String> captions = new Dictionary<String, String>();
            // The subject-text caption is the only explicit override, and its wording depends on
            // the level.
            captions.Add("subj_cfg_txt", GetSubjCfgText(uroven_cfg));
            list.SetCaptions(captions, a_pozadavek.list_name, "ginspar");

            // A parameter value is identified by level, subject and parameter code together.
            list.list_description.list_pk_fields.Add("uroven_cfg");
            list.list_description.list_pk_fields.Add("subj_cfg");
            list.list_description.list_pk_fields.Add("param");
            return list;
        }
    }
}
