/*
 * Builds administration data lists for four tables. Each generic method starts from a fixed SQL
 * SELECT joined to lookup tables and turns the request's filters into a parameterised condition
 * with a GWhereBuilder. It runs the query through MakeDataListFromSqlSelect, then fills the list
 * description: name, object type, access right, detail form, caption and primary key. Each method
 * accepts only its own set of filter ids, and the enum member names double as column names; any
 * other id stops the build with GNotImplementedException. The query has to run before the
 * description is filled, because the description belongs to the list the query returns.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;

    public partial class GAdmDataListFactory
    {
        private GDataList Make_seznam_ginssfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The comma join with a WHERE on zmenu_prov acts as an inner join, so a ginssfu row
            // whose zmenu_prov has no match in ginszmp is left out. Because the text already ends
            // in a WHERE clause, filter conditions are appended later with AND.
            string sql = @"
                SELECT 
                ginssfu.ixs_sfu,
                       ginssfu.nazev,
                       ginssfu.zkratka,
                       ginssfu.poznamka,
                       ginssfu.dat_zmena,
                       ginssfu.aktivita,
                       ginszmp.nazev_rf    zmenu_prov_txt
                 FROM vas.ginssfu ginssfu, 
                      vas.ginszmp    ginszmp
                 WHERE ginssfu.zmenu_prov = ginszmp.ixs_zmp  ";

            GWhereBuilder w = new GWhereBuilder();
            // Each filter's enum member name is both the switch key and the column name, so the
            // members must be spelled exactly like the ginssfu columns; for example a filter whose
            // id is aktivita becomes a condition on ginssfu.aktivita.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                String fi = filter.FilterId.ToString();
                GWhere gw = new GWhere(filter);
                switch (fi)
                {
                    case "ixs_sfu":
                    case "aktivita":
                        gw.Column = @"ginssfu." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    // Any other filter id aborts the whole list instead of being ignored. The
                    // first resource id is the specific message, the second the general SQL
                    // message, and the filter name fills the message placeholder.
                    default:
                        throw new GNotImplementedException(
                            21300663, // "Problém při vyhledání funkcí společenstva. Neočekávaný filtr '#1'.".
                            21300104, // "Problém při provádění SQL dotazů.",
                            new object[] { fi });
                }
            }

            // With no accepted filters the base query runs unchanged. Otherwise the builder's
            // condition text is joined with AND, and its values are passed separately as
            // parameters through GDbTypeList.
            if (w.Count > 0)
            {
                sql = string.Concat(sql, " AND ", w.WhereQM);
            }

            var list = this.MakeDataListFromSqlSelect(
               21300616,
               sql,
               new GDbTypeList(w.WhereValues));

            // The description is filled only after the query, since it lives on the list the query
            // returned; the access right is computed from the object type set on the line before.
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginssfu;
            list.list_description.data_right = this.Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginssfu_full";
            
            // "Funkce společenstva (plné)".
            list.list_description.list_caption = this.GetResourceText(29802673);

            // SetCaptions gets an empty dictionary here, so this method supplies no caption
            // entries of its own besides the list name and the table name.
            Dictionary<string, string> dct = new Dictionary<string, string>();
            list.SetCaptions(
              dct,
              a_pozadavek.list_name,
              "ginssfu");
            // ixs_sfu alone identifies a row of this list.
            list.list_description.list_pk_fields.Add("ixs_sfu");
            return list;

        }

        private GDataList Make_seznam_gindsfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // Every join is LEFT, so a link whose function, community function or change record is
            // missing still appears, with a null text column.
            string sql = @"
                SELECT 
                       gindsfu.aktivita,
                       gindsfu.dat_zmena,
                       gindsfu.ixs_sfu,
                       gindsfu.ixs_fun,
                       ginssfu.nazev ixs_sfu_txt,
                       ginsfun.nazev_rf ixs_fun_txt,
                       ginszmp.nazev_rf    zmenu_prov_txt
                 FROM vas.gindsfu gindsfu
                 LEFT JOIN vas.ginszmp ginszmp ON gindsfu.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.ginssfu ginssfu ON gindsfu.ixs_sfu = ginssfu.ixs_sfu
                 LEFT JOIN vas.ginsfun ginsfun ON gindsfu.ixs_fun = ginsfun.ixs_fun
               ";

            GWhereBuilder w = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                // ixs_sfu, ixs_fun and aktivita are accepted and mapped to the gindsfu columns in
                // the same way as in the ginssfu list.
                String fi = filter.FilterId.ToString();
                GWhere gw = new GWhere(filter);
                switch (fi)
                {
                    case "ixs_sfu":
                    case "ixs_fun":
                    case "aktivita":
                        gw.Column = @"gindsfu." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    default:
                        throw new GNotImplementedException(
                            21300672, // "Problém při hledání vazby funkce a funkce společenstva. Neočekávaný filtr '#1'.".
                            21300104, // "Problém při provádění SQL dotazů.",
                            new object[] { fi });
                }
            }
            // The base text has no WHERE, so the first condition must open one here.
            if (w.Count > 0)
            {
                sql = string.Concat(sql, " WHERE ", w.WhereQM);
            }

            var list = this.MakeDataListFromSqlSelect(
               21300616,
               sql,
               new GDbTypeList(w.WhereValues));

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Gindsfu;
            // The access right is taken from the Ginssfu object type, not from the Gindsfu type
            // stored in typ_obj.
            list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginssfu);
            list.list_description.detail_name = "detail_gindsfu_full";
            
            // "Vazby funkcí a funkcí společenstva (plné)".
            list.list_description.list_caption = this.GetResourceText(29802263);

            var dct = new Dictionary<string, string>();
            list.SetCaptions(
              dct,
              a_pozadavek.list_name,
              "gindsfu");
            // The key is composite: a row is identified by the pair ixs_sfu and ixs_fun, added in
            // that order.
            list.list_description.list_pk_fields.Add("ixs_sfu");
            list.list_description.list_pk_fields.Add("ixs_fun");
            return list;

        }

        private GDataList Make_seznam_ginvsfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The last join goes through ginsfun rather than ginvsfu. ixs_ref_txt comes from the
            // reference row of the linked function, so it is null whenever that function row is
            // missing.
            string sql = @"
            SELECT 
                   ginvsfu.ixs_fun,
                   ginvsfu.ixs_sfu,
                   ginvsfu.typ_prist_sfu,
                   ginvsfu.dat_zmena,
                   ginvsfu.aktivita,
                   ginszmp.nazev_rf    zmenu_prov_txt,
                   ginsfun.nazev ixs_fun_txt,
                   ginssfu.nazev ixs_sfu_txt,
                   ginsref.nazev ixs_ref_txt
             FROM vas.ginvsfu ginvsfu
             LEFT JOIN vas.ginszmp ginszmp ON ginvsfu.zmenu_prov = ginszmp.ixs_zmp
             LEFT JOIN vas.ginsfun ginsfun ON ginvsfu.ixs_fun = ginsfun.ixs_fun
             LEFT JOIN vas.ginssfu ginssfu ON ginvsfu.ixs_sfu = ginssfu.ixs_sfu
             LEFT JOIN vas.ginsref ginsref ON ginsfun.ixs_ref = ginsref.ixs_ref
              ";

            GWhereBuilder w = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                String fi = filter.FilterId.ToString();
                GWhere gw = new GWhere(filter);
                // Besides the two ids and aktivita, typ_prist_sfu is also a valid filter here; it
                // matches the third key column.
                switch (fi)
                {
                    case "ixs_fun":
                    case "ixs_sfu":
                    case "typ_prist_sfu":
                    case "aktivita":
                        gw.Column = @"ginvsfu." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    default:
                        throw new GNotImplementedException(
                            21300673, // "Problém při hledání vazby funkce a funkce společenstva. Neočekávaný filtr '#1'.".
                            21300104, // "Problém při provádění SQL dotazů.",
                            new object[] { fi });
                }
            }
            if (w.Count > 0)
            {
                sql = string.Concat(sql, " WHERE ", w.WhereQM);
            }

            var list = this.MakeDataListFromSqlSelect(
               21300616,
               sql,
               new GDbTypeList(w.WhereValues));

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginvsfu;
            // As in the gindsfu list, rights follow the Ginssfu object type rather than typ_obj.
            list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginssfu);
            list.list_description.detail_name = "detail_ginvsfu_full";
            
            // "Vazby funkcí na funkce společenstva (plné)".
            list.list_description.list_caption = this.GetResourceText(29802908);

            // The typ_prist_sfu codes and texts are read from ginctps into an int-keyed dictionary
            // by a separate query on every build. AddComputeField then gets typ_prist_sfu as the
            // code column and typ_prist_sfu_txt as the new string column, with
            // TransformationShortDictionary and that dictionary.
            Dictionary<int, string> dct = this.MakeDataEnumShortFromSqlSelect(
               21300670,
               "SELECT typ_prist_sfu, typ_prist_sfu_txt FROM vas.ginctps");
            this.AddComputeField(
                list,
                "typ_prist_sfu",
                "typ_prist_sfu_txt",
                System.TypeCode.String,
                this.TransformationShortDictionary,
                dct);

            Dictionary<string, string> dct1 = new Dictionary<string, string>();
            list.SetCaptions(
              dct1,
              a_pozadavek.list_name,
              "ginvsfu");
            // Three-column key in the order ixs_fun, ixs_sfu, typ_prist_sfu.
            list.list_description.list_pk_fields.Add("ixs_fun");
            list.list_description.list_pk_fields.Add("ixs_sfu");
            list.list_description.list_pk_fields.Add("typ_prist_sfu");
            return list;

        }

        private GDataList Make_seznam_spisspi_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // ixs_su_txt, typ_spi_txt and zmenu_prov_txt come from LEFT JOINs, so each stays null
            // when its lookup row is missing while the spisspi row is still listed.
            string sql = @"
SELECT 
spisspi.ixs_spi,
       spisspi.zkratka,
       spisspi.ixs_su,
       spisspi.typ_spi,
       spisspi.nazev,
       spisspi.poznamka,
       spisspi.aktivita,
       spisspi.dat_zmena,
       spisspi.zmenu_prov,
       spisspi.format_zn_zup,
       spisspi.format_zn_vyl,
       spisspi.ixs_isu,
       ginspod.nazev    ixs_su_txt,
       spictsp.typ_spi_txt    typ_spi_txt,
       ginszmp.nazev_rf    zmenu_prov_txt
 FROM vas.spisspi spisspi 
 LEFT JOIN vas.ginspod ginspod ON spisspi.ixs_su = ginspod.ixs_su
 LEFT JOIN vas.spictsp spictsp ON spisspi.typ_spi = spictsp.typ_spi
 LEFT JOIN vas.ginszmp ginszmp ON spisspi.zmenu_prov = ginszmp.ixs_zmp ";

            GWhereBuilder w = new GWhereBuilder();
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                String fi = filter.FilterId.ToString();
                GWhere gw = new GWhere(filter);
                // Each of the four accepted ids maps to the spisspi column of the same name; the
                // separate cases all do the same work.
                switch (fi)
                {
                    case "ixs_spi":
                        gw.Column = @"spisspi." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    case "ixs_su":
                        gw.Column = @"spisspi." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    case "typ_spi":
                        gw.Column = @"spisspi." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    case "aktivita":
                        gw.Column = @"spisspi." + filter.FilterId.ToString();
                        w.Add(gw);
                        break;
                    default:
                        throw new GNotImplementedException(
                            21300824, // "Problém při provádění SQL dotazů. Neznámý typ parametru '#1'.".
                            21300104, // "Problém při provádění SQL dotazů.",
                            new object[] { fi });
                }
            }
            if (w.Count > 0)
            {
                sql = string.Concat(sql, " WHERE ", w.WhereQM);
            }


            // This call also passes the whole request, which the other three lists in this file do
            // not.
            var list = this.MakeDataListFromSqlSelect(
               21300616,
               sql,
               new GDbTypeList(w.WhereValues),
                a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Spisspi;
            // Rights follow the list's own object type, as in the ginssfu list.
            list.list_description.data_right = this.Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_spisspi_full";
            
            // "Specifické číselníky procesu (plné)".
            list.list_description.list_caption = this.GetResourceText(29807727);

            var dct = new Dictionary<string, string>();
            list.SetCaptions(
              dct,
              a_pozadavek.list_name,
              "spisspi");
           
            // ixs_spi alone is the key.
            list.list_description.list_pk_fields.Add("ixs_spi");
            return list;
        }
    }
}
