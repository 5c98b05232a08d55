/*
 * Builds the list definitions (GDataList) for several code tables. Each method follows the same
 * fixed pipeline. It starts from a constant SQL SELECT and turns every request filter into a
 * parameterised condition in a GWhereBuilder, throwing GNotImplementedException for any filter it
 * does not know. It appends those conditions with WHERE or AND, depending on whether the base
 * query already has a WHERE clause, and runs the result through MakeDataListFromSqlSelect. It then
 * fills in the list description: object type, access right, detail name, caption, key fields,
 * lookup-derived text columns, hidden columns and field base types. The builder must be complete
 * before the SQL string is assembled, and field decoration must come after the data list exists,
 * because it acts on its list_fields.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory
    {
        /// <summary>
        /// sslden_full
        /// </summary>
        GDataList Make_seznam_sslsden_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The base query has no WHERE clause, so filter conditions are appended later with
            // WHERE rather than AND. The LEFT JOIN keeps sslsden rows that have no matching
            // ginszmp row; in those rows zmenu_prov_txt comes back null instead of the row being
            // dropped.
            string sqlSelect = @"SELECT sslsden.sslden,   
                         sslsden.nazev,   
                         sslsden.poznamka,
                         sslsden.aktivita,
                         sslsden.format_cj,
                         sslsden.format_cj_pis,
                         sslsden.format_cj_ext,
                         sslsden.rok_akt,
                         sslsden.typ_den,
                         sslsden.priz_stu,
                         sslsden.priz_den_cj,
                         sslsden.format_spz,
                         sslsden.priz_den_ts,
                         sslsden.dat_od,
                         sslsden.dat_do,
                        ginszmp.nazev_rf    zmenu_prov_txt
                    FROM vas.sslsden sslsden 
                    LEFT JOIN vas.ginszmp ginszmp ON sslsden.zmenu_prov = ginszmp.ixs_zmp 
                  ";

            // The builder accumulates condition text with ? placeholders (WhereQM) and a matching
            // value list (WhereValues). The two are handed to the query together, so their order
            // must stay aligned.
            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Each filter becomes at most one condition. An empty list_filters leaves the builder
            // empty, and the list is limited only by any condition the ico helper adds.
            foreach (var filtrator in a_pozadavek.list_filters)
            {
                // The enum member name of the filter id serves both as the match key and as the
                // column name, so enum member names must match the sslsden column names exactly.
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                // Only these two filter names are accepted here. Any other filter aborts the whole
                // list, so a misspelled or new filter is never silently ignored.
                if (filterType == "sslden" || filterType == "aktivita")
                {
                    // Qualifying the column with the sslsden alias ties the condition to the main
                    // table rather than to the joined ginszmp.
                    tmp.Column = $"sslsden.{filtrator.FilterId.ToString()}";
                    whereBuilder.Add(tmp);
                }
                else
                {
                    // The offending filter name is passed as the message argument, so the error
                    // identifies which filter id was unsupported.
                    throw new GNotImplementedException(21300430, 21300104, new object[] { filterType });
                }

            }

            // Runs after the filter loop, so any condition it adds for sslsden.ico ends up in the
            // same WHERE clause as the request filters. The builder is passed by reference.
            AddMyIcoConditionToWhere(ref whereBuilder, "sslsden.ico", false);

            //sestaveni selectu
            if (whereBuilder.Count > 0)
            {
                // The WHERE keyword is added only when at least one condition exists; otherwise
                // the query stays unfiltered.
                sqlSelect = $" {sqlSelect} WHERE {whereBuilder.WhereQM}";
            }

            // The placeholder values are wrapped in a GDbTypeList in builder order and bound
            // positionally to the ? markers in WhereQM. The request itself is also passed along.
            GDataList vysledek = this.MakeDataListFromSqlSelect(21300325, sqlSelect, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Sslsden;
            // The access right is derived from typ_obj, so typ_obj must be assigned on the line
            // before this call.
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_sslsden_full";
            vysledek.list_description.list_caption = this.GetResourceText(21300203);

            //zpracování číselníkové položky typ_den:
            Dictionary<int, string> transDictionary_typ_den = MakeDataEnumShortFromSqlSelect(33000263,
                                                                                             "SELECT typ_den, typ_den_txt FROM vas.sslctyd");
            // The code-to-text dictionary is read from sslctyd on every call. AddComputeField then
            // derives a typ_den_txt string column from each row's typ_den through
            // TransformationShortDictionary.
            AddComputeField(vysledek, "typ_den", "typ_den_txt", TypeCode.String, TransformationShortDictionary, transDictionary_typ_den);
            //zpracování číselníkové položky priz_den_cj:
            Dictionary<int, string> transDictionary_priz_den_cj = MakeDataEnumShortFromSqlSelect(33000264,
                                                                                                 "SELECT priz_den_cj, priz_den_cj_txt FROM vas.sslcpdc");
            AddComputeField(vysledek, "priz_den_cj", "priz_den_cj_txt", TypeCode.String, TransformationShortDictionary, transDictionary_priz_den_cj);
            //Zpracování číselníkové položky priz_den_ts:
            Dictionary<int, string> transDictionary_priz_den_ts = MakeDataEnumShortFromSqlSelect(33000265,
                                                                                                 "SELECT priz_den_ts, priz_den_ts_txt FROM vas.sslcpdt");
            AddComputeField(vysledek, "priz_den_ts", "priz_den_ts_txt", TypeCode.String, TransformationShortDictionary, transDictionary_priz_den_ts);

            //Nastavení viditelnosti polí:
            SetCanVisible(vysledek.list_description.list_fields, "typ_den", false);
            // Each raw code column is hidden, while the text column computed from it stays
            // visible.
            SetCanVisible(vysledek.list_description.list_fields, "priz_den_cj", false);
            SetCanVisible(vysledek.list_description.list_fields, "priz_den_ts", false);

            Dictionary<string, string> captions = new Dictionary<string, string>() { };
            // The captions dictionary is empty, so SetCaptions works only from the list name and
            // the table name, with no per-field overrides.
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "sslsden");
            // sslden is the single key field that identifies a row, for example when opening the
            // detail named above.
            vysledek.list_description.list_pk_fields.Add("sslden");

            // Both validity dates are typed as plain Date, without a time part.
            SetBaseType(vysledek.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(vysledek.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return vysledek;
        }

        /// <summary>
        /// sslvrsu_full
        /// </summary>
        GDataList Make_seznam_sslvrsu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The two LEFT JOINs keep every sslvrsu row. ixs_su_txt and zmenu_prov_txt are null
            // when the organisational unit or the user has no match.
            string sqlSelect = @"
                SELECT 
                sslvrsu.ixs_su,
                       ginspod.nazev ixs_su_txt,
                       sslvrsu.sslden,
                       sslvrsu.subrada,
                       sslvrsu.aktivita,
                       sslvrsu.dat_zmena,
                       sslvrsu.zmenu_prov,
                       ginszmp.nazev_ref zmenu_prov_txt 
                 FROM vas.sslvrsu sslvrsu
                 LEFT JOIN vas.ginspod ginspod ON sslvrsu.ixs_su = ginspod.ixs_su
                 LEFT JOIN vas.ginszmp ginszmp ON sslvrsu.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filtrator in a_pozadavek.list_filters)
            {
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                // Four columns are filterable here. Any other filter id throws, just as in the
                // sslsden list.
                if (filterType == "ixs_su" || filterType == "sslden"  || filterType == "subrada" ||  filterType == "aktivita")
                {
                    tmp.Column = $"sslvrsu.{filtrator.FilterId.ToString()}";
                    whereBuilder.Add(tmp);
                }
                else
                {
                    throw new GNotImplementedException(33000275, 21300104, new object[] { filterType });
                }

            }

            //sestaveni selectu
            if (whereBuilder.Count > 0)
            {
                // The base query has no WHERE clause, so the conditions start one here.
                sqlSelect = $"{sqlSelect} WHERE {whereBuilder.WhereQM}";
            }

            GDataList vysledek = this.MakeDataListFromSqlSelect( 21300616,
                                                                sqlSelect, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Sslvrsu;
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_sslvrsu_full";
            vysledek.list_description.list_caption = this.GetResourceText(29808099);

            Dictionary<string, string> captions = new Dictionary<string, string>() { };
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "sslvrsu");
            // The key is composite: ixs_su, sslden and subrada together identify a row, and all
            // three are added in that order.
            vysledek.list_description.list_pk_fields.Add("ixs_su");
            vysledek.list_description.list_pk_fields.Add("sslden");
            vysledek.list_description.list_pk_fields.Add("subrada");
            return vysledek;
        }

        /// <summary>
        /// sslvrst_full
        /// </summary>
        GDataList Make_seznam_sslvrst_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The comma joins are inner joins stated in the WHERE clause, so a row appears only if
            // its ixs_tre, sslden and zmenu_prov all find a match. Because the WHERE clause
            // already exists, filter conditions are appended with AND.
            string sqlSelect = @"
                    SELECT 
                    sslvrst.ixs_tre,
                           sslvrst.sslden,
                           sslvrst.subrada,
                           sslvrst.aktivita,
                           sslvrst.dat_zmena,
                           sslvrst.zmenu_prov,
                           ginstre.nazev    ixs_tre_txt,
                           sslsden.nazev    sslden_txt,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.sslvrst sslvrst, 
                          vas.ginstre    ginstre, 
                          vas.sslsden    sslsden,
                          vas.ginszmp    ginszmp
                     WHERE sslvrst.ixs_tre = ginstre.ixs_tre
                       AND sslvrst.sslden = sslsden.sslden  
                       AND sslvrst.zmenu_prov = ginszmp.ixs_zmp                    
                    ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filtrator in a_pozadavek.list_filters)
            {
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                // Each filter name maps directly to the sslvrst column of the same name.
                if (filterType == "ixs_tre" || filterType == "sslden" || filterType == "subrada" || filterType == "aktivita")
                {
                    tmp.Column = $"sslvrst.{filtrator.FilterId.ToString()}";
                    whereBuilder.Add(tmp);
                }
                else
                {
                    throw new GNotImplementedException(21300800, 21300104, new object[] { filterType });
                }

            }

            //sestaveni selectu
            if (whereBuilder.Count > 0)
            {
                // AND rather than WHERE, because the base query already ends inside a WHERE
                // clause. Using WHERE here would produce invalid SQL.
                sqlSelect = $"{sqlSelect} AND {whereBuilder.WhereQM}";
            }

            GDataList vysledek = this.MakeDataListFromSqlSelect(21300616,
                                                                sqlSelect, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Sslvrst;
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_sslvrst_full";
            vysledek.list_description.list_caption = this.GetResourceText(29808098);

            Dictionary<string, string> captions = new Dictionary<string, string>() { };
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "sslvrst");
            // Same three-part key pattern as sslvrsu, with ixs_tre in place of ixs_su.
            vysledek.list_description.list_pk_fields.Add("ixs_tre");
            vysledek.list_description.list_pk_fields.Add("sslden");
            vysledek.list_description.list_pk_fields.Add("subrada");
            return vysledek;
        }

        /// <summary>
        /// wflsulz_full
        /// </summary>
        GDataList Make_seznam_wflsulz_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // This is a single-table query with no joins or WHERE, so every code column is later
            // turned into text by a lookup dictionary rather than by SQL.
            string sqlSelect = @"
SELECT 
wflsulz.ixs_ulz,
       wflsulz.nazev,
       wflsulz.poznamka,
       wflsulz.aktivita,
       wflsulz.dat_zmena,
       wflsulz.zmenu_prov,
       wflsulz.priz_pub,
       wflsulz.priz_ud,
       wflsulz.priz_vycet
 FROM vas.wflsulz wflsulz
  ";
            
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filtrator in a_pozadavek.list_filters)
            {
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                // ixs_ulz is the only supported filter; any other filter id throws.
                if (filterType == "ixs_ulz")
                {
                    tmp.Column = $"wflsulz.{filtrator.FilterId.ToString()}";
                    whereBuilder.Add(tmp);
                }
                else
                {
                    throw new GNotImplementedException(21300759, 21300104, new object[] { filterType });
                }

            }

            //sestaveni selectu
            if (whereBuilder.Count > 0)
            {
                sqlSelect = $"{sqlSelect} WHERE {whereBuilder.WhereQM}";
            }

            GDataList vysledek = this.MakeDataListFromSqlSelect(21300616,
                                                                sqlSelect, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Wflsulz;
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_wflsulz_full";
            vysledek.list_description.list_caption = this.GetResourceText(29809534);
          
            //Transformace
            Dictionary<int, string> transDictionaryAktivita = MakeDataEnumShortFromSqlSelect(21300613,
                                                                                              "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            AddComputeField(vysledek, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, transDictionaryAktivita);
            
            Dictionary<int, string> transDictionaryPubWebu = MakeDataEnumShortFromSqlSelect(21300614,
                                                                                              "SELECT priz_pub, priz_pub_txt FROM vas.wflcpub");
            AddComputeField(vysledek, "priz_pub", "priz_pub_txt", TypeCode.String, TransformationShortDictionary, transDictionaryPubWebu);
            
            Dictionary<int, string> transDictionaryUdalosti = MakeDataEnumShortFromSqlSelect(21300615,
                                                                                              "SELECT priz_ud, priz_ud_txt FROM vas.wflcpud");
            AddComputeField(vysledek, "priz_ud", "priz_ud_txt", TypeCode.String, TransformationShortDictionary, transDictionaryUdalosti);

            // The priz_vycet text is taken from the gincpan dictionary, which is keyed by its
            // priz_an column. Each priz_vycet value is looked up among the priz_an codes.
            Dictionary<int, string> transDictionaryVycet = MakeDataEnumShortFromSqlSelect(21300615,
                                                                                              "SELECT priz_an, priz_an_txt FROM vas.gincpan");
            AddComputeField(vysledek, "priz_vycet", "priz_vycet_txt", TypeCode.String, TransformationShortDictionary, transDictionaryVycet);

            //Nastavení viditelnosti polí:
            SetCanVisible(vysledek.list_description.list_fields, "aktivita", false);
            SetCanVisible(vysledek.list_description.list_fields, "priz_pub", false);
            SetCanVisible(vysledek.list_description.list_fields, "priz_ud", false);
            SetCanVisible(vysledek.list_description.list_fields, "priz_vycet", false);
            // zmenu_prov is hidden as well. Unlike the sslsden list, this query selects no
            // readable name for it.
            SetCanVisible(vysledek.list_description.list_fields, "zmenu_prov", false);


            Dictionary<string, string> captions = new Dictionary<string, string>() { };
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "wflsulz");
            vysledek.list_description.list_pk_fields.Add("ixs_ulz");

            // dat_zmena is typed as DateTime so that its time part is kept, unlike the Date-only
            // validity fields in the other lists.
            SetBaseType(vysledek.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);            

            return vysledek;
        }

        /// <summary>
        /// intddav_full
        /// </summary>
        GDataList Make_seznam_intddav_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The inner join in the WHERE clause drops intddav rows whose ixs_ext has no intsext
            // record. Filter conditions therefore follow with AND.
            string sqlSelect = @"
SELECT 
       intddav.ixs_ext  ixs_ext,
       intddav.id_seg,
       intddav.id_ext,
       intddav.id_int,
       intsext.nazev    ixs_ext_txt,
       intddav.s_gener,
       intddav.dat_zmena,
       intddav.zmenu_prov,
       intddav.priz_log,
       intddav.aktivita
 FROM vas.intddav intddav, 
      vas.intsext    intsext
 WHERE intddav.ixs_ext = intsext.ixs_ext  ";

            // sxs and typObj are not turned into conditions inside the loop. They are collected
            // across all filters and combined afterwards, because they only take effect together.
            string sxs = null;
            int? typObj = null;
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filtrator in a_pozadavek.list_filters)
            {
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                switch (filterType)
                {
                    case "sxs":
                        // The sxs filter value is cast through GString to string, so this filter
                        // is expected to carry a string value.
                        sxs = (string)(GString)((GBaseFilter<IGDbType>)filtrator).Value;
                        break;
                    case "typ_obj":
                        // The type filter counts only when its value is numeric and parses to
                        // GInt32. Any other value is skipped without error, and typObj stays null.
                        if(((GBaseFilter<IGDbType>)filtrator).Value is IGDbTypeNumber && ((IGDbTypeNumber)((GBaseFilter<IGDbType>)filtrator).Value).TryParse(out GInt32 typObjTmp))
                        {
                            typObj = typObjTmp.Value;
                        }
                        break;
                    // ixs_ext, id_seg and id_ext map one-to-one onto intddav columns of the same
                    // names.
                    case "ixs_ext":
                        tmp.Column = $"intddav.{filtrator.FilterId.ToString()}";
                        whereBuilder.Add(tmp);
                        break;
                    case "id_seg":
                        tmp.Column = $"intddav.{filtrator.FilterId.ToString()}";
                        whereBuilder.Add(tmp);
                        break;
                    case "id_ext":
                        tmp.Column = $"intddav.{filtrator.FilterId.ToString()}";
                        whereBuilder.Add(tmp);
                        break;
                    default:
                        throw new GNotImplementedException(21300609, 21300104, new object[] { filterType });
                }
                                
            }

            // Both values must be present. With only sxs or only typ_obj given, no extra condition
            // is added at all.
            if(sxs != null && typObj != null)                
            {
                // The integer is narrowed to short and converted to the object-type value, so its
                // segment information can be read.
                GGincobjEnumShort typObjData = (GGincobjEnumShort)((short)typObj.Value);
                // Only object types flagged IsIdSeg contribute a condition; other types leave the
                // query unfiltered by sxs.
                if(typObjData != null && typObjData.IsIdSeg)
                {
                    string idSegGiven = typObjData.IdSeg;
                    // A null or whitespace-only segment id adds nothing, which avoids matching
                    // rows on an empty id_seg.
                    if(idSegGiven != null && idSegGiven.Trim() != "")
                    {
                        // Example: typ_obj resolves to a type whose IdSeg is S, and sxs is "X".
                        // The query then gains id_seg = S and id_int = "X", which picks the
                        // external mapping rows for that internal id.
                        whereBuilder.Add("intddav.id_seg", OperatorEnum.Equals, new GString(idSegGiven));
                        whereBuilder.Add("intddav.id_int", OperatorEnum.Equals, new GString(sxs));
                    }
                }
            }

            if (whereBuilder.Count > 0)
            {
                // The base query already contains WHERE, so the conditions are joined on with AND.
                sqlSelect = $"{sqlSelect} AND {whereBuilder.WhereQM}";
            }

            GDataList vysledek = this.MakeDataListFromSqlSelect(21300616,
                                                                sqlSelect, new GDbTypeList(whereBuilder.WhereValues));
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Intddav;
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_intddav_full";
            // The DTO names for the list and for the detail are recorded in the description
            // alongside the detail name.
            vysledek.list_description.isl_list_dto_name = "GExterniIdentifikaceListDto";
            vysledek.list_description.isl_detail_dto_name = "GExterniIdentifikaceDto";
            vysledek.list_description.list_caption = this.GetResourceText(29803147);

            //Transformace
            Dictionary<int, string> transDictionaryAktivita = MakeDataEnumShortFromSqlSelect(21300613,
                                                                                              "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            // aktivita is translated through gincakt, as in the wflsulz list.
            AddComputeField(vysledek, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, transDictionaryAktivita);


            //Nastavení viditelnosti polí:
            SetCanVisible(vysledek.list_description.list_fields, "aktivita", false);
            SetCanVisible(vysledek.list_description.list_fields, "id_seg", false);
            SetCanVisible(vysledek.list_description.list_fields, "aktivita", false);
            SetCanVisible(vysledek.list_description.list_fields, "ixs_ext", false);
            SetCanVisible(vysledek.list_description.list_fields, "dat_zmena", false);
            SetCanVisible(vysledek.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(vysledek.list_description.list_fields, "typ_ag", false);
            SetCanVisible(vysledek.list_description.list_fields, "s_gener", false);
            SetCanVisible(vysledek.list_description.list_fields, "priz_log", false);
            SetCanVisible(vysledek.list_description.list_fields, "id_int", false);

            Dictionary<string, string> captions = new Dictionary<string, string>() { };
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "intddav");
            // The key is composite: ixs_ext, id_seg and id_ext.
            vysledek.list_description.list_pk_fields.Add("ixs_ext");
            vysledek.list_description.list_pk_fields.Add("id_seg");
            vysledek.list_description.list_pk_fields.Add("id_ext");

            return vysledek;
        }


        /// <summary>
        /// Builds the ginsref list. It supports direct filters on ixs_ref and aktivita and a
        /// free-text search. The search lowercases the term and matches it as a substring against
        /// several name and identity columns.
        /// </summary>
        GDataList Make_seznam_ginsref_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The two comma joins are inner joins, so only rows that match both a ginspod unit and
            // a ginszmp record appear. The column aliases rename login_name_grant and
            // login_name_grant2 to login_name and login_name2.
            string sqlSelect = @"SELECT
        ginsref.ixs_ref				    ixs_ref,
        ginsref.zkratka				    zkratka,   
        ginsref.nazev					nazev,   
        ginsref.poznamka				poznamka,
		ginsref.aktivita				aktivita,
  		ginsref.login_name_grant    	login_name,
		ginsref.dat_od					dat_od,
		ginsref.dat_do					dat_do,
		ginsref.jmeno					jmeno,
		ginsref.prijmeni				prijmeni,
		ginsref.tit_pred				tit_pred,
		ginsref.tit_za					tit_za,
		ginsref.oc						oc,
		ginsref.rc						rc,
		ginsref.mail					mail,
		ginsref.typ_aut				    typ_aut,
		ginsref.poc_dni_exp			    poc_dni_exp,
		ginsref.dat_exp				    dat_exp,
		ginsref.priz_ext				priz_ext,
		ginsref.priz_int				priz_int,
		ginsref.ixs_su					ixs_su, 
		ginspod.nazev					nazev_su,
		ginsref.dat_exp2				dat_exp2,
		ginsref.login_name_grant2   	login_name2,
		ginsref.typ_aut2				typ_aut2,
		ginsref.login_name_ext			login_name_ext,
        ginsref.ico                     ico,
		ginsref.dat_zmena				dat_zmena,
        ginsref.zmenu_prov              zmenu_prov,
        ginszmp.nazev_rf                zmenu_prov_txt
   FROM vas.ginsref		ginsref,
		vas.ginspod		ginspod,
        vas.ginszmp     ginszmp
  WHERE	ginsref.ixs_su = ginspod.ixs_su
        AND ginsref.zmenu_prov = ginszmp.ixs_zmp
 ";
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filtrator in a_pozadavek.list_filters)
            {
                string filterType = filtrator.FilterId.ToString();
                var tmp = new GWhere(filtrator);

                // For ixs_ref and aktivita, tmp keeps the GWhere built from the filter and only
                // gets its column set. The search case replaces tmp with a hand-written condition.
                switch (filterType)
                { 
                    case "ixs_ref":
                    case "aktivita":
                        {
                            tmp.Column = $"ginsref.{filtrator.FilterId.ToString()}";
                            break;
                        }
                    case "search":
                        {
                            // The search value is wrapped in % wildcards and lowercased. Example:
                            // "Nov" becomes "%nov%", which matches "Novák" or "NOVOTNÝ" in any of
                            // the compared columns.
                            GString gsQM = new GString(string.Format("%{0}%", ((GBaseFilter<IGDbType>)filtrator).Value).Lower());

                            // There are six ? placeholders, so the same parameter is supplied six
                            // times in that order. The OR group is parenthesised so that it
                            // combines correctly with the other AND conditions.
                            tmp = new GWhere(string.Format("(LOWER(ginsref.ixs_ref) LIKE ? OR LOWER(ginsref.zkratka) LIKE ? OR LOWER(ginsref.nazev) LIKE ? OR LOWER(ginsref.jmeno) LIKE ? OR LOWER(ginsref.prijmeni) LIKE ? OR LOWER(ginsref.login_name) LIKE ?)"), gsQM, gsQM, gsQM, gsQM, gsQM, gsQM);
                            break;
                        }
                    default:
                        {
                            throw new GNotImplementedException(21300217, 21300104, new object[] { filterType });
                        }


                }

                // Each case that breaks out of the switch adds its condition here; the default
                // case throws before reaching this line.
                whereBuilder.Add(tmp);

            }

            // Added after the filters, so any ico condition it adds for ginsref.ico lands
            // alongside them.
            AddMyIcoConditionToWhere(ref whereBuilder, "ginsref.ico", false);

            //sestaveni selectu
            if (whereBuilder.Count > 0)
            {
                // AND, because the base query already holds the join conditions in its WHERE
                // clause.
                sqlSelect = $"{sqlSelect} AND {whereBuilder.WhereQM}";
            }

            GDataList vysledek = this.MakeDataListFromSqlSelect(21300290, sqlSelect, new GDbTypeList(whereBuilder.WhereValues));
            vysledek.list_description.list_name = a_pozadavek.list_name;
            vysledek.list_description.typ_obj = (short)GGincobjEnumShort.Ginsref;
            vysledek.list_description.data_right = this.Make_DataAccessRight(vysledek.list_description.typ_obj);
            vysledek.list_description.detail_name = "detail_ginsref_full";
            vysledek.list_description.list_caption = this.GetResourceText(21300171);

            //zpracování číselníkové položky typ_aut:
            Dictionary<int, string> transDictionary_typ_aut = MakeDataEnumShortFromSqlSelect(21300410,
                                                                                             "SELECT typ_aut, typ_aut_txt FROM vas.ginctau");
            // One typ_aut dictionary serves both authentication-type columns, so typ_aut and
            // typ_aut2 share the same code list.
            AddComputeField(vysledek, "typ_aut", "typ_aut_txt", TypeCode.String, TransformationShortDictionary, transDictionary_typ_aut);
            AddComputeField(vysledek, "typ_aut2", "typ_aut2_txt", TypeCode.String, TransformationShortDictionary, transDictionary_typ_aut);

            SetCanVisible(vysledek.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(vysledek.list_description.list_fields, "typ_aut", false);
            SetCanVisible(vysledek.list_description.list_fields, "typ_aut2", false);

            Dictionary<string, string> captions = new Dictionary<string, string>();
            vysledek.SetCaptions(captions, a_pozadavek.list_name, "ginsref");

            // ixs_ref alone identifies a row.
            vysledek.list_description.list_pk_fields.Add("ixs_ref");

            SetBaseType(vysledek.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(vysledek.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            SetBaseType(vysledek.list_description.list_fields, "dat_exp", GFieldBaseTypeEnum.Date);
            SetBaseType(vysledek.list_description.list_fields, "dat_exp2", GFieldBaseTypeEnum.Date);
            // The priz_int and priz_ext flags are typed as Boolean, and the four date columns as
            // Date without time.
            SetBaseType(vysledek.list_description.list_fields, "priz_int", GFieldBaseTypeEnum.Boolean);
            SetBaseType(vysledek.list_description.list_fields, "priz_ext", GFieldBaseTypeEnum.Boolean);

            return vysledek;
        }

    }
}
