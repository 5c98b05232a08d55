using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.DbConstraints; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
//using adm_Constraint = Telvovio.Adm.DbModel.Constraint; // type declared by no part

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Trida obsahuje serverova dotazovaci pravidla pro selektovani dat (count a read) bez modifikace dat.
	/// </summary>
	public class GReaderAdeSrvsxpf : GAppLogic, IGReaderAdeSrvsxpf, ELDENIAServerGenerator482
	{
        /// <summary>
        /// Slouží k načtení dat z tabulky srvsxpf - všechny záhlaví zprávy
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GSrvsxpfDto> Trans_GetData(params GFilter<FilterGAdeSrvsxpf>[] filters)
        {
			GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GSrvsxpfDto>().Distinct()
				.Add("srvsxpf.xpf_pf")
				.Add("srvsxpf.uroven")
				.Add("srvsxpf.ico")
				.Add("srvsxpf.nazev")
				.Add("srvsxpf.rok_od")
				.Add("srvsxpf.rok_do")
				.Add("srvsxpf.priz_eds")
				.Add("srvsxpf.aktivita")
				.From("vas.srvsxpf srvsxpf")
				.Where(CreateWhere(filters))
				.OrderBy("srvsxpf.nazev");
                                
            return FillDto<GSrvsxpfDto>(sqlSelectBuilder.ToString());
        }

        private GWhereBuilder CreateWhere(GFilter<FilterGAdeSrvsxpf>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                if (filter.FilterId == FilterGAdeSrvsxpf.rok)
                {
                    whereBuilder.Add(new GWhere("srvsxpf.rok_od", OperatorEnum.EqualsOrLessThan, filter.Value));
                    whereBuilder.Add(new GWhere("srvsxpf.rok_do", OperatorEnum.GreaterThanOrEquals, filter.Value));
                }
                else
                {
                    whereBuilder.Add(new GWhere($"srvsxpf.{filter.FilterId}", filter.Operator, filter.Value));
                }
            }

            return whereBuilder;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSrvsxpfDto> IGReaderAdeSrvsxpf.GetData(GFilter<FilterGAdeSrvsxpf>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSrvsxpfDto> GetData(GFilter<FilterGAdeSrvsxpf>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
