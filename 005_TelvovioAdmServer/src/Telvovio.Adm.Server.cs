/*
 * Builds the full-column data lists for six database objects: ginsvla, ginshvl, ginvovk, ginvtvl,
 * ginvovl and ginvovp. Each Make_seznam_*_full method follows the same path. It writes a SELECT
 * with lookup joins, turns each request filter into a WHERE condition on an allowed column or
 * throws, and runs the query through MakeDataListFromSqlSelect. It then fills in the returned
 * list's description: name, object type, access rights, detail name, caption, computed text
 * fields, captions and primary-key fields. The ginvovk, ginvovl and ginvovp lists always limit ico
 * to this server's GpcIco or the literal "00000000". Four of the lists share
 * SelectAllProfilesStructuresProperties to turn ixs values into names.
 */
using Telvovio.General.ApplicationServer;
namespace Telvovio.Adm.Server
{
    /// <summary>
    /// A server-side class.
    /// </summary>
    public partial class GAdmDataListFactory : Telvovio.Adm.Server.GAdmAppLogicFactory, Telvovio.Adm.Interface.IGAdmDataListFactory, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        /// <summary>
        /// Sestaví seznam pro objekt GINSVLA
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginsvla_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // The SELECT ends without a WHERE, which is appended later only when conditions exist.
            // priz_ixs_rpp is derived in SQL as 1 when ixs_rpp holds a value and 0 when it is
            // null, cast to int so it can be typed Boolean below. The LEFT JOIN keeps rows whose
            // zmenu_prov has no ginszmp match, and zmenu_provedl is then null for them.
            string sql = @"
SELECT 
       ginsvla.ixs_vla,
       ginsvla.nazev,
       ginsvla.zkratka,
       ginsvla.aktivita,
       ginsvla.priz_edit,
       ginsvla.priz_add,
       ginsvla.typ_vla,
       ginsvla.dat_typ,
       ginsvla.velikost,
       ginsvla.maska,
       ginsvla.dat_zmena,
       ginsvla.zmenu_prov,
       ginsvla.kod,
       ginsvla.ixs_cis,
       ginsvla.hovla,
       ginsvla.hovla_txt,
       ginsvla.priz_del,
       ginsvla.kod_form,
       ginsvla.uroven_vla,
       ginsvla.barva,
       ginsvla.s_view_detail,
       ginsvla.ixs_rpp,
       CAST( CASE WHEN ginsvla.ixs_rpp IS NULL THEN 0 ELSE 1 END AS int) as priz_ixs_rpp,
        (SELECT gindpro.priz_pov FROM vas.gindpro gindpro WHERE ixs_pro = ginsvla.ixs_vla AND ixs_stv = ginsvla.ixs_vla) as priz_pov,
       ginsvla.rpp_colname,
       ginszmp.nazev_ref zmenu_provedl
 FROM vas.ginsvla ginsvla LEFT JOIN vas.ginszmp ginszmp ON ginsvla.zmenu_prov = ginszmp.ixs_zmp
  ";
            // Collects one condition per accepted filter. Its Count later decides whether a WHERE
            // clause is added at all.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            // Every filter must map to an allowed column. A single unsupported filter aborts the
            // whole list, even when the other filters were valid.
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                // The filter is matched by its enum member name, which must equal the column name
                // exactly. An enum value without a name turns into digits here and falls through
                // to the exception.
                System.String filterId = filter.FilterId.ToString();
                // The condition is built from the filter itself; only its column is set below, and
                // only for accepted ids.
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // Only ixs_vla and aktivita are filterable. For example, a filter aktivita gets
                // the column ginsvla.aktivita, which ties it to the ginsvla alias rather than to
                // the joined table.
                if (((System.String.Compare(filterId, "ixs_vla") == 0) || (System.String.Compare(filterId, "aktivita") == 0)))
                {
                    where.Column = ("ginsvla." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    // The rejected filter id is passed as the exception argument, so the caller
                    // can see which name was not supported.
                    throw new Telvovio.General.GNotImplementedException(21300754, 21300104, new System.Object[] { filterId });
                }
            }
            // With no filters, no WHERE is added and every ginsvla row is returned.
            if ((whereBuilder.Count > 0))
            {
                // The condition text from WhereQM and the values from WhereValues come from the
                // same builder, so they stay paired. The SQL string itself carries no filter
                // values.
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // Runs the query with the collected values and the original request. Every step
                // after this only adjusts the returned list, so all of them depend on this call
                // returning a list.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before Make_DataAccessRight, which reads it to fill
                // data_right on the next line.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginsvla));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginsvla_full";
                // The list caption is a resource text looked up by its id.
                dataList.list_description.list_caption = this.GetResourceText(29802747);
                System.Collections.Generic.Dictionary<System.Int32, System.String> aktivitaTexts;
                // The code-to-text map for aktivita is loaded from the lookup table each time the
                // list is built. The computed field aktivita_txt is then filled from this map,
                // using the aktivita value of each row.
                aktivitaTexts = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
                AddComputeField(dataList, "aktivita", "aktivita_txt", System.TypeCode.String, TransformationShortDictionary, aktivitaTexts);
                // The yes/no flag columns get text companions through a transformation that needs
                // no lookup map, so null is passed in its place.
                AddComputeField(dataList, "priz_edit", "priz_edit_txt", System.TypeCode.String, TransformationCisPrizAnoNe, null);
                AddComputeField(dataList, "priz_add", "priz_add_txt", System.TypeCode.String, TransformationCisPrizAnoNe, null);
                System.Collections.Generic.Dictionary<System.Int32, System.String> typVlaTexts;
                // The typ_vla codes are mapped to text the same way as aktivita, using their own
                // lookup table.
                typVlaTexts = MakeDataEnumShortFromSqlSelect(21300613, "SELECT typ_vla, typ_vla_txt FROM vas.ginctvp");
                AddComputeField(dataList, "typ_vla", "typ_vla_txt", System.TypeCode.String, TransformationShortDictionary, typVlaTexts);
                System.Collections.Generic.Dictionary<System.Int32, System.String> datTypTexts;
                // The dat_typ codes also get a text field from their own lookup table.
                datTypTexts = MakeDataEnumShortFromSqlSelect(21300613, "SELECT dat_typ, dat_typ_txt FROM vas.gincdat");
                AddComputeField(dataList, "dat_typ", "dat_typ_txt", System.TypeCode.String, TransformationShortDictionary, datTypTexts);
                AddComputeField(dataList, "priz_del", "priz_del_txt", System.TypeCode.String, TransformationCisPrizAnoNe, null);
                // These columns are marked not visible. They stay in the selected data and in the
                // field list.
                SetCanVisible(dataList.list_description.list_fields, "ixs_cis", false);
                SetCanVisible(dataList.list_description.list_fields, "hovla", false);
                SetCanVisible(dataList.list_description.list_fields, "hovla_txt", false);
                SetCanVisible(dataList.list_description.list_fields, "uroven_vla", false);
                SetCanVisible(dataList.list_description.list_fields, "barva", false);
                SetCanVisible(dataList.list_description.list_fields, "rpp_colname", false);
                SetCanVisible(dataList.list_description.list_fields, "s_view_detail", false);
                // An empty captions map is passed, so this code supplies no caption overrides.
                // SetCaptions works from the list name and the object name ginsvla.
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginsvla");
                // The order names the computed text fields, such as priz_edit_txt, instead of the
                // raw flags. That is why this call comes after the AddComputeField calls that
                // create those fields.
                SetFieldstOrder(dataList.list_description.list_fields, "ixs_vla,kod,nazev,zkratka,priz_edit_txt,priz_add_txt,typ_vla_txt,dat_typ_txt,velikost,maska,priz_del_txt,kod_form,dat_zmena,aktivita,zmenu_prov");
                // ixs_vla alone is the key of a row.
                dataList.list_description.list_pk_fields.Add("ixs_vla");
                // dat_zmena is typed as date-time. The flag columns are typed as Boolean,
                // including the SQL-derived priz_ixs_rpp and the subquery column priz_pov.
                SetBaseType(dataList.list_description.list_fields, "dat_zmena", Telvovio.General.GFieldBaseTypeEnum.DateTime);
                SetBaseType(dataList.list_description.list_fields, "priz_edit", Telvovio.General.GFieldBaseTypeEnum.Boolean);
                SetBaseType(dataList.list_description.list_fields, "priz_add", Telvovio.General.GFieldBaseTypeEnum.Boolean);
                SetBaseType(dataList.list_description.list_fields, "priz_del", Telvovio.General.GFieldBaseTypeEnum.Boolean);
                SetBaseType(dataList.list_description.list_fields, "priz_ixs_rpp", Telvovio.General.GFieldBaseTypeEnum.Boolean);
                SetBaseType(dataList.list_description.list_fields, "priz_pov", Telvovio.General.GFieldBaseTypeEnum.Boolean);
                return dataList;
            }
        }

        /// <summary>
        /// Sestaví seznam pro objekt GINSHVL
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginshvl_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // ginsvla is joined to show the property name as ixs_vla_txt, and ginszmp to show the
            // name behind zmenu_prov as zmenu_prov_txt. With LEFT JOINs, a missing match gives a
            // null text rather than dropping the row.
            string sql = @"
SELECT 
ginshvl.ixs_vla,
       ginshvl.hovla,
       ginshvl.hovla_txt,
       ginshvl.aktivita,
       ginshvl.dat_zmena,
       ginshvl.zmenu_prov,
       ginshvl.hovla_txt2,
       ginsvla.nazev    ixs_vla_txt,
       ginszmp.nazev_ref zmenu_prov_txt
 FROM vas.ginshvl ginshvl 
 LEFT JOIN vas.ginsvla ginsvla ON ginshvl.ixs_vla = ginsvla.ixs_vla
 LEFT JOIN vas.ginszmp ginszmp ON ginshvl.zmenu_prov = ginszmp.ixs_zmp  ";
            // Same filter handling as the ginsvla list, but with its own set of allowed columns.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                System.String filterId = filter.FilterId.ToString();
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // Only ixs_vla, hovla and aktivita are accepted. Each is qualified with the
                // ginshvl alias, because ixs_vla also exists in the joined ginsvla.
                if (((System.String.Compare(filterId, "ixs_vla") == 0) || ((System.String.Compare(filterId, "hovla") == 0) || (System.String.Compare(filterId, "aktivita") == 0))))
                {
                    where.Column = ("ginshvl." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    // Each list throws with its own message id, so the error shows which list
                    // rejected the filter.
                    throw new Telvovio.General.GNotImplementedException(21300760, 21300104, new System.Object[] { filterId });
                }
            }
            // With no filters, every ginshvl row is returned.
            if ((whereBuilder.Count > 0))
            {
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // Runs the query and gets the list that the following lines describe.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before the access rights are derived from it.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginshvl));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginshvl_full";
                dataList.list_description.list_caption = this.GetResourceText(29802561);
                // The empty captions map leaves captions to SetCaptions, based on the list name
                // and ginshvl.
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginshvl");
                // The key is the pair ixs_vla and hovla. Both are needed to tell rows apart.
                dataList.list_description.list_pk_fields.Add("ixs_vla");
                dataList.list_description.list_pk_fields.Add("hovla");
                return dataList;
            }
        }

        /// <summary>
        /// Sestaví seznam pro objekt GINVOVK
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginvovk_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // The poradi column is included only when the database passes one of two version
            // checks. Otherwise the concatenation inserts an empty string and the result has no
            // poradi column. The trailing comma sits inside the conditional text, so the SELECT
            // stays valid either way.
            string sql = @"
                SELECT 
                ginvovk.sxs,
                       ginvovk.ixs,
                       ginvovk.typ_obj,
                       ginvovk.typ_vps,
                       ginvovk.aktivita,
                       ginvovk.dat_zmena,
                       ginvovk.zmenu_prov,
                       ginvovk.ico,
                       gincobj.typ_obj_txt,
                       ekosico.nazev ico_txt,
                       gincvps.typ_vps_txt,
                       " + ((this.ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) || this.ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13)) ? "ginvovk.poradi," : "") + @"
                       ginszmp.nazev_ref zmenu_provedl
                 FROM vas.ginvovk ginvovk
                 LEFT JOIN vas.gincobj gincobj ON ginvovk.typ_obj = gincobj.typ_obj
                 LEFT JOIN vas.ekosico ekosico ON ginvovk.ico = ekosico.ico
                 LEFT JOIN vas.gincvps gincvps ON ginvovk.typ_vps = gincvps.typ_vps
                 LEFT JOIN vas.ginszmp ginszmp ON ginvovk.zmenu_prov = ginszmp.ixs_zmp
                  ";
            // The conditions gathered here are always combined with the fixed ico condition added
            // after the loop.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                System.String filterId = filter.FilterId.ToString();
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // A filter on ico is accepted but adds no condition. The ico limit is always
                // applied below instead, whatever value the filter carried.
                if (System.String.Compare(filterId, "ico") == 0)
                {
                    // Implementováno z důvodu INSERT - UPDATE
                }
                else if ((((System.String.Compare(filterId, "sxs") == 0) || (System.String.Compare(filterId, "ixs") == 0) || (System.String.Compare(filterId, "typ_obj") == 0)) || (System.String.Compare(filterId, "aktivita") == 0)))
                {
                    where.Column = ("ginvovk." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    throw new Telvovio.General.GNotImplementedException(33000170, 21300104, new System.Object[] { filterId });
                }
            }
            // Always adds an IN condition that limits ico to this server's GpcIco or the literal
            // "00000000". Because of it, Count is at least one from here on and a WHERE is always
            // appended.
            whereBuilder.Add(Telvovio.General.ApplicationServer.GWhere.In("ginvovk.ico", new Telvovio.General.IGDbType[] { new Telvovio.General.GString(this.GpcIco), new Telvovio.General.GString("00000000") }));
            if ((whereBuilder.Count > 0))
            {
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // The filter values and the two ico values are passed together from the same
                // builder.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before the access rights are derived from it.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvovk));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginvovk_full";
                dataList.list_description.list_caption = this.GetResourceText(29809839);
                System.Collections.Generic.Dictionary<System.String, System.String> ixsTexts;
                // ixs can refer to a profile, a property or a structure. The merged map lets
                // ixs_txt show a name for any of the three.
                ixsTexts = SelectAllProfilesStructuresProperties();
                // ixs_txt is computed from each row's ixs by looking it up in the merged string
                // map.
                AddComputeField(dataList, "ixs", "ixs_txt", System.TypeCode.String, TransformationStringDictionary, ixsTexts);
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                // The empty captions map leaves captions to SetCaptions, based on the list name
                // and ginvovk.
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginvovk");
                // The key has four parts: sxs, ixs, typ_obj and ico. ico is part of it because
                // rows of GpcIco and of "00000000" can both appear in the list.
                dataList.list_description.list_pk_fields.Add("sxs");
                dataList.list_description.list_pk_fields.Add("ixs");
                dataList.list_description.list_pk_fields.Add("typ_obj");
                dataList.list_description.list_pk_fields.Add("ico");
                return dataList;
            }
        }

        /// <summary>
        /// Sestaví seznam pro objekt GINVTVL
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginvtvl_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // Joins supply typ_vps_txt, the name behind zmenu_prov, and ixs_typ_txt from sslstyp.
            // Missing matches leave those texts null.
            string sql = @"
                SELECT 
                ginvtvl.ixs_typ,
                       ginvtvl.ixs,
                       ginvtvl.typ_vps,
                       ginvtvl.aktivita,
                       ginvtvl.dat_zmena,
                       ginvtvl.zmenu_prov,
                       ginvtvl.ico,
                       gincvps.typ_vps_txt,
                       ginszmp.nazev_ref zmenu_provedl,
                       sslstyp.nazev ixs_typ_txt
                 FROM vas.ginvtvl ginvtvl
                 LEFT JOIN vas.gincvps gincvps ON ginvtvl.typ_vps = gincvps.typ_vps
                 LEFT JOIN vas.ginszmp ginszmp ON ginvtvl.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.sslstyp sslstyp ON ginvtvl.ixs_typ = sslstyp.ixs_typ
                  ";
            // Unlike the ginvovk, ginvovl and ginvovp lists, no fixed ico condition is added here.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                System.String filterId = filter.FilterId.ToString();
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // ixs_typ, ixs, ico and aktivita are accepted. Here ico is a real filter, so it
                // narrows the rows instead of being ignored.
                if ((((System.String.Compare(filterId, "ixs_typ") == 0) || (System.String.Compare(filterId, "ixs") == 0) || (System.String.Compare(filterId, "ico") == 0)) || (System.String.Compare(filterId, "aktivita") == 0)))
                {
                    where.Column = ("ginvtvl." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    throw new Telvovio.General.GNotImplementedException(33000202, 21300104, new System.Object[] { filterId });
                }
            }
            
            // With no filters, rows of every ico are returned, because nothing else limits ico in
            // this list.
            if ((whereBuilder.Count > 0))
            {
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // Runs the query and gets the list that the following lines describe.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before the access rights are derived from it.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvtvl));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginvtvl_full";
                dataList.list_description.list_caption = this.GetResourceText(29802919);
                System.Collections.Generic.Dictionary<System.String, System.String> ixsTexts;
                // The same merged profile, property and structure map names the ixs values.
                ixsTexts = SelectAllProfilesStructuresProperties();
                AddComputeField(dataList, "ixs", "ixs_txt", System.TypeCode.String, TransformationStringDictionary, ixsTexts);
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                // The empty captions map leaves captions to SetCaptions, based on the list name
                // and ginvtvl.
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginvtvl");
                // The key is ixs_typ, ixs and ico.
                dataList.list_description.list_pk_fields.Add("ixs_typ");
                dataList.list_description.list_pk_fields.Add("ixs");
                dataList.list_description.list_pk_fields.Add("ico");
                return dataList;
            }
        }
        /// <summary>
        /// Sestaví seznam pro objekt GINVOVL
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginvovl_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // poradi is added only when one of the two database-version checks passes, as in the
            // ginvovk list. Every row gets the constant typ_prirazeni 0 and a resource text as
            // typ_prirazeni_txt. Single quotes in that text are doubled so that it stays a valid
            // SQL string literal. The ginvovp list uses 1 for the same pair of columns.
            string sql = @"
                    SELECT 
                    ginvovl.typ_obj,
                           ginvovl.ixs,
                           ginvovl.typ_vps,
                           ginvovl.aktivita,
                           ginvovl.dat_zmena,
                           ginvovl.zmenu_prov,
                           ginvovl.ico,
                           gincobj.typ_obj_txt,
                           ekosico.nazev ico_txt,
                           gincvps.typ_vps_txt,
                           ginszmp.nazev_ref zmenu_provedl,
                           " + ((this.ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) || this.ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13)) ? "ginvovl.poradi," : "") + @"
                           0 as typ_prirazeni,
                           '" + Telvovio.General.GResources.GetResourceText(33000075).Replace("'", "''") + @"' as typ_prirazeni_txt
                     FROM vas.ginvovl ginvovl
                     LEFT JOIN vas.gincobj gincobj ON ginvovl.typ_obj = gincobj.typ_obj
                     LEFT JOIN vas.ekosico ekosico ON ginvovl.ico = ekosico.ico
                     LEFT JOIN vas.gincvps gincvps ON ginvovl.typ_vps = gincvps.typ_vps
                     LEFT JOIN vas.ginszmp ginszmp ON ginvovl.zmenu_prov = ginszmp.ixs_zmp
                      ";
            // Accepted filters are combined with the fixed ico condition added after the loop.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                System.String filterId = filter.FilterId.ToString();
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // Filters on ico and on typ_prirazeni are accepted but add no condition.
                // typ_prirazeni is a constant in the SELECT, not a column of ginvovl, so a
                // condition on it could not be placed on the table.
                if (System.String.Compare(filterId, "ico") == 0)
                {
                    // Implementováno z důvodu INSERT - UPDATE
                }
                else if ((System.String.Compare(filterId, "typ_prirazeni") == 0)) 
                {
                    // Implementováno z důvodu INSERT - UPDATE
                }
                else if (((System.String.Compare(filterId, "typ_obj") == 0) || (System.String.Compare(filterId, "ixs") == 0) || (System.String.Compare(filterId, "aktivita") == 0)))
                {
                    where.Column = ("ginvovl." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    throw new Telvovio.General.GNotImplementedException(33000175, 21300104, new System.Object[] { filterId });
                }
            }
            // The ico limit to GpcIco or "00000000" is always added, so this query always has a
            // WHERE clause.
            whereBuilder.Add(Telvovio.General.ApplicationServer.GWhere.In("ginvovl.ico", new Telvovio.General.IGDbType[] { new Telvovio.General.GString(this.GpcIco), new Telvovio.General.GString("00000000") }));
            if ((whereBuilder.Count > 0))
            {
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // Runs the query and gets the list that the following lines describe.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before the access rights are derived from it.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvovl));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginvovl_full";
                dataList.list_description.list_caption = this.GetResourceText(29802899);
                System.Collections.Generic.Dictionary<System.String, System.String> ixsTexts;
                // ixs values are named from the merged profile, property and structure map.
                ixsTexts = SelectAllProfilesStructuresProperties();
                AddComputeField(dataList, "ixs", "ixs_txt", System.TypeCode.String, TransformationStringDictionary, ixsTexts);
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                // The empty captions map leaves captions to SetCaptions, based on the list name
                // and ginvovl.
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginvovl");
                // The key is typ_obj, ixs and ico. The constant typ_prirazeni column is not part
                // of it.
                dataList.list_description.list_pk_fields.Add("typ_obj");
                dataList.list_description.list_pk_fields.Add("ixs");
                dataList.list_description.list_pk_fields.Add("ico");
                return dataList;
            }
        }

        /// <summary>
        /// Sestaví seznam pro objekt GINVOVP
        /// </summary>
        private Telvovio.General.ApplicationInterface.GDataList Make_seznam_ginvovp_full<TFilterId>(Telvovio.General.ApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            Telvovio.General.ApplicationInterface.GDataList dataList;
            // Every row gets the constant typ_prirazeni 1 and its own resource text, with single
            // quotes doubled. This list also selects poznamka and never includes poradi.
            string sql = @"
SELECT 
ginvovp.typ_obj,
       ginvovp.ixs,
       ginvovp.ico,
       ginvovp.typ_vps,
       ginvovp.poznamka,
       ginvovp.aktivita,
       ginvovp.dat_zmena,
       ginvovp.zmenu_prov,
       gincobj.typ_obj_txt,
       ekosico.nazev ico_txt,
       gincvps.typ_vps_txt,
       ginszmp.nazev_ref zmenu_provedl,
       1 as typ_prirazeni,
       '" + Telvovio.General.GResources.GetResourceText(33000076).Replace("'", "''") + @"' as typ_prirazeni_txt
 FROM vas.ginvovp ginvovp
 LEFT JOIN vas.gincobj gincobj ON ginvovp.typ_obj = gincobj.typ_obj
 LEFT JOIN vas.ekosico ekosico ON ginvovp.ico = ekosico.ico
 LEFT JOIN vas.gincvps gincvps ON ginvovp.typ_vps = gincvps.typ_vps
 LEFT JOIN vas.ginszmp ginszmp ON ginvovp.zmenu_prov = ginszmp.ixs_zmp
  ";
            // Accepted filters are combined with the fixed ico condition added after the loop.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();
            foreach (Telvovio.General.GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                System.String filterId = filter.FilterId.ToString();
                Telvovio.General.ApplicationServer.GWhere where = new Telvovio.General.ApplicationServer.GWhere(filter);
                // As in the ginvovl list, ico and typ_prirazeni filters pass through without
                // adding a condition.
                if (System.String.Compare(filterId, "ico") == 0)
                {
                    // Implementováno z důvodu INSERT - UPDATE
                }
                else if ((System.String.Compare(filterId, "typ_prirazeni") == 0))
                {
                    // Implementováno z důvodu INSERT - UPDATE
                }
                else if ((((System.String.Compare(filterId, "typ_obj") == 0) || (System.String.Compare(filterId, "ixs") == 0) || (System.String.Compare(filterId, "aktivita") == 0)) || (System.String.Compare(filterId, "typ_vps") == 0)))
                {
                    where.Column = ("ginvovp." + filter.FilterId.ToString());
                    whereBuilder.Add(where);
                }
                else
                {
                    throw new Telvovio.General.GNotImplementedException(33000171, 21300104, new System.Object[] { filterId });
                }
            }
            // The ico limit to GpcIco or "00000000" is always added, so this query always has a
            // WHERE clause.
            whereBuilder.Add(Telvovio.General.ApplicationServer.GWhere.In("ginvovp.ico", new Telvovio.General.IGDbType[] { new Telvovio.General.GString(this.GpcIco), new Telvovio.General.GString("00000000") }));
            if ((whereBuilder.Count > 0))
            {
                sql += (" WHERE " + whereBuilder.WhereQM);
            }
            System.Int32 messageId = 21300616;
            System.String selectSql = sql;
            {
                System.Object[] whereValues = whereBuilder.WhereValues;
                // Runs the query and gets the list that the following lines describe.
                dataList = MakeDataListFromSqlSelect(messageId, selectSql, new Telvovio.General.GDbTypeList(whereValues), a_pozadavek);
                dataList.list_description.list_name = a_pozadavek.list_name;
                // The object type is set before the access rights are derived from it.
                dataList.list_description.typ_obj = ((System.Int16)(Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvovp));
                dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
                dataList.list_description.detail_name = "detail_ginvovp_full";
                dataList.list_description.list_caption = this.GetResourceText(29809840);
                System.Collections.Generic.Dictionary<System.String, System.String> ixsTexts;
                // ixs values are named from the merged profile, property and structure map.
                ixsTexts = SelectAllProfilesStructuresProperties();
                AddComputeField(dataList, "ixs", "ixs_txt", System.TypeCode.String, TransformationStringDictionary, ixsTexts);
                System.Collections.Generic.Dictionary<System.String, System.String> captions;
                captions = new System.Collections.Generic.Dictionary<System.String, System.String>();
                // The empty captions map leaves captions to SetCaptions, based on the list name
                // and ginvovp.
                dataList.SetCaptions(captions, a_pozadavek.list_name, "ginvovp");
                // The key is typ_obj, ixs and ico.
                dataList.list_description.list_pk_fields.Add("typ_obj");
                dataList.list_description.list_pk_fields.Add("ixs");
                dataList.list_description.list_pk_fields.Add("ico");
                return dataList;
            }
        }

        /// <summary>
        /// Vybere data pro seznamy jumpy (párování) objektu GINVOVK, GINVOVL, GINVOTV, GINVOVK, GINVOOV
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, System.String> SelectAllProfilesStructuresProperties()
        {
            // Each of the three queries yields a map from id to name, both read as strings. The
            // three maps are rebuilt from the database on every call.
            System.Collections.Generic.Dictionary<System.String, System.String> profiles = MakeDataEnumStringFromSqlSelect(33000164, "SELECT ixs_pro, nazev FROM vas.ginspro");
            System.Collections.Generic.Dictionary<System.String, System.String> properties = MakeDataEnumStringFromSqlSelect(33000165, "SELECT ixs_vla, nazev FROM vas.ginsvla");
            System.Collections.Generic.Dictionary<System.String, System.String> structures = MakeDataEnumStringFromSqlSelect(33000166, "SELECT ixs_stv, nazev FROM vas.ginsstv");
            // The profiles, properties and structures are joined in that order and grouped by key,
            // so an id found in more than one table gives a single entry. First keeps the earliest
            // match: if "12" is both a profile id and a property id, the profile name wins.
            // Without the grouping, ToDictionary would throw on the repeated key. Keys are
            // compared with default string equality, so "12" and "012" stay separate.
            return System.Linq.Enumerable.ToDictionary(System.Linq.Enumerable.GroupBy(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(profiles, properties), structures), ((System.Collections.Generic.KeyValuePair<System.String, System.String> d) => d.Key)), ((System.Linq.IGrouping<System.String, System.Collections.Generic.KeyValuePair<System.String, System.String>> d) => d.Key), ((System.Linq.IGrouping<System.String, System.Collections.Generic.KeyValuePair<System.String, System.String>> d) => System.Linq.Enumerable.First(d).Value));
        }
    }
}
