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
	public class GReaderAdeSrvsvyb : GAppLogic, IGReaderAdeSrvsvyb, ELDENIAServerGenerator482
	{
        /// <summary>
        /// Slouží k načtení dat z tabulky srvsvyb
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GSrvsvybDto> Trans_GetData(params GFilter<FilterGAdeSrvsvyb>[] filters)
        {
			GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GSrvsvybDto>()
				.Add("srvsvyb.ico")
				.Add("srvsvyb.id_vyb")
				.Add("srvsvyb.kod")
				.Add("srvsvyb.nazev")
				.Add("srvsvyb.rok_od")
				.Add("srvsvyb.rok_do")
				.Add("srvsvyb.aktivita")
				.From("vas.srvsvyb srvsvyb")
				.Where(CreateWhere(filters))
				.OrderBy("srvsvyb.nazev");
                                
            return FillDto<GSrvsvybDto>(sqlSelectBuilder.ToString());
        }

        private GWhereBuilder CreateWhere(GFilter<FilterGAdeSrvsvyb>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                if (filter.FilterId == FilterGAdeSrvsvyb.rok)
                {
                    whereBuilder.Add(new GWhere("srvsvyb.rok_od", OperatorEnum.EqualsOrLessThan, filter.Value));
                    whereBuilder.Add(new GWhere("srvsvyb.rok_do", OperatorEnum.GreaterThanOrEquals, filter.Value));
                }
                else
                {
                    whereBuilder.Add(new GWhere($"srvsvyb.{filter.FilterId}", filter.Operator, filter.Value));
                }
            }

            return whereBuilder;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSrvsvybDto> IGReaderAdeSrvsvyb.GetData(GFilter<FilterGAdeSrvsvyb>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSrvsvybDto> GetData(GFilter<FilterGAdeSrvsvyb>[] filters, bool newTransaction = false)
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
