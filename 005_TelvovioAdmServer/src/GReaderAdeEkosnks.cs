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
	public class GReaderAdeEkosnks : GAppLogic, IGReaderAdeEkosnks, ELDENIAServerGenerator482
	{
        /// <summary>
        /// Slouží k načtení dat z tabulky EkosNks
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GEkosnksDto> Trans_GetData(params GFilter<FilterGAdeEkosnks>[] filters)
        {
            bool joinUCS = ExistVazbaFunkcniMistoUcs(filters);

            GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GEkosnksDto>().Distinct()
                .Add("ekosnks.ico")
                .Add("ekosnks.nks")
                .Add("ekosnks.nazev")
                .Add("ekosnks.aktivita")
                .Add("ekosnks.dat_od")
                .Add("ekosnks.dat_do");
            if (joinUCS)
            {
                sqlSelectBuilder.From("vas.ekovfns ekovfns")
               .LeftJoin("vas.ekovnks ekovnks", "ekovfns.ico = ekovnks.ico AND ekovfns.ucs = ekovnks.ucs")
               .LeftJoin("vas.ekosnks ekosnks", "ekovnks.ico = ekosnks.ico AND ekovnks.nks = ekosnks.nks");
            }
            else
            {
                sqlSelectBuilder.From("vas.ekosnks ekosnks");
            }
            sqlSelectBuilder.Where(CreateWhere(filters));

            return FillDto<GEkosnksDto>(sqlSelectBuilder).ToList();
        }

        private bool ExistVazbaFunkcniMistoUcs(GFilter<FilterGAdeEkosnks>[] filters)
        {
            return filters.Contains(FilterGAdeEkosnks.funkcniMistoUcs);
        }

        private GWhereBuilder CreateWhere(GFilter<FilterGAdeEkosnks>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                if (filter.FilterId == FilterGAdeEkosnks.funkcniMistoUcs)
                {
                    whereBuilder.Add(new GWhere("ekovfns.ixs_fun", OperatorEnum.Equals, filter.Value));
                    whereBuilder.Add(new GWhere("ekovfns.aktivita", OperatorEnum.Equals, new GInt16(100)));
                    whereBuilder.Add(new GWhere("ekovnks.aktivita", OperatorEnum.Equals, new GInt16(100)));
                }
                else
                {
                    whereBuilder.Add(new GWhere($"ekosnks.{filter.FilterId}", OperatorEnum.Equals, filter.Value));
                }
            }

            return whereBuilder;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GEkosnksDto> IGReaderAdeEkosnks.GetData(GFilter<FilterGAdeEkosnks>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GEkosnksDto> GetData(GFilter<FilterGAdeEkosnks>[] filters, bool newTransaction = false)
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
