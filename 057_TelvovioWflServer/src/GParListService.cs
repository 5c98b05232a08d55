using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using GParListEnum = Telvovio.Wfl.Interface.GParListEnums;
using Telvovio.Wfl.Interface;

//using Telvovio.General.Threading; // namespace declared by no part
using System.Linq;
using Telvovio.Gin.Server;


namespace Telvovio.Wfl.Server
{  
    public class GParListService : GAppLogicService<GParListDto, GParListFilter>, Telvovio.Wfl.Interface.IGParList, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        private GInt32 typ_seznam = new GInt32((Int32)GParListEnum.TypList.ElektronickaPodatelna);

        /// <summary>
        /// Vraci seznam osobnich dokumentu + filtruje
        /// </summary>
        /// <param name="rq">Kriteria vyhledavani paru</param>
        /// <returns>Nalezene pary</returns>
        public GServiceListResponse<GParListDto> Trans_List(GServiceListRequest<GParListFilter> rq)
        {
            GSelectBuilder select = new GSelectBuilder();

            Select(rq, select);
            SetFilters(rq, select);

            if (typ_seznam == (Int32)GParListEnum.TypList.ElektronickaPodatelna) // Elektronická podatelna
            {
                SetConvertableFilters(select);
            }
            else if (typ_seznam == (Int32)GParListEnum.TypList.RozpracovaneElektronickeDokumenty) // Rozpracované elektronické dokumenty
            {
                select.Where("epx.s_sgn IN (1)");
                select.Where("UPPER(wflsixb.typ_soub) = 'PDF'");
            }
            else if (typ_seznam == (Int32)GParListEnum.TypList.OdeslaneElektronickeDokumenty) // Odeslané elektronické dokumenty
            {
                select.Where("epx.s_sgn IN (0)");
                select.Where("UPPER(wflsixb.typ_soub) = 'PDF'");
            }
            else if (typ_seznam == (Int32)GParListEnum.TypList.NepodporovaneDokumenty) // Nepodporované dokumenty
            {
                GetNonConvertableFilter(select);
            }

            return select.ExecuteRequest<GParListDto>(this, rq);
        }

        private void GetNonConvertableFilter(GSelectBuilder Select)
        {
            string filter = "";

            int gin_pdf_konpdf = this.Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0);

            if(gin_pdf_konpdf == (int)GParDocumnetConvertPdfValues.ConvertPdfToArchivalForm)
            {
                filter = "((UPPER(wflsixb.soubor_pri) = 'PDF') AND (UPPER(wflsixb.kov_typ_soub) = 'PDF-A')) OR";
            }
            else
            {
                filter = "(UPPER(wflsixb.soubor_pri) = 'PDF') OR";
            }

            var gin_pdf_kopdft = this.Configuration.GetDatabaseParameter("gin_pdf_kopdft", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);


            if (gin_pdf_kopdft.Length != 0)
            {
                string kopdft = string.Empty;

                foreach (var type in gin_pdf_kopdft)
                {
                    var updated = type.Trim().ToUpper();

                    if (!updated.Equals("PDF"))
                        kopdft += $"'{updated.Replace("'", "''")}', ";
                }

                if (gin_pdf_konpdf == (int)GParDocumnetConvertPdfValues.ConvertPdfToArchivalForm)
                    kopdft += "'PDF', ";

                kopdft = kopdft.TrimEnd(',', ' ');
                if (kopdft.Length > 0)
                    Select.Where("(" + filter + " (UPPER(wflsixb.soubor_pri) NOT IN (" + kopdft + ")))");
            }
            else
            {
                int gin_pdf_typ = this.Configuration.GetDatabaseParameter("gin_pdf_typ", (int)GParDocumnetConvertTypValues.Basic);

                if (gin_pdf_typ != (int)GParDocumnetConvertTypValues.None)
                {
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'PDF'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'DOCX'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'DOC'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'RTF'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'XLS'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'XLSX'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'JPG'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'JPEG'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'TIF'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'TIFF'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'BMP'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'PNG'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'GIF'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'TXT'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'HTML'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'HTM'");
                    Select.Where("UPPER(wflsixb.soubor_pri) != 'SRZ'");

                    switch (gin_pdf_typ)
                    {
                        case (int)GParDocumnetConvertTypValues.Basic:
                            //rozsirene o odf a ppt (stejny seznam typu souboru jako v ELEKTRONICKA PODATELNA CONVERTABLE FILTER)
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODT'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODS'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODP'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODG'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODF'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'PPT'");
                            break;

                        case (int)GParDocumnetConvertTypValues.BasicWithEmailAndTiff:
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'EML'");
                            break;

                        case (int)GParDocumnetConvertTypValues.BasicWithEmailAndTiffAndZfo:
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'EML'");
                            break;

                        case (int)GParDocumnetConvertTypValues.AllWithEmail:
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'EML'");
                            break;

                        case (int)GParDocumnetConvertTypValues.AllWithoutEmail:
                            //rozsirene o odf a ppt (stejny seznam typu souboru jako v ELEKTRONICKA PODATELNA CONVERTABLE FILTER)   
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODT'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SXW'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SDW'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'VOR'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'OUT'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODS'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'OTS'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SXC'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'STC'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'XLT'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODP'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'OTP'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SXI'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'STI'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'PPT'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'ODG'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'OTG'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SXD'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'STD'");
                            Select.Where("UPPER(wflsixb.soubor_pri) != 'SDA'");
                            break;
                    }                    
                }
            }
        }

        private void SetFilters(GServiceListRequest<GParListFilter> rq, GSelectBuilder v_select)
        {
            GInt32 v_datumOd_Typ = GInt32.Null;
            
            GDateTime v_datum_Od = DateTime.Now;
            GDateTime v_datum_Do = DateTime.Now;
            
            GBoolean v_Prij = false;
            GBoolean v_NePrij = false;
            GBoolean v_ProblElp = false;

            //iterace pres filtry
            foreach (GFilter<GParListFilter> v_filter in rq.Filters)
            {
                //  Typ seznamu
                if (v_filter.FilterId == GParListFilter.typ_seznam)
                {
                    typ_seznam = (GInt32.Parse(v_filter.Value.ToString()));
                    continue;
                }

                //  Typ datumu               
                if (v_filter.FilterId == GParListFilter.type_date)
                {
                    v_datumOd_Typ = GInt32.Parse(v_filter.Value.ToString());
                    continue;
                }

                //  DatumOd a DatumDo
                if (v_filter.FilterId == GParListFilter.date)
                {
                    IGDbType[] v_values = v_filter.Values.ToArray();
                    v_datum_Od = GDateTime.Parse(v_values[0]);
                    v_datum_Do = GDateTime.Parse(v_values[1]);
                }

                //  sSPZ
                if (v_filter.FilterId == GParListFilter.skar_znak)
                {
                    GString s_ssz = (GString)v_filter.Value.ToString();
                    v_select.Where("(SELECT sspz.skar_znak FROM vas.sslsspz sspz WHERE sspz.spis_pl = pid.spis_pl AND sspz.spis_znak=pid.spis_znak) = ?", s_ssz);
                    continue;
                }

                //  Znacka 
                if (v_filter.FilterId == GParListFilter.spis_uzel)
                {
                    GString s_znacka = (GString)v_filter.Value.ToString();
                    v_select.Where("pid.ixs_su_akt = ?", s_znacka);
                    continue;
                }

                //  Stav dokumentu                        
                if (v_filter.FilterId == GParListFilter.vyrizeni)
                {
                    foreach (GInt32 stavDokumentu in v_filter.Values)
                    {
                        if (stavDokumentu == (Int32)GParListEnum.StavDokumentu.DokumentJizPodepsan)
                        {
                            v_select.Where("pid.stav_pis IN (20, 30, 40)");
                        }
                        else if (stavDokumentu == (Int32)GParListEnum.StavDokumentu.DokumentPripravenKeZpracovani)
                        {
                            v_select.Where("pid.s_uloz = 1");
                        }
                    }
                    continue;
                }

                //  Elektronická podatelna  
                if (v_filter.FilterId == GParListFilter.typ_doc)
                {
                    foreach (GInt32 tEp in v_filter.Values)
                    {
                        if (tEp == (Int32)GParListEnum.ElektronickaPodatelna.DokumentyPrijate)
                        {
                            v_Prij = true;
                        }
                        else if (tEp == (Int32)GParListEnum.ElektronickaPodatelna.DokumentyNepridavaneDoSpisu)
                        {
                            v_NePrij = true;
                        }
                        else if (tEp == (Int32)GParListEnum.ElektronickaPodatelna.DokumentyElektronickePodepsane)
                        {
                            v_ProblElp = true;
                        }
                    }
                    continue;
                }
            }

            #region dat_pod
            new GParCommonFunc().GetWhereOfDateType(v_datumOd_Typ, v_select, v_datum_Od, v_datum_Do);
            #endregion

            #region ep_pris
            if (v_Prij == true && v_NePrij == true)
                v_select.Where("pid.s_prij IN (0, 1)");
            else if (v_Prij == true && v_NePrij == false)
                v_select.Where("pid.s_prij IN (0)");
            else if (v_Prij == false && v_NePrij == true)
                v_select.Where("pid.s_prij IN (1)");
            else //v_Prij == false && v_NePrij == false
                v_select.Where("pid.s_prij IN (-1)");
            #endregion

            #region ep_probl 
            if (v_ProblElp == true)
                v_select.Where("epx.typ_elp IN (0, 20)");
            else
                v_select.Where("epx.typ_elp IN (0)");
            #endregion
        }
                
        private void Select(GServiceListRequest<GParListFilter> rq, GSelectBuilder v_select)
        {
            v_select.Add("epx.ixp");
            v_select.Add("epx.typ_elp");
            v_select.Add("epx.s_sgn");
            v_select.Add("pid.akt_znacka cj");
            v_select.Add("pid.nazev vec");
            v_select.Add("pid.dat_pod");
            v_select.Add("pid.dat_zmena pidzmena");
            v_select.Add("pid.ixs_su_akt");
            v_select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");

            v_select.Add("wflsixb.ixb");
            v_select.Add("wflsixb.ixs_ulo");
            v_select.Add("wflsixb.dat_zmena");
            v_select.Add("wflsixb.pronom_id");
            v_select.Add("wflsixb.soubor");
            v_select.Add("wflsixb.dat_mpd");
            v_select.Add("wflsixb.popis titulek");
            v_select.Add("wflsixb.popis_dms popis");

            v_select.Add("wflhixb.ser_cislo ser_cislo");
            v_select.Add("wflhixb.dat_zmena dat_zmena_file");
            v_select.Add("wflhixb.dat_mpd dat_mpd_file");

            v_select.Add("UPPER(wflsixb.typ_soub) typ_soub");
            v_select.Add("UPPER(wflsixb.soubor_pri) soubor_pri");

            v_select.AddSubselect("COUNT(*)", "vas.wflvixb vixb", "vixb.typ_sgn IN (1,2) AND vixb.ixb_orig = wflsixb.ixb", "sgn_count");
            v_select.AddSubselect("COUNT(*)", "vas.wflvixb vixb", "vixb.typ_sgn IN (3,4,5) AND vixb.ixb_orig = wflsixb.ixb", "ts_count");

            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflsixb.ixs_ulo)", "nazev_rf_vlozil");
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp", "ginszmp.ixs_zmp = wflsixb.zmenu_prov", "nazev_rf");

            From(v_select);
            Where(v_select);
        }

        private void From(GSelectBuilder v_select)
        {
            v_select.From("vas.wflhixb wflhixb,vas.wflsixb wflsixb, vas.wflsepx epx, vas.wflspid pid");
        }

        private void Where(GSelectBuilder v_select)
        {
            v_select.Where("wflsixb.aktivita = 100");
            v_select.Where("epx.aktivita = 100");
            v_select.Where("wflsixb.ixb = epx.ixb");
            v_select.Where("epx.ixp = pid.ixp");
            v_select.Where("wflhixb.ixb = wflsixb.ixb");
            v_select.Where("wflhixb.ixs_ulo = wflsixb.ixs_ulo");
        }
 
        private void SetConvertableFilters(GSelectBuilder v_select)
        {
            string filter = "";

            int v_gin_pdf_konpdf = this.Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0);

            string where_archive_form = " (wflsixb.pronom_id IS NULL OR wflsixb.pronom_id NOT IN (SELECT pronom_id FROM vas.ginsfsp WHERE priz_arch_form > 0)) ";

            if (v_gin_pdf_konpdf == (int)GParDocumnetConvertPdfValues.DontConvert)
            {
                where_archive_form += " AND (UPPER(wflsixb.soubor_pri) != 'PDF') ";
            }
            else if (v_gin_pdf_konpdf == (int)GParDocumnetConvertPdfValues.ConvertPdfToArchivalForm)
            {
                where_archive_form += " AND (wflsixb.pronom_id IS NULL OR wflsixb.pronom_id NOT IN (1100, 1263, 1264, 1265, 1266, 1267, 1268)) ";
            }
            else if (v_gin_pdf_konpdf == (int)GParDocumnetConvertPdfValues.ConvertPdfToPdfA)
            {
                where_archive_form += " OR (UPPER(wflsixb.soubor_pri) = 'PDF') ";
            }

            where_archive_form = "(" + where_archive_form + ")";

            //konvertovat jen vybrane typy souboru
            var gin_pdf_kopdft = this.Configuration.GetDatabaseParameter("gin_pdf_kopdft", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            if (gin_pdf_kopdft.Length != 0)
            {
                string kopdft = string.Empty;

                foreach (var type in gin_pdf_kopdft)
                {
                    var updated = type.Trim().ToUpper();

                    if (!updated.Equals("PDF"))
                        kopdft += $"'{updated.Replace("'", "''")}', ";
                }

                kopdft = kopdft.TrimEnd(',', ' ');
                filter += string.IsNullOrEmpty(kopdft) ? where_archive_form : "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + kopdft + ")))";
            }
            else
            {
                string typy_souboru = "'DOCX', 'DOC', 'RTF', 'XLS', 'XLSX', 'JPG', 'JPEG', 'BMP', 'PNG', 'GIF', 'TXT', 'HTML', 'HTM', 'SRZ'";

                switch (this.Configuration.GetDatabaseParameter("gin_pdf_typ", (int)GParDocumnetConvertTypValues.Basic))
                {
                    case (int)GParDocumnetConvertTypValues.Basic:
                        //default hodnota
                        filter += "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ", 'ODT', 'ODS', 'ODP', 'ODG', 'ODF', 'PPT')))";
                        break;
                    case (int)GParDocumnetConvertTypValues.BasicWithEmail:
                        filter += "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ")))";
                        break;

                    case (int)GParDocumnetConvertTypValues.BasicWithEmailAndTiff:
                        filter += "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ", 'EML')))";
                        break;

                    case (int)GParDocumnetConvertTypValues.None:
                        filter += where_archive_form;
                        break;

                    case (int)GParDocumnetConvertTypValues.BasicWithEmailAndTiffAndZfo:
                        filter += "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ", 'EML')))";
                        break;

                    case (int)GParDocumnetConvertTypValues.AllWithEmail:
                        filter += "(" + where_archive_form + " OR (UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ", 'EML')))";
                        break;

                    default:
                        filter += "(UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + "))";
                        break;

                    case (int)GParDocumnetConvertTypValues.AllWithoutEmail:
                        filter += "(UPPER(wflsixb.soubor_pri)IN (" + typy_souboru + ", 'ODT', 'SXW', 'SDW', 'VOR', 'OUT', 'ODS', 'OTS', 'SXC', 'STC', 'XLT', 'ODP', 'OTP', 'SXI', 'STI', 'PPT', 'ODG', 'OTG', 'SXD', 'STD', 'SDA'))";
                        break;
                }
            }

            v_select.Where(filter);

        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
        GServiceListResponse<GParListDto> Telvovio.Wfl.Interface.IGParList.List(GServiceListRequest<GParListFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
        public GServiceListResponse<GParListDto> List(GServiceListRequest<GParListFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
