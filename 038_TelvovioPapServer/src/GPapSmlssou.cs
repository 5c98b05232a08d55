using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
    public class GPapSmlssou : GPapServer, ELDENIAServerGenerator482, IGPapSmlssou
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSmlssouDto> IGPapSmlssou.GetData(GFilter<FilterSmlssou>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSmlssouDto> GetData(GFilter<FilterSmlssou>[] filters, bool newTransaction = false)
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

        public List<GSmlssouDto> Trans_GetData(params GFilter<FilterSmlssou>[] filters)
        {
            GInt16 i_ktg_typ = new GInt16(-1);
            GInt32 i_cis_zakon = new GInt32(-1);
            GWhereBuilder l_SqlWhereClause = VytvorWhere(filters, ref i_ktg_typ, ref i_cis_zakon);

            if (!(i_ktg_typ == GInt16.Parse(-1)) || !(i_cis_zakon == GInt16.Parse(-1)))
            {
                if (i_ktg_typ.Value == 2001 && Configuration.GetDatabaseParameter("evz_rad_oldsou", 0) == 1)
                {
                    l_SqlWhereClause.Add("( smlssou.aktivita = 500 AND k_s = 'č. 199/1994Sb.' ) ");
                }
                else if (i_ktg_typ.Value == 2101 && Configuration.GetDatabaseParameter("evz_rad_oldsou", 0) == 1)
                {
                    l_SqlWhereClause.Add("( smlssou.aktivita = 500 AND k_s = 'č. 40/2004Sb.' ) ");
                }
                else if (i_ktg_typ.Value == 2441)
                {
                    l_SqlWhereClause.Add(" ( smlssou.aktivita = 500 AND k_s = 'č. 137/2006Sb.' AND k_v IN (95) ) ");
                }
                else if (i_ktg_typ.Value == 2641)
                {
                    l_SqlWhereClause.Add(" ( smlssou.aktivita = 100 AND k_s = 'č. 134/2016Sb.' AND k_v IN (151) ) ");
                }
                else
                {
                    if (i_cis_zakon == GInt16.Parse(30))
                    {
                        if (Configuration.GetDatabaseParameter("evz_def_kavzmr", 0) == 0)
                        {
                            l_SqlWhereClause.Add(@"( smlssou.aktivita = 500 AND k_s = 'č. 137/2006Sb.' AND k_v NOT IN (91,92,93,94,95) )  AND ( k_v NOT IN (77, 90) ) 
                                                    AND ( k_v NOT IN (82,86,79,80,84,85,96) ) AND ( k_v NOT IN (96,97,98,127) )  AND ( k_v NOT IN (87) ) ");
                        }
                        else
                        {
                            l_SqlWhereClause.Add(@"( smlssou.aktivita = 500 AND k_s = 'č. 137/2006Sb.' AND k_v NOT IN (95) ) 
                               AND ( k_v NOT IN (77, 90) )  AND ( k_v NOT IN (82,86,79,80,84,85,96) ) AND ( k_v NOT IN (96,97,98,127) ) 
                               AND ( k_v NOT IN (87) )");
                        }
                        if (Configuration.GetDatabaseParameter("evz_def_resmrz", 0) == 0)
                        {
                            l_SqlWhereClause.Add("( k_v NOT IN (83,77,78,81,121,123,82,86,79,80,87,84,128,125,122,124,85,129,131,130,139,140,141,142,143) ) ");
                        }
                    }
                    else
                    {
                        l_SqlWhereClause.Add("(smlssou.aktivita = 100 AND k_s = 'č. 134/2016Sb.' ) AND ( k_v NOT IN (151) )  ");

                        if (Configuration.GetDatabaseParameter("evz_def_kavzmr", 0) == 0)
                            l_SqlWhereClause.Add(" ( k_v NOT IN (176,177,178,179) ) ");

                        if (Configuration.GetDatabaseParameter("evz_def_kavzm2", 0) == 0)
                            l_SqlWhereClause.Add(" ( k_v NOT IN (190,191,192) )  ");

                        if (Configuration.GetDatabaseParameter("evz_def_kavzmr", 0) != 0 && Configuration.GetDatabaseParameter("evz_def_kavzm2", 0) != 0)
                            l_SqlWhereClause.Add("( k_v NOT IN (190,191,192) ) ");

                        l_SqlWhereClause.Add("( k_v NOT IN (180) ) ");

                        if (Configuration.GetDatabaseParameter("evz_def_resmrz", 0) == 0)
                        {
                            l_SqlWhereClause.Add(" ( k_v NOT IN (152,153,154,155,156,157,158,159,160,161,162,163,164,165,166,167,168,169,170,171,172,173,174,193,194,195,196) )  ");
                        }
                    }
                }
            }

            if (i_cis_zakon == (GInt16.Parse(99)))
            {
                l_SqlWhereClause.Add(" ( smlssou.aktivita IN ( 100, 500, 900 ) ) ");
            }

            l_SqlWhereClause.Add(@"evzvkrk.aktivita = 100");
            l_SqlWhereClause.Add(@"smlssou.soutez = evzvkrk.soutez");

            string l_sql = @" SELECT DISTINCT smlssou.soutez, 
		                                      smlssou.soutez_txt 
                              FROM vas.smlssou smlssou, vas.evzvkrk evzvkrk";

            List<GSmlssouDto> l_Lstresult = FillDto<GSmlssouDto>(l_sql, l_SqlWhereClause, @" ORDER BY smlssou.soutez");

            //nadtypsou
            GPapCommon l_cls = new GPapCommon();
            foreach (GSmlssouDto l_s in l_Lstresult)
            {
                l_s.nadtypsou = l_cls.NastavNadTypSou(((string)l_s.soutez).Trim(), false);
            }

            return l_Lstresult;
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterSmlssou>[] filters, ref GInt16 i_ktg_typ, ref GInt32 i_cis_zakon)
        {
            GWhereBuilder l_SqlWhereClause = new GWhereBuilder();

            foreach (GFilter<FilterSmlssou> filter in filters)
            {
                GWhere l_Where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSmlssou.ktg_typ:
                        i_ktg_typ.Value = ((GInt16)filter.Value).Value;
                        l_Where.Enabled = false;
                        break;

                    case FilterSmlssou.cis_zakon:
                        i_cis_zakon.Value = ((GInt32)filter.Value).Value;
                        l_Where.Enabled = false;
                        break;
                    default:
                        l_Where.Column = String.Format("smlssou.{0}", filter.FilterId);
                        break;
                }
                l_SqlWhereClause.Add(l_Where);
            }
            return l_SqlWhereClause;
        }
    }
}
