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
    public class GPapVybSmlckts : GPapServer, ELDENIAServerGenerator482, IGPapSmlckts
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSmlcktsDto> IGPapSmlckts.GetData(GFilter<FilterSmlckts>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSmlcktsDto> GetData(GFilter<FilterSmlckts>[] filters, bool newTransaction = false)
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

        public List<GSmlcktsDto> Trans_GetData(params GFilter<FilterSmlckts>[] filters)
        {
            GWhereBuilder l_SqlWhereClause = VytvorWhere(filters);
            string l_sql = @" SELECT smlckts.ktg_sml, smlckts.ktg_sml_txt FROM vas.smlckts smlckts";            

            return FillDto<GSmlcktsDto>(l_sql, l_SqlWhereClause, @" ORDER BY smlckts.ktg_sml_txt");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterSmlckts>[] filters, ref GInt16 i_ktg_typ, ref GInt16 i_cis_zakon)
        {
            GWhereBuilder l_SqlWhereClause = new GWhereBuilder();

            foreach (GFilter<FilterSmlckts> filter in filters)
            {
                GWhere l_Where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        l_Where.Column = String.Format("smlckts.{0}", filter.FilterId);
                        break;
                }
                l_SqlWhereClause.Add(l_Where);
            }
            return l_SqlWhereClause;
        }
    }
}
