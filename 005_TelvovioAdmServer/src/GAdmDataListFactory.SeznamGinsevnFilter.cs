/*
 * Builds the full event list over vas.ginsevn and records that the list was viewed.
 * Make_seznam_ginsevn_full assembles one SQL text that left-joins the login, function, person,
 * category and event-data tables. It turns each request filter into a WHERE condition and, when
 * only metadata is wanted, adds a one-row limit in the dialect of the active database. For a real
 * data query it first passes the filters to LogToTransakcniProtokol, which resolves filter values
 * to readable text and writes one transaction-protocol entry. It then runs the select, fills the
 * list description, adds a subject-type text to each row and hides technical columns.
 */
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
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory
    {
        /// <summary>
        /// Sestavi vystup datoveho seznamu pro seznam "SeznamGinsevn"
        /// </summary>
        /// <param name="a_pozadavek">Parametry pozadavku na sestaveni datoveho seznamu</param>
        private GDataList Make_seznam_ginsevn_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // For a metadata-only request on MSSQL, TOP 1 is inserted here so that only the column
            // shape is fetched. Oracle gets the same effect through ROWNUM, and MySql through
            // LIMIT, both added further down. DISTINCT also collapses an event that repeats
            // because several gindevn rows matched a text filter, since no gindevn column is
            // selected.
            string m_sql_select = $@"
                SELECT DISTINCT {(a_pozadavek.onlyMetadata ? (this.Database.Setup.ActiveDatabase == DatabaseType.MSSQL ? " TOP 1 " : "") : "")}
                ginsevn.evn_por_cislo,
                       ginsevn.log_por_cislo,
                       ginsevn.iud_por_od,
                       ginsevn.iud_por_do,
                       ginsevn.dat_evn,
                       ginsevn.ktg_evn,
                       ginsevn.typ_evn,
                       ginsevn.res_evn,
                       ginsevn.proces_id,
                       ginsevn.proces_txt,
                       ginsevn.typ_subj,
                       ginsevn.sxs_subj,
                       ginsevn.tab_name,
                       ginsevn.proces_src,
                       ginsevn.klas_evn,
                       ginsevn.ixs_aus,
                       ginsevn.priz_zobr,
                       ginsevn.zmenu_prov,
                       gincevn.ktg_evn_txt,
                       ginsfun.nazev_rf,
                       ginllog.faze,
                       ginllog.revize,
                       ginllog.comp_name,
                       ginllog.login_uziv,
                       ginllog.dat_login,
                       ginllog.dat_logout
                FROM vas.ginsevn ginsevn 
                LEFT JOIN vas.ginllog ginllog ON ginsevn.log_por_cislo = ginllog.log_por_cislo
                LEFT JOIN vas.ginsfun ginsfun ON ginllog.ixs_fun = ginsfun.ixs_fun
                LEFT JOIN vas.ginsref ginsref ON ginllog.ixs_ref = ginsref.ixs_ref
                LEFT JOIN vas.gincevn gincevn ON ginsevn.ktg_evn = gincevn.ktg_evn
                LEFT JOIN vas.gindevn gindevn ON ginsevn.evn_por_cislo = gindevn.evn_por_cislo
                  ";

            // A data or count query must carry at least one filter, so an unfiltered request
            // cannot read the whole event table. Metadata-only requests may come with no filters.
            if (a_pozadavek.onlyMetadata == false && a_pozadavek.list_filters.Length == 0)
            {
                throw new GNonFatalException("GAdmDataListFactory.Make_seznam_ginsevn_full - invalid filters");
            }

            // Collects the conditions and their values. WhereQM later gives the parameterised
            // text, and WhereValues gives the values that go with it.
            GWhereBuilder m_sql_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> m_filter in a_pozadavek.list_filters)
            {
                // The enum member name is used directly as the column-name key. Every FilterId of
                // the request must therefore spell one of the cases below.
                string fieldName = m_filter.FilterId.ToString();

                // The GWhere starts from the filter itself. Cases that set only Column keep the
                // operator and value it was built with.
                GWhere where = new GWhere(m_filter);

                switch (fieldName)
                {
                    // These names are columns of ginsevn, so the filter name is used unchanged as
                    // the column.
                    case "evn_por_cislo":
                    case "ktg_evn":
                        where.Column = "ginsevn." + m_filter.FilterId;
                        m_sql_where.Add(where);
                        break;

                    // Two filter names map onto the single dat_evn column as a closed range. For
                    // example, sending both dat_evn_from = A and dat_evn_to = B yields dat_evn >=
                    // A and dat_evn <= B.
                    case "dat_evn_from":
                        where.Column = "ginsevn.dat_evn";
                        where.Operator = OperatorEnum.GreaterThanOrEquals;
                        where.Value = m_filter.Value;
                        m_sql_where.Add(where);
                        break;

                    case "dat_evn_to":
                        where.Column = "ginsevn.dat_evn";
                        where.Operator = OperatorEnum.EqualsOrLessThan;
                        where.Value = m_filter.Value;
                        m_sql_where.Add(where);
                        break;

                    // ixs_su lives on ginsref, which is reached through ginllog.ixs_ref. A
                    // condition on a left-joined column also drops events whose join found no row,
                    // because the NULL fails the comparison.
                    case "ixs_su":
                        where.Column = "ginsref." + m_filter.FilterId.ToString();
                        m_sql_where.Add(where);
                        break;

                    // The organisational unit is taken from ginsfun, which is joined through
                    // ginllog.ixs_fun.
                    case "ixs_orj":
                        where.Column = "ginsfun." + m_filter.FilterId.ToString();
                        m_sql_where.Add(where);
                        break;

                    // These filters compare directly against columns of the login record ginllog.
                    case "ixs_ins":
                    case "ixs_fun":
                    case "ixs_ref":
                    case "login_uziv":
                    case "ip_adr":
                    case "faze":
                    case "login_win":
                        where.Column = "ginllog." + m_filter.FilterId.ToString();
                        m_sql_where.Add(where);
                        break;

                    // The name and value filters search the event data rows for a contained
                    // substring rather than an exact match.
                    case "var_value_txt":
                    case "var_name_txt":
                        where.Column = "gindevn." + m_filter.FilterId.ToString();
                        where.Operator = OperatorEnum.Contains;
                        where.Value = m_filter.Value;
                        m_sql_where.Add(where);
                        break;

                    // Any filter name without a case aborts the whole list instead of being
                    // silently ignored.
                    default: throw new GNotImplementedException("GAdmDataListFactory.Make_seznam_ginsevn_full - unknown filter field");
                }
            }

            // Oracle has no TOP or LIMIT, so the one-row metadata limit becomes a WHERE condition.
            // Because it is added to the builder, it also makes the WHERE clause below appear.
            if (a_pozadavek.onlyMetadata && this.Database.Setup.ActiveDatabase == DatabaseType.Oracle)
            {
                m_sql_where.Add(new GWhere("ROWNUM", OperatorEnum.Equals, new GInt16(1)));
            }

            // With no conditions (a metadata request without filters on MSSQL or MySql), no WHERE
            // keyword is appended.
            if (m_sql_where.Count > 0)
            {
                m_sql_select += " WHERE " + m_sql_where.WhereQM;
            }

            if (a_pozadavek.onlyCount == false)
            { // do zaznamu neprodel - nemuzu pouzivat order by, protoze se 'misto' where pouziva 'false' podminka
                // Orders by event date, newest first.
                m_sql_select += " ORDER BY dat_evn DESC ";
            }

            // MySql takes its one-row limit as a trailing LIMIT. It must follow ORDER BY, which is
            // why it is appended last.
            m_sql_select += a_pozadavek.onlyMetadata ? (this.Database.Setup.ActiveDatabase == DatabaseType.MySql ? " LIMIT 1 " : "") : "";

            GDataList m_dl;

            // Only real data queries are recorded in the protocol. Metadata and count requests are
            // not.
            if (a_pozadavek.onlyMetadata == false && a_pozadavek.onlyCount == false)
            {
                // The cast succeeds only when the request's filter enum is
                // GTraProUdalostFilterEnum. For any other enum, an empty array is logged instead.
                LogToTransakcniProtokol(a_pozadavek.list_filters.ToArray() as GFilter<GTraProUdalostFilterEnum>[] ?? Array.Empty<GFilter<GTraProUdalostFilterEnum>>());
            }

            // The SQL text and the builder's values are passed together, so the placeholders in
            // WhereQM are bound inside MakeDataListFromSqlSelect.
            m_dl = this.MakeDataListFromSqlSelect(m_sql_select, m_sql_where.WhereValues, a_pozadavek);

            m_dl.list_description.list_name = a_pozadavek.list_name;
            m_dl.list_description.typ_obj = GGincobjEnumShort.Ginsevn;
            m_dl.list_description.data_right = this.Make_DataAccessRight(m_dl.list_description.typ_obj);
            m_dl.list_description.detail_name = "detail_ginsevn_full";
            m_dl.list_description.list_caption = this.GetResourceText("userEventsFullList");
            // Declares the computed column typ_subj_txt, which is not in the select. Its values
            // are filled row by row below.
            m_dl.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Cis,
                field_caption = GResources.GetResourceText("GAdmDataListFactory.Make_seznam_ginsevn_full.list_description.list_fields.typSubjTxt"),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 150,
                field_name = "typ_subj_txt",
                field_visible = true
            });

            // Runs unless both onlyMetadata and onlyCount are set.
            if ((!a_pozadavek.onlyMetadata) || (!a_pozadavek.onlyCount))
            {
                // Loads every object type with its text once. Each row is then resolved in memory
                // rather than with one query per row.
                List<GGincobjDto> typyObjektu = this.FillDto<GGincobjDto>(
                new GSelectBuilder()
                .Add("typ_obj")
                .Add("typ_obj_txt")
                .From("vas.gincobj")
                ).ToList();

                // Rows without a typ_subj key get no typ_subj_txt entry. Rows whose type is
                // missing from gincobj get an empty string.
                m_dl.list_data.ForEach(item =>
                {
                    object typSubjektu = new object();
                    if (item.TryGetValue("typ_subj", out typSubjektu))
                    {
                        // typ_subj arrives as an untyped value and is parsed so it can be compared
                        // with typ_obj.
                        GInt16 typSubjektuGInt16 = GInt16.Parse(typSubjektu);
                        GGincobjDto typSubjektuDto = typyObjektu.Find(delegate (GGincobjDto objekt) { return objekt.typ_obj == typSubjektuGInt16; });
                        // Find returns the default value when no type matches, which selects the
                        // empty-text branch.
                        if (typSubjektuDto != default(GGincobjDto))
                        {
                            item.Add("typ_subj_txt", typSubjektuDto.typ_obj_txt);
                        }
                        else
                        {
                            item.Add("typ_subj_txt", "");
                        }

                    }
                });
            }
            // These columns stay in the data and are only hidden from display. For example,
            // typ_subj is still needed to compute typ_subj_txt.
            this.SetCanVisible(m_dl.list_description.list_fields, "proces_id", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "iud_por_od", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "iud_por_do", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "typ_subj", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "tab_name", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "klas_evn", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "ixs_aus", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "priz_zobr", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "res_evn", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "ktg_evn", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "typ_evn", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "proces_src", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "zmenu_prov", false);

            var captionGroups = new Dictionary<string, string>();
            // An empty group dictionary is passed, so captions come from the list name and the
            // ginsevn table key alone.
            m_dl.SetCaptions(captionGroups, a_pozadavek.list_name, "ginsevn");
            // evn_por_cislo identifies a row for opening its detail.
            m_dl.list_description.list_pk_fields.Add("evn_por_cislo");
            // dat_evn is marked as date-time so its time part is kept.
            this.SetBaseType(m_dl.list_description.list_fields, "dat_evn", GFieldBaseTypeEnum.DateTime);
            // Sets the display order of the listed fields, starting with the event date.
            this.SetFieldstOrder(m_dl.list_description.list_fields, "dat_evn,proces_txt,evn_por_cislo,nazev_rf,faze,revize,comp_name,login_uziv,dat_login,dat_logout,log_por_cislo");
            return m_dl;
        }

        /// <summary>
        /// Builds one protocol item per filter, or per value for the category and instance filters,
        /// and resolves codes to names with small lookups. It then writes one protocol entry for
        /// the viewing action and commits.
        /// </summary>
        private void LogToTransakcniProtokol(GFilter<GTraProUdalostFilterEnum>[] filters)
        {
            List<GTransactionProtocolItem> m_data = new List<GTransactionProtocolItem>();
            GString nazevPolozky = "Gin.ginsevn.view.filter";
            for (int i = 0; i < filters.Length; i++)
            {
                // The category filter can carry several values. Each value is logged separately
                // together with its category text from gincevn.
                if (filters[i].FilterId == GTraProUdalostFilterEnum.KtgEvn)
                {
                    foreach (var value in filters[i].Values)
                    {
                        GString desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_senam_ginsevn_full_ins_7"
                        , "SELECT ktg_evn_txt FROM vas.gincevn WHERE ktg_evn = :ktg_evn",
                        new { ktg_evn = value });
                        m_data.Add(new GTransactionProtocolItem(nazevPolozky, "Filter - Kategorie událostí:", value.ToString(), desc, 1, 1));
                    }
                }
                else if (filters[i].FilterId == GTraProUdalostFilterEnum.IxsIns)
                {
                    // The instance filter is also multi-valued. Each value is logged with its
                    // instance name from ginsins.
                    foreach (var value in filters[i].Values)
                    {
                        GString desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_9",
                        "SELECT nazev FROM vas.ginsins WHERE ixs_ins = :ixs_ins",
                        new { ixs_ins = value });
                        m_data.Add(new GTransactionProtocolItem(nazevPolozky, "Filter - událost instance:", value.ToString(), desc, 1, 1));
                    }
                }
                else
                {
                    // Every other filter yields exactly one item. A filter id without a case below
                    // is still logged, with empty label, value and description.
                    GString desc = new GString("");
                    GString hodnota = new GString("");
                    GString hodnotaFiltru = new GString();
                    switch (filters[i].FilterId)
                    {
                        case GTraProUdalostFilterEnum.DatEvnFrom:
                            // The label and text depend on whether the bound value is a plain date
                            // or a date with time. A value of neither type leaves all three
                            // strings empty.
                            if (filters[i].Value is GDate valueGDate)
                            {
                                hodnota = "Filter - Datum OD:";
                                desc = valueGDate.BaseValue.ToShortDateString();
                                hodnotaFiltru = valueGDate.ToString();
                            }
                            else if (filters[i].Value is GDateTime valueGDateTime)
                            {
                                hodnota = "Filter - Datum a čas OD:";
                                // Date and time are joined by one space, using the short formats
                                // of the current culture.
                                desc = valueGDateTime.BaseValue.ToShortDateString() + " " + valueGDateTime.BaseValue.ToShortTimeString();
                                hodnotaFiltru = valueGDateTime.ToString();
                            }
                            break;
                        case GTraProUdalostFilterEnum.DatEvnTo:
                            if (filters[i].Value is GDate valueGDate1)
                            {
                                hodnota = "Filter - Datum DO:";
                                desc = valueGDate1.BaseValue.ToShortDateString();
                                hodnotaFiltru = valueGDate1.ToString();
                            }
                            else if (filters[i].Value is GDateTime valueGDateTime1)
                            {
                                hodnota = "Filter - Datum a čas DO:";
                                desc = valueGDateTime1.BaseValue.ToShortDateString() + " " + valueGDateTime1.BaseValue.ToShortTimeString();
                                hodnotaFiltru = valueGDateTime1.ToString();
                            }
                            break;
                        case GTraProUdalostFilterEnum.IxsSu:
                            hodnota = "Filter - ze spisového uzlu:";
                            // The code of the file node is logged together with its official name
                            // from ginspod.
                            desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_7",
                            "SELECT ofic_nazev FROM vas.ginspod WHERE ixs_su = :ixs_su",
                            new { ixs_su = filters[i].Value });
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.IxsOrj:
                            hodnota = "Filter - z organizační jednotky:";
                            desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_8",
                            "SELECT nazev FROM vas.ginsorj WHERE ixs_orj = :ixs_orj",
                            new { ixs_orj = filters[i].Value });
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.Faze:
                            hodnota = "Filter - událost prog. fáze:";
                            desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_9",
                            "SELECT faze_txt FROM vas.gincfaz WHERE faze = :faze",
                            new { faze = filters[i].Value });
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        // Free-text filters have no lookup table, so the raw value serves as both
                        // description and logged value.
                        case GTraProUdalostFilterEnum.IpAdr:
                            hodnota = "Filter - událost ze stanice:";
                            desc = filters[i].Value.ToString();
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.IxsFun:
                            hodnota = "Filter - funkční místo:";
                            desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_10",
                            "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
                            new { ixs_fun = filters[i].Value });
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.IxsRef:
                            hodnota = "Filter - osoba:";
                            desc = this.Database.DbSelectGString("SQL_GAdmDataListFactory.Make_seznam_ginsevn_full_ins_11",
                            "SELECT nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref",
                            new { ixs_ref = filters[i].Value });
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.LoginUziv:
                            hodnota = "Filter - GINIS login:";
                            desc = filters[i].Value.ToString();
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.LoginWin:
                            hodnota = "Filter - Windows login:";
                            desc = filters[i].Value.ToString();
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.VarNameTxt:
                            hodnota = "Filter - obsahující v názvu dat:";
                            desc = filters[i].Value.ToString();
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        case GTraProUdalostFilterEnum.VarValueTxt:
                            hodnota = "Filter - obsahující v hodnotě dat:";
                            desc = filters[i].Value.ToString();
                            hodnotaFiltru = filters[i].Value.ToString();
                            break;
                        default:
                            break;
                    }
                    m_data.Add(new GTransactionProtocolItem(nazevPolozky, hodnota, hodnotaFiltru, desc, 1, 1));
                }
            }

            // The protocol server is created through the factory so that it works within this
            // object's context. Write is called before Commit, so the entry is saved by that
            // commit.
            GTransactionProtocol trl = this.CreateServer<GTransactionProtocol>();
            trl.Write("Gin.ginsevn.view", "Akce: [Zobrazení obsahu transakčního protokolu]", 13100, 0, 1, (short)GGincobjEnumShort.Ginsevn, "", GGincobjEnumShort.Ginsevn.STabName, m_data.ToArray());
            base.Commit();
        }
    }
}
