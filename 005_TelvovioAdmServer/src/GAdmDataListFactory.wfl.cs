/*
 * Builds the full data list of template tasks from wfldssa. A SELECT with correlated subqueries
 * reads each row, and VytvorWhere turns the request filters into its condition. Most text columns
 * are then added through AddComputeField, each paired with a lookup dictionary; these are read by
 * their own SQL queries, except priz_den_poz_prac, which is built from two resource texts. Two
 * more text columns, ixs_ssa_1_txt and ixs_ssa_2_txt, are declared by hand and, unless only
 * metadata was requested, filled row by row by matching against the template table. Captions and
 * the two-column key ixs_ssa, radek_sab are set last.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;

    public partial class GAdmDataListFactory
    {
        private GDataList Make_seznam_wfldssa_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum
        {
            // The three subqueries each look up the wflcssu row that matches the task on ktg_typ,
            // radek_ktg and var_proc. They return the task name, the role character through
            // wflcksr, and ktg_sch_role, which the ktg_sch_role lookup below translates.
            var sql = @"
                    SELECT 
                    wfldssa.ixs_ssa,
                           wfldssa.radek_sab,
                           wfldssa.ixs_sro,
                           wfldssa.priz_opak_role,
                           wfldssa.sch_pov,
                           wfldssa.sch_uroven,
                           wfldssa.typ_pozad_pod,
                           wfldssa.typ_pozad_pod_pozn,
                           wfldssa.dnu_pozad,
                           wfldssa.ktg_typ,
                           wfldssa.radek_ktg,
                           wfldssa.aktivita,
                           wfldssa.dat_zmena,
                           wfldssa.zmenu_prov,
                           wfldssa.hodin_poz_abs,
                           wfldssa.priz_den_poz_prac,
                           wfldssa.priz_edit_termin,
                           wfldssa.priz_opak,
                           wfldssa.var_proc,
                           wfldssa.id_alg,
                           wfldssa.priz_opa,
                           wfldssa.ixs_dpo,
                           wfldssa.stav_schvproc,
                           wfldssa.ixs_ssa_1,
                           wfldssa.ixs_ssa_2,
                           wfldssa.priz_fikce_vyrizen,
                           wfldssa.akce_epk,
                           wfldssa.priz_konv,
                    ( SELECT wflcssu.nazev_ukon FROM vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcssu.var_proc = wfldssa.var_proc )	nazev_ukon,
			        ( SELECT wflcksr.sch_role_char FROM vas.wflcksr wflcksr, vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcksr.ktg_sch_role = wflcssu.ktg_sch_role AND wflcssu.var_proc = wfldssa.var_proc )	sch_role_char,
			        ( SELECT wflcssu.ktg_sch_role FROM vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcssu.var_proc = wfldssa.var_proc )	ktg_sch_role,
                      ginszmp.nazev_rf zmenu_prov_txt
                      FROM vas.wfldssa wfldssa
                      LEFT JOIN vas.ginszmp ginszmp ON wfldssa.zmenu_prov = ginszmp.ixs_zmp
                      ";
            // VytvorWhere builds the condition for the wfldssa alias from the request filters, in
            // place of the per-column switch used by the other lists.
            GWhereBuilder w = this.VytvorWhere<TFilterId>("wfldssa", a_pozadavek.list_filters);
            // The WHERE and the ORDER BY radek_sab are appended together, only when at least one
            // condition exists.
            if (w.Count > 0) {
                sql = string.Concat(sql, " WHERE ", w.WhereQM, " ORDER BY radek_sab ASC");
            }

            GDataList list = this.MakeDataListFromSqlSelect(
               21300616,
               sql,
               new GDbTypeList(w.WhereValues),
               a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Wfldssa;
            list.list_description.data_right = this.Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_wfldssa_full";
            
            // "Úkoly šablony schvalovacího procesu (plné)".
            list.list_description.list_caption = this.GetResourceText(29809358);

            //zjistím číselník názvů sazeb
            Dictionary<string, string> dctSro = this.MakeDataEnumStringFromSqlSelect(
               33000518, // '#2?Problém s formulářem schvalovacích sazeb.'.
               "SELECT ixs_sro, nazev FROM vas.wflssro ");

            // String-keyed lookups go with TransformationStringDictionary and the int-keyed ones
            // below with TransformationShortDictionary. Each call names the code column first,
            // then the new text column, its type, the transformation and its dictionary.
            this.AddComputeField(
                list,
                "ixs_sro",
                "ixs_sro_txt",
                TypeCode.String,
                this.TransformationStringDictionary,
                dctSro);
  
              //zjistím číselník názvů šablon schvalovacího procesu
            Dictionary<string, string> dctSsa = this.MakeDataEnumStringFromSqlSelect(
               33000517,
               "SELECT ixs_ssa, nazev FROM vas.wflsssa ");

            // ixs_ssa, the first key column, gets its template name from wflsssa here. The same
            // table is queried again further down for ixs_ssa_1 and ixs_ssa_2.
            this.AddComputeField(
                list,
                "ixs_ssa",
                "ixs_ssa_txt",
                TypeCode.String,
                this.TransformationStringDictionary,
                dctSsa);

              //zjistím číselník dodatečného odpovědného pracovníka
            Dictionary<string, string> dctDpo = this.MakeDataEnumStringFromSqlSelect(
               33000519,
               "SELECT ixs_dpo, nazev FROM vas.wflsdpo ");
            //add prázdný záznam do slovníku
            if (!dctDpo.ContainsKey(" "))
            {
                // Both extra keys are added only when missing, because Dictionary.Add throws on a
                // duplicate key. A blank code thus maps to a single space instead of having no
                // entry.
                dctDpo.Add(" ", " ");
            }

            // The same single-space text is given to this fixed code.
            if (!dctDpo.ContainsKey("0000AW40000I"))
            {
                dctDpo.Add("0000AW40000I", " ");
            }

            this.AddComputeField(
                list,
                "ixs_dpo",
                "ixs_dpo_txt",
                TypeCode.String,
                this.TransformationStringDictionary,
                dctDpo);

              //zjistím číselník stavu rozpracovanosti schvalovacího procesu
            Dictionary<int, string> dctStp = this.MakeDataEnumShortFromSqlSelect(
               33000520, // '#2?Problém s Zjišťování číselníku stavu rozpracovanosti schvalovacího procesu ze systému GINIS.'.
               "SELECT stav_schvproc, nazev FROM vas.wflsstp ");
            // Status 0 gets a single-space text when wflsstp has no row for it.
            if (!dctStp.ContainsKey(0))
            {
                dctStp.Add(0, " ");
            }

            this.AddComputeField(
                list,
                "stav_schvproc",
                "stav_schvproc_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctStp);
           
              //zjistím číselník priznaku opakovaní faze procesu
              Dictionary<int, string> dctOpok = this.MakeDataEnumShortFromSqlSelect(
               33000521,
               "SELECT priz_opak, priz_opak_txt FROM vas.wflcpok ");

            this.AddComputeField(
                list,
                "priz_opak",
                "priz_opak_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctOpok);

              //zjistím číselník typu akce
              Dictionary<int, string> dctOpa = this.MakeDataEnumShortFromSqlSelect(
               33000522,
               "SELECT priz_opa, priz_opa_txt FROM vas.wflcopa ");

            this.AddComputeField(
                list,
                "priz_opa",
                "priz_opa_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctOpa);

              //zjistím číselník příznaku zadávání termínu u ukolu šablony SP
              Dictionary<int, string> dctpet = this.MakeDataEnumShortFromSqlSelect(
               33000523,
               "SELECT priz_edit_termin, priz_edit_termin_t FROM vas.wflcpet ");

            this.AddComputeField(
                list,
                "priz_edit_termin",
                "priz_edit_termin_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctpet);

              //zjistím číselník schvalovací role
              Dictionary<int, string> dctKsr = this.MakeDataEnumShortFromSqlSelect(
               33000524,
               "SELECT ktg_sch_role, ktg_sch_role_txt FROM vas.wflcksr");

            // ktg_sch_role here is the column produced by the third subquery, not a stored column
            // of wfldssa.
            this.AddComputeField(
                list,
                "ktg_sch_role",
                "ktg_sch_role_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctKsr);

              //zjistím číselník příznaku představující den pozadavku 
              var dctPpd = new Dictionary<int, string>();
            // This lookup is not read from the database: code 0 and code 1 each get a resource
            // text.
            dctPpd.Add(0, this.GetResourceText(21300251));
            dctPpd.Add(1, this.GetResourceText(21300252));
            this.AddComputeField(
                list,
                "priz_den_poz_prac",
                "priz_den_poz_prac_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctPpd);

              //zjistím číselník povinnosti schvalování
              Dictionary<int, string> dctSpu = this.MakeDataEnumShortFromSqlSelect(
               33000525,
               "SELECT sch_pov, sch_pov_txt FROM vas.wflcspu");

            this.AddComputeField(
                list,
                "sch_pov",
                "sch_pov_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctSpu);

              //zjistím číselník typu podání požadavku
              Dictionary<int, string> dctTpp = this.MakeDataEnumShortFromSqlSelect(
               33000526,
               "SELECT typ_pozad_pod, typ_pozad_pod_txt FROM vas.wflctpp");

            this.AddComputeField(
                list,
                "typ_pozad_pod",
                "typ_pozad_pod_txt",
                TypeCode.String,
                this.TransformationShortDictionary,
                dctTpp);

             //přidám pole pro jména šablon v polích ixs_ssa_1_txt a ixs_ssa_2_txt
              list.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000348), // "Typ vazby 1.".
                field_is_pk = false,
                field_mandatory = false,
                field_name = "ixs_ssa_1_txt",
                field_visible = true
            });
            // These two descriptions are added by hand because they are not computed fields. They
            // are visible, optional, non-key string columns whose values are set in the loop
            // below, and they exist in the description even when only metadata is requested.
            list.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000349), // "Typ vazby 2.".
                field_is_pk = false,
                field_mandatory = false,
                field_name = "ixs_ssa_2_txt",
                field_visible = true
            });
            //data plníme jen tehdy, nejde-li pouze o metadata
            if (!a_pozadavek.onlyMetadata)
            {
                //vyplním slovník s šablonama
                var sablony = this.FillDto<GWflsssaDto>(
                    new GSelectBuilder()
                        .Add("wflsssa.ixs_ssa")
                        .Add("wflsssa.nazev")
                        .From("vas.wflsssa wflsssa"))
                        .ToList();

                //nahradím ixs původní šablony ixs_ssa_1 a ixs_ssa_2 názvy šablon. Pokud šablona už neexistuje ve slovníku, aplikuje se na dto <Null> 
                list.list_data.ForEach(item =>
                {
                    // The objects created here are replaced by TryGetValue's out value. A row
                    // without an ixs_ssa_1 or ixs_ssa_2 entry gets no matching text entry at all.
                    object ixsSsa1 = new object();
                    object ixsSsa2 = new object();
                    if (item.TryGetValue("ixs_ssa_1", out ixsSsa1))
                    {
                        // The stored value is formatted as a string, wrapped in GString and
                        // trimmed, then compared with the trimmed ixs_ssa of each template, so
                        // surrounding padding on either side does not prevent a match.
                        var ssa1 = sablony.Where(sablona => new GString(string.Format("{0}", ixsSsa1)).Trim() == sablona.ixs_ssa.Trim())
                            .ToList();
                        // With several matches the first template's name is used; with none,
                        // GString.Null is stored so the column is still present for that row.
                        if (ssa1.Count() > 0)
                        {
                            item.Add("ixs_ssa_1_txt", ssa1[0].nazev);
                        }
                        else
                        {
                            item.Add("ixs_ssa_1_txt", GString.Null);
                        }
                    }

                    if (item.TryGetValue("ixs_ssa_2", out ixsSsa2))
                    {
                        var ssa2 = sablony.Where(sablona => new GString(string.Format("{0}", ixsSsa2)).Trim() == sablona.ixs_ssa.Trim())
                                .ToList();
                        if (ssa2.Count() > 0)
                        {
                            item.Add("ixs_ssa_2_txt", ssa2[0].nazev);
                            // This return only ends the current row's lambda call. It skips the
                            // GString.Null add below, so the row receives exactly one
                            // ixs_ssa_2_txt.
                            return;
                        }

                        item.Add("ixs_ssa_2_txt", GString.Null);
                    }
                });
            }

            // An empty dictionary is passed, so this method supplies no caption entries of its
            // own.
            Dictionary<string, string> dctCap = new Dictionary<string, string>();

            list.SetCaptions(
              dctCap,
              a_pozadavek.list_name,
              "wfldssa");

            // A row is identified by the template ixs_ssa together with its row number radek_sab.
            list.list_description.list_pk_fields.Add("ixs_ssa");
            list.list_description.list_pk_fields.Add("radek_sab");

            return list;
        }
    }
}
