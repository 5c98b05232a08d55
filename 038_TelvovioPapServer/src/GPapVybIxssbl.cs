using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
    public class GPapVybIxssbl : GPapServer, ELDENIAServerGenerator482, IGPapVybIxssbl
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSmlxsblDto> IGPapVybIxssbl.GetData(GFilter<FilterIxssbl>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSmlxsblDto> GetData(GFilter<FilterIxssbl>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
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

        public List<GSmlxsblDto> Trans_GetData(params GFilter<FilterIxssbl>[] filters)
        {    
            GWhereBuilder l_SqlWhereClause = VytvorWhere(filters);
            string l_sql = @" SELECT smlssbl.ixs_sbl,   
                                    smlssbl.nazev,  
                                    smlssbl.zkratka,  
                                    smlssbl.poznamka,  
                                    smldsbl.ixp_den,   
                                    smldsbl.ixs_fun_akt,   
                                    smldsbl.dat_uzavreni,   
                                    smldsbl.dat_platnost,   
                                    smldsbl.dat_ucinnost,   
                                    smldsbl.ktg_sml,   
                                    smldsbl.ixs_typ,   
                                    smldsbl.popis,  
                                    smldsbl.ixs_fun_ref,   
                                    smldsbl.ixs_fun_vyriz,   
                                    smldsbl.ixs_orj,   
                                    smlsden.ixp_den" + SqlConcat + @"'#'" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlrdac.subrada)") + SqlConcat + @"'#' as id_knih,
                                    " + DbFunctions.Trim("smlsden.nazev") + SqlConcat + @"'(subřada '" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlrdac.subrada)") + SqlConcat + @"', rok '" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlsden.rok)") + SqlConcat + @"')' as naz_knih,  			
                                    smldsbl.typ_ceny,
                                    smlsden.nazev as nazev_den,
                                    (select ginsfun.nazev_ref from vas.ginsfun ginsfun where ginsfun.ixs_fun = smldsbl.ixs_fun_akt) as nazev_rf_akt,
                                    (select smlckts.ktg_sml_txt from vas.smlckts smlckts where smlckts.ktg_sml = smldsbl.ktg_sml) as ktg_sml_txt,
                                    (select sslstyp.nazev from vas.sslstyp sslstyp where sslstyp.ixs_typ = smldsbl.ixs_typ ) nazev_ssl,
                                    (select ginsfun.nazev_ref from vas.ginsfun ginsfun where ginsfun.ixs_fun = smldsbl.ixs_fun_ref) as nazev_rf_ref,
                                    (select ginsfun.nazev_ref from vas.ginsfun ginsfun where ginsfun.ixs_fun = smldsbl.ixs_fun_vyriz) as nazev_rf_vyriz,
                                    (select ginsorj.nazev from vas.ginsorj ginsorj where ginsorj.ixs_orj = smldsbl.ixs_orj ) as nazev_orj,
                                    (select smlctyc.typ_ceny_txt from vas.smlctyc smlctyc where smlctyc.typ_ceny = smldsbl.typ_ceny ) as typ_ceny_txt
                                FROM vas.smlssbl smlssbl, vas.smldsbl smldsbl,      
                                     vas.smlsden smlsden, vas.smlrdac smlrdac ";

            //Podminky
            l_SqlWhereClause.Add(@"smlssbl.aktivita = 100");
            l_SqlWhereClause.Add(@"smlssbl.ixs_fun = '" + Convert.ToString(SessionInfo.IxsFun)?.Replace("'", "''") + "'");

            l_SqlWhereClause.Add(@"smldsbl.ixp_den = smlsden.ixp_den");
            l_SqlWhereClause.Add(@"smldsbl.ixp_den = smlrdac.ixp_den");
            l_SqlWhereClause.Add(@"smldsbl.subrada_p = smlrdac.subrada");
            l_SqlWhereClause.Add(@"smlsden.ixp_den = smlrdac.ixp_den");
            l_SqlWhereClause.Add(@"smlsden.aktivita = 100");
            l_SqlWhereClause.Add(@"smlrdac.akt_subrady = 100");
            l_SqlWhereClause.Add(@"smlssbl.ixs_sbl = smldsbl.ixs_sbl");
            l_SqlWhereClause.Add(@"smlssbl.typ_ag = " + SessionInfo.TypAg);

            string l_OrderBy = @"ORDER BY smlssbl.nazev ASC ";

            return FillDto<GSmlxsblDto>(l_sql, l_SqlWhereClause, l_OrderBy);
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterIxssbl>[] filters)
        {
            GWhereBuilder l_SqlWhereClause = new GWhereBuilder();

            foreach (GFilter<FilterIxssbl> filter in filters)
            {
                GWhere l_Where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterIxssbl.aktivita:
                    case FilterIxssbl.nazev:
                    case FilterIxssbl.poznamka:
                    case FilterIxssbl.ixs_sbl:
                        l_Where.Column = String.Format("smlssbl.{0}", filter.FilterId);
                        break;
                    case FilterIxssbl.rok_subrada:
                        l_Where.Column = "smlsden.nazev";
                        break;
                    default:
                        l_Where.Column = String.Format("smldsbl.{0}", filter.FilterId);
                        break;
                }
                l_SqlWhereClause.Add(l_Where);
            }

            return l_SqlWhereClause;
        }
    }
}
