/*
 * Builds and runs a paged list query over active stored files (wflsixb) that are joined to their
 * latest history row, to the epx link and to the pid record. Select adds the columns, the
 * comma-separated tables and the base join conditions. SetFilters then adds the conditions from
 * the request filters, and it also adds filters for attachments and for convertible file types,
 * which come from database parameters. The public List wraps the query in error conversion. It can
 * optionally reinitialize the server context before the query and disconnect afterwards.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Linq;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GParRequestToRAKService : GAppLogicService<GParRequestToRAKDto, GParRequestToRAKFilter>, IGParRequestToRAK, General.GeneratedBy.ELDENIAServerGenerator482
    {

        /// <summary>
        /// The `new` keyword hides the base member. The columns, tables and base joins must all be
        /// on the builder before ExecuteRequest runs. This method does no context or connection
        /// handling of its own, so it runs inside the caller's context.
        /// </summary>
        new public GServiceListResponse<GParRequestToRAKDto> Trans_List(GServiceListRequest<GParRequestToRAKFilter> rq)
        {
            GSelectBuilder v_select = new GSelectBuilder();
            Select(rq, v_select);
            SetFilters(rq, v_select);
            return v_select.ExecuteRequest<GParRequestToRAKDto>(this, rq);
        }

        /// <summary>
        /// Calls made through the interface always pass true, so each external call gets a fresh
        /// server context and a conditional disconnect.
        /// </summary>
        GServiceListResponse<GParRequestToRAKDto> IGParRequestToRAK.List(GServiceListRequest<GParRequestToRAKFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// A GException passes through unchanged, and any other exception is converted by
        /// GetUnexpectedException. The finally block disconnects only when this call was the one
        /// that reinitialized the context. With the default false, the caller keeps its connection.
        /// </summary>
        public GServiceListResponse<GParRequestToRAKDto> List(GServiceListRequest<GParRequestToRAKFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #region set filters
        private void SetFilters(GServiceListRequest<GParRequestToRAKFilter> rq, GSelectBuilder v_select)
        {
            // Some filters add a Where condition at once. The date type, the date range and the
            // document-type flags are only collected here and applied after the loop, so the order
            // of filters in the request does not matter for them. If a filter id appears more than
            // once, the last value wins. When no date filter arrives, both ends of the range
            // default to the current time.
            GInt32 id_evid = GInt32.Null;
            GDateTime date_od = System.DateTime.Now;
            GDateTime date_do = System.DateTime.Now;

            GBoolean jeVlozena = false;
            GBoolean jeOdeslana = false;
            GBoolean zahrnoutPrilohy = false;
            foreach (GFilter<GParRequestToRAKFilter> filter in rq.Filters)
            {
                // id_evid
                if (filter.FilterId == GParRequestToRAKFilter.type_date)
                {
                    id_evid = GInt32.Parse(filter.Value.ToString());
                }
                else if (filter.FilterId == GParRequestToRAKFilter.date)
                {
                    // This filter expects at least two values: the start of the range at index 0
                    // and the end at index 1.
                    IGDbType[] values = filter.Values.ToArray();
                    date_od = GDateTime.Parse(values[0]);
                    date_do = GDateTime.Parse(values[1]);
                }
                else if (filter.FilterId == GParRequestToRAKFilter.skar_znak)
                {
                    GString znak = filter.Value.ToString();
                    // The value is passed as a bound parameter rather than concatenated into the
                    // SQL. It is compared with skar_znak from the sslsspz row that matches the pid
                    // row's spis_pl and spis_znak.
                    v_select.Where("(SELECT sspz.skar_znak FROM vas.sslsspz sspz WHERE sspz.spis_pl = pid.spis_pl AND sspz.spis_znak=pid.spis_znak) = ?", znak);
                }
                else if (filter.FilterId == GParRequestToRAKFilter.spis_uzel)
                {
                    GString ixs_su_akt = filter.Value.ToString();
                    v_select.Where("pid.ixs_su_akt = ?", ixs_su_akt);
                }
                else if (filter.FilterId == GParRequestToRAKFilter.vyrizeni)
                {
                    // Each recognized value adds its own condition. Podano restricts stav_pis to
                    // 20, 30 or 40, and Rozpracovano requires s_uloz 1. Other values add nothing.
                    foreach (GInt32 stat in filter.Values.ToArray())
                    {
                        if (stat == (int)GParListEnums.ePodanoAVyrizeno.Podano)
                        {
                            v_select.Where("pid.stav_pis IN (20, 30, 40)");
                        }
                        else if (stat == (int)GParListEnums.ePodanoAVyrizeno.Rozpracovano)
                        {
                            v_select.Where("pid.s_uloz = 1");
                        }
                    }
                }
                else if (filter.FilterId == GParRequestToRAKFilter.typ_doc)
                {
                    foreach (GInt32 stat in filter.Values.ToArray())
                    {
                        // These branches only set flags. The s_prij condition and the attachment
                        // filter are decided from the flags after all filters have been read.
                        if (stat == (int)GParListEnums.eOdeslaneVlozene.Vlozena)
                        {
                            jeVlozena = true;
                        }
                        else if (stat == (int)GParListEnums.eOdeslaneVlozene.Odeslana)
                        {
                            jeOdeslana = true;
                        }
                        else if (stat == (int)GParListEnums.eOdeslaneVlozene.VcetnePriloh)
                        {
                            zahrnoutPrilohy = true;
                        }
                    }
                }
                else if (filter.FilterId == GParRequestToRAKFilter.forma_dokumentu)
                {
                    // A value that is not a number is ignored because of the `as` cast. The same
                    // number is parsed once for each form, so at most one of the two conditions
                    // can match a given value.
                    IGDbTypeNumber number = filter.Value as IGDbTypeNumber;
                    if (number != null)
                    {
                        GInt32 forma_al;
                        if (number.TryParse(out forma_al) && forma_al == (long)GParListEnums.eFormaAgendy.AgendaLHUTa)
                        {
                            v_select.Where("pid.s_fyz = 2");
                        }

                        GInt32 elektronicka;
                        if (number.TryParse(out elektronicka) && elektronicka == (long)GParListEnums.eFormaAgendy.Elektronicka)
                        {
                            v_select.Where("pid.s_ele = 2");
                        }
                    }
                }
            }

            // The date-type choice and the range are applied once, using the defaults if no date
            // filter was present.
            new GParCommonFunc().GetWhereOfDateType(id_evid, v_select, date_od, date_do);

            // Both flags give s_prij 0 or 1. Only Vlozena gives 0, and only Odeslana gives 1. With
            // neither flag, the condition is s_prij IN (-1).
            if (jeVlozena == true && jeOdeslana == true)
            {
                v_select.Where("pid.s_prij IN (0, 1)");
            }
            else if (jeVlozena == true && jeOdeslana == false)
            {
                v_select.Where("pid.s_prij IN (0)");
            }
            else if (jeVlozena == false && jeOdeslana == true)
            {
                v_select.Where("pid.s_prij IN (1)");
            }
            else      //jeVlozena = false && jeOdeslana = false
            {
                v_select.Where("pid.s_prij IN (-1)");
            }

            // Both of these filters are always applied, whatever filters the request contains.
            SetFiltrPrilohy(zahrnoutPrilohy, v_select);
            SetConvertableFilters(v_select);
        }

        private void SetFiltrPrilohy(GBoolean vcetnePriloh, GSelectBuilder v_select)
        {
            // Without attachments, only rows with typ_elp 0 are kept, and a row is excluded when
            // an active rakspid row with s_priloha 0 exists for its ixp. With attachments, typ_elp
            // is not restricted, and the exclusion is checked per ixp and file ixb, without the
            // s_priloha test.
            if (vcetnePriloh == false)
            {
                v_select.Where("epx.typ_elp = 0");
                v_select.Where("NOT EXISTS(SELECT * FROM vas.rakspid rak WHERE rak.ixp_vstup = epx.ixp AND rak.s_priloha = 0 AND rak.aktivita = 100)");
            }
            else
            {
                v_select.Where("NOT EXISTS(SELECT * FROM vas.rakspid rak WHERE rak.ixp_vstup = epx.ixp AND rak.aktivita = 100 AND rak.ixb = wflsixb.ixb)");
            }
        }

        private void SetConvertableFilters(GSelectBuilder v_select)
        {
            // This adds a single combined condition. The base part keeps files whose format is
            // unknown or has no priz_arch_form greater than 0. gin_pdf_konpdf then extends it: 0
            // also excludes the PDF extension, 1 also excludes the listed pronom ids, and 2 ORs in
            // the PDF extension. Any other value leaves the base part unchanged. The result is
            // wrapped in parentheses, so the extension list can be ORed against it as one unit.
            string extension = "";
            int convertable = Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0);
            string sqlCheckPdf = " (wflsixb.pronom_id IS NULL OR wflsixb.pronom_id NOT IN (SELECT pronom_id FROM vas.ginsfsp WHERE priz_arch_form > 0)) ";
            if (0 == convertable)
            {
                sqlCheckPdf += " AND (UPPER(wflsixb.soubor_pri) != 'PDF') ";
            }
            else if (1 == convertable)
            {
                sqlCheckPdf += " AND (wflsixb.pronom_id IS NULL OR wflsixb.pronom_id NOT IN (1100, 1263, 1264, 1265, 1266, 1267, 1268)) ";
            }
            else if (2 == convertable)
            {
                sqlCheckPdf += " OR (UPPER(wflsixb.soubor_pri) = 'PDF') ";
            }
            sqlCheckPdf = "(" + sqlCheckPdf + ")";

            // When gin_pdf_kopdft has entries, it replaces the built-in extension list, and
            // gin_pdf_typ is never read. Each entry is trimmed and upper-cased, PDF is dropped and
            // single quotes are doubled. For example, "docx, pdf,o'x" gives 'DOCX', 'O''X', and
            // the condition becomes the format part OR an extension in that list.
            string[] pripony = Configuration.GetDatabaseParameter("gin_pdf_kopdft", "").Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (pripony.Length > 0)
            {
                string souh = string.Empty;
                foreach (string s in pripony) { string ss = s.Trim().ToUpper(); if (!ss.Equals("PDF")) souh += string.Format("'{0}', ", ss.Replace("'", "''")); }
                // If the parameter lists only PDF, souh stays empty and only the format and PDF
                // condition is used.
                souh = souh.TrimEnd(new char[] { ',', ' ' });
                extension += string.IsNullOrEmpty(souh) ? sqlCheckPdf : "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + souh + ")))";
                v_select.Where(extension);
                return;
            }

            // This is the base extension list that the gin_pdf_typ cases share.
            string prip1 = "'DOCX', 'DOC', 'RTF', 'XLS', 'XLSX', 'JPG', 'JPEG', 'BMP', 'PNG', 'GIF', 'TXT', 'HTML', 'HTM', 'SRZ'";
            int typ = Configuration.GetDatabaseParameter("gin_pdf_typ", 0);

            // Value 0 adds some OpenDocument extensions and PPT, value 1 uses the base list alone,
            // and values 2, 4 and 5 add EML. Value 3 uses only the format part, with no
            // extensions. Value 6 and any other value match on extensions only, without the format
            // part, with 6 using a longer list.
            switch (typ)
            {
                case 0:
                    extension += "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + prip1 + ", 'ODT', 'ODS', 'ODP', 'ODG', 'ODF', 'PPT')))";
                    break;
                case 1:
                    extension += "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + prip1 + ")))";
                    break;
                case 2:
                    extension += "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + prip1 + ", 'EML')))";
                    break;
                case 3:
                    extension += (sqlCheckPdf);
                    break;
                case 4:
                    extension += "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + prip1 + ", 'EML')))";
                    break;
                case 5:
                    extension += "(" + sqlCheckPdf + " OR (UPPER(wflsixb.soubor_pri)IN (" + prip1 + ", 'EML')))";
                    break;
                case 6:
                    extension += "(UPPER(wflsixb.soubor_pri)IN (" + prip1 + ", 'ODT', 'SXW', 'SDW', 'VOR', 'OUT', 'ODS', 'OTS', 'SXC', 'STC', 'XLT', 'ODP', 'OTP', 'SXI', 'STI', 'PPT', 'ODG', 'OTG', 'SXD', 'STD', 'SDA'))";
                    break;
                default:
                    extension += "(UPPER(wflsixb.soubor_pri)IN (" + prip1 + "))";
                    break;
            }
            v_select.Where(extension);
        }
        #endregion

        #region Select/From/Where
        private void Select(GServiceListRequest<GParRequestToRAKFilter> rq, GSelectBuilder v_select)
        {
            // The alias after a column or subselect names the column in the result. Each
            // AddSubselect passes an expression, a source, a correlation condition and an alias.
            v_select.Add("epx.ixp");

            v_select.Add("epx.typ_elp");

            v_select.Add("epx.s_sgn");

            v_select.Add("pid.akt_znacka cj");

            v_select.Add("pid.nazev vec");

            v_select.Add("pid.dat_pod");

            v_select.Add("pid.dat_zmena pidzmena");

            v_select.Add("pid.ixs_su_akt");

            v_select.Add("pid.s_fyz");

            v_select.Add("pid.s_ele");

            v_select.Add("pid.dat_vyriz");

            v_select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");

            v_select.Add("wflsixb.ixb");

            v_select.Add("wflsixb.ixs_ulo");

            v_select.Add("wflsixb.dat_zmena");

            v_select.Add("wflsixb.dat_mpd");

            v_select.Add("wflsixb.soubor");

            v_select.Add("wflsixb.popis titulek");

            v_select.Add("wflsixb.popis_dms popis");

            v_select.Add("wflsixb.pronom_id");

            // por_cis_pri is the highest por_cislo among the active wflspri rows for this pid and
            // file.
            v_select.AddSubselect("MAX(spri.por_cislo)", "vas.wflspri spri", "spri.ixp=pid.ixp AND spri.ixb = wflsixb.ixb AND spri.aktivita= 100", "por_cis_pri");

            v_select.AddSubselect("sfsp.priz_arch_form", "vas.ginsfsp sfsp", "sfsp.pronom_id = wflsixb.pronom_id AND wflsixb.pronom_id IS NOT NULL", "priz_arch_form");

            // ser_cislo is the highest history serial for the file in its storage. Where uses the
            // same rule to pick the joined wflhixb row.
            v_select.AddSubselect("MAX(hix.ser_cislo)", "vas.wflhixb hix", "hix.ixb=wflsixb.ixb AND hix.ixs_ulo=wflsixb.ixs_ulo", "ser_cislo");

            v_select.Add("UPPER(wflsixb.typ_soub) typ_soub");

            v_select.Add("UPPER(wflsixb.soubor_pri) soubor_pri");

            v_select.Add("UPPER(wflsixb.kov_typ_soub) kov_typ_soub");

            // nazev_rf is resolved twice: for the file's own zmenu_prov (as nazev_rf) and for the
            // zmenu_prov of its wflsulo row (as nazev_rf_vlozil).
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflsixb.zmenu_prov", "nazev_rf");

            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflsixb.ixs_ulo)", "nazev_rf_vlozil");

            From(v_select);
            Where(v_select);
        }

        private void From(GSelectBuilder v_select)
        {
            // The tables are comma-joined, so without the join conditions in Where the result
            // would be a cross product.
            v_select.From("vas.wflhixb wflhixb, vas.wflsixb wflsixb, vas.wflsepx epx, vas.wflspid pid");
        }


        private void Where(GSelectBuilder v_select)
        {
            // This limits wflhixb to the row with the highest ser_cislo for each ixb and ixs_ulo
            // pair, giving one history row per file.
            v_select.Where("wflhixb.ixb = wflsixb.ixb AND wflhixb.ixs_ulo = wflsixb.ixs_ulo AND wflhixb.ser_cislo = (SELECT MAX(hix.ser_cislo) FROM vas.wflhixb hix WHERE hix.ixb = wflsixb.ixb AND hix.ixs_ulo = wflsixb.ixs_ulo)");

            v_select.Where("wflsixb.aktivita = 100 AND epx.aktivita = 100");

            v_select.Where("wflsixb.ixb = epx.ixb AND epx.ixp = pid.ixp");

            // Only files whose format is unknown or has priz_arch_form 0 are kept.
            // SetConvertableFilters narrows this set further.
            v_select.Where("(wflsixb.pronom_id IS NULL OR (SELECT sfsp.priz_arch_form FROM vas.ginsfsp sfsp WHERE sfsp.pronom_id = wflsixb.pronom_id AND wflsixb.pronom_id IS NOT NULL) = 0)");
        }
        #endregion
    }
}
